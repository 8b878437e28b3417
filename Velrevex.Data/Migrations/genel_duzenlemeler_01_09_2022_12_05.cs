/*
 * Applies one schema change: Up creates the uyandirma table, linked to oda, rez and sirket rows,
 * and adds a nullable flag column to restoranbolummasatanim, while Down removes both changes in
 * reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_01_09_2022_12_05 : DbMigration
    {
        public override void Up()
        {
            // Each row is deleted automatically when its referenced oda, rez or sirket row is
            // deleted. The unique anahtar index allows only one row for any given date, room and
            // reservation combination.
            CreateTable(
                "public.uyandirma",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tarih = c.DateTime(nullable: false),
                        odaid = c.Int(nullable: false),
                        rezid = c.Int(nullable: false),
                        sonarama = c.Time(nullable: false, precision: 6),
                        sonuyandirma = c.Time(nullable: false, precision: 6),
                        statu = c.Int(nullable: false),
                        telno = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        ekleyenkullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.oda", t => t.odaid, cascadeDelete: true)
                .ForeignKey("public.rez", t => t.rezid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.tarih, t.odaid, t.rezid }, unique: true, name: "anahtar")
                .Index(t => t.sirketid, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is a nullable boolean, so existing rows get null and no default value is
            // needed.
            AddColumn("public.restoranbolummasatanim", "gunlukrezdahildegil", c => c.Boolean());
        }
        
        public override void Down()
        {
            // Undoes Up in reverse order: foreign keys first, then indexes, then the added column
            // and finally the table.
            DropForeignKey("public.uyandirma", "sirketid", "public.sirket");
            DropForeignKey("public.uyandirma", "rezid", "public.rez");
            DropForeignKey("public.uyandirma", "odaid", "public.oda");
            DropIndex("public.uyandirma", new[] { "guncellemetarihi" });
            DropIndex("public.uyandirma", "SirketKod");
            DropIndex("public.uyandirma", "anahtar");
            // Any values stored in this column are lost when the migration is rolled back.
            DropColumn("public.restoranbolummasatanim", "gunlukrezdahildegil");
            DropTable("public.uyandirma");
        }
    }
}
