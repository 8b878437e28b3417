/*
 * Adds a galafiyat table owned by a sirket row, and links the depkod, hrk and rez tables to it
 * through a nullable GalaFiyat_Id column on each. Up builds the table first, then the new columns,
 * their indexes and their foreign keys. Down undoes the same steps in reverse.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_25102022_0943 : DbMigration
    {
        public override void Up()
        {
            // The unique SirketKod index allows one galafiyat row per sirketid, rezid, tarih and
            // depkodid combination, so a second insert with the same four values fails. Deleting a
            // sirket row also deletes its galafiyat rows through the cascade.
            CreateTable(
                "public.galafiyat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        rezid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        depkodid = c.Int(nullable: false),
                        kartid = c.Int(nullable: false),
                        acikfiyat = c.Double(nullable: false),
                        projeid = c.Int(),
                        aracid = c.Int(nullable: false),
                        departmanid = c.Int(),
                        aciklama2 = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        kapali = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.rezid, t.tarih, t.depkodid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // The columns are nullable, so existing depkod, hrk and rez rows get null and need no
            // backfill.
            AddColumn("public.depkod", "GalaFiyat_Id", c => c.Int());
            AddColumn("public.hrk", "GalaFiyat_Id", c => c.Int());
            AddColumn("public.rez", "GalaFiyat_Id", c => c.Int());
            CreateIndex("public.depkod", "GalaFiyat_Id");
            CreateIndex("public.hrk", "GalaFiyat_Id");
            CreateIndex("public.rez", "GalaFiyat_Id");
            // These keys come last because both the galafiyat table and the new columns must
            // already exist.
            AddForeignKey("public.depkod", "GalaFiyat_Id", "public.galafiyat", "id");
            AddForeignKey("public.hrk", "GalaFiyat_Id", "public.galafiyat", "id");
            AddForeignKey("public.rez", "GalaFiyat_Id", "public.galafiyat", "id");
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first, since the indexes, columns and table they use cannot
            // be removed while the keys exist.
            DropForeignKey("public.galafiyat", "sirketid", "public.sirket");
            DropForeignKey("public.rez", "GalaFiyat_Id", "public.galafiyat");
            DropForeignKey("public.hrk", "GalaFiyat_Id", "public.galafiyat");
            DropForeignKey("public.depkod", "GalaFiyat_Id", "public.galafiyat");
            DropIndex("public.galafiyat", new[] { "guncellemetarihi" });
            DropIndex("public.galafiyat", "SirketKod");
            DropIndex("public.rez", new[] { "GalaFiyat_Id" });
            DropIndex("public.hrk", new[] { "GalaFiyat_Id" });
            DropIndex("public.depkod", new[] { "GalaFiyat_Id" });
            DropColumn("public.rez", "GalaFiyat_Id");
            DropColumn("public.hrk", "GalaFiyat_Id");
            DropColumn("public.depkod", "GalaFiyat_Id");
            // The table is dropped last, once no foreign key references it.
            DropTable("public.galafiyat");
        }
    }
}
