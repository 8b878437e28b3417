/*
 * Reworks the raporyetki table. Up detaches it from rapor by dropping the foreign key on raporid
 * and that column's index, adds the text columns raporkodu and raporadi, and makes yetki nullable.
 * Down undoes each step in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_3_11_12_44 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("public.raporyetki", "raporid", "public.rapor");
            DropIndex("public.raporyetki", new[] { "raporid" });
            AddColumn("public.raporyetki", "raporkodu", c => c.String());
            AddColumn("public.raporyetki", "raporadi", c => c.String());
            AlterColumn("public.raporyetki", "yetki", c => c.Boolean());
        }
        
        public override void Down()
        {
            // Turning yetki back to non-nullable requires that no row holds a null yetki value.
            AlterColumn("public.raporyetki", "yetki", c => c.Boolean(nullable: false));
            DropColumn("public.raporyetki", "raporadi");
            DropColumn("public.raporyetki", "raporkodu");
            CreateIndex("public.raporyetki", "raporid");
            // The restored key has cascade delete, so deleting a rapor row also deletes its
            // raporyetki rows.
            AddForeignKey("public.raporyetki", "raporid", "public.rapor", "id", cascadeDelete: true);
        }
    }
}
