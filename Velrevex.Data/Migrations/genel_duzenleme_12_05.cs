/*
 * Entity Framework 6 migration: Up removes the Tipi_Id link from pshift and narrows pcizelge.tarih
 * to a date column. The unique index PcizelgeAnah is dropped before that column changes and is
 * recreated afterwards. Down undoes the steps in mirror order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_12_05 : DbMigration
    {
        public override void Up()
        {
            // The foreign key goes first, because the index and column it uses are removed below.
            DropForeignKey("public.pshift", "Tipi_Id", "public.pshifttipi");
            DropIndex("public.pcizelge", "PcizelgeAnah");
            DropIndex("public.pshift", new[] { "Tipi_Id" });
            // With storeType "date", two rows for one personelsirketid on the same day become
            // duplicates, and the unique index created next rejects them.
            AlterColumn("public.pcizelge", "tarih", c => c.DateTime(nullable: false, precision: 0, storeType: "date"));
            CreateIndex("public.pcizelge", new[] { "tarih", "personelsirketid" }, unique: true, name: "PcizelgeAnah");
            DropColumn("public.pshift", "Tipi_Id");
        }
        
        public override void Down()
        {
            // The column comes back as an empty nullable int, so earlier Tipi_Id values are not
            // restored.
            AddColumn("public.pshift", "Tipi_Id", c => c.Int());
            DropIndex("public.pcizelge", "PcizelgeAnah");
            AlterColumn("public.pcizelge", "tarih", c => c.DateTime(nullable: false, precision: 0));
            CreateIndex("public.pshift", "Tipi_Id");
            CreateIndex("public.pcizelge", new[] { "tarih", "personelsirketid" }, unique: true, name: "PcizelgeAnah");
            AddForeignKey("public.pshift", "Tipi_Id", "public.pshifttipi", "id");
        }
    }
}
