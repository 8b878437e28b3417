/*
 * Schema migration that adds two tables under the public schema in Up and removes them in Down,
 * which undoes Up's steps in reverse: foreign keys first, then indexes, then the tables.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240327 : DbMigration
    {
        public override void Up()
        {
            // The id column is not an identity: it is both the primary key and a foreign key to
            // musterikonaklamaek, so each row must reuse the id of an existing musterikonaklamaek
            // row, and that row can have at most one row here.
            CreateTable(
                "public.musteriicibot",
                c => new
                    {
                        id = c.Int(nullable: false),
                        stokyersirketid = c.Int(nullable: false),
                        stokkapabulmaalanidurum = c.Boolean(),
                        stokkapabulmaalanimask = c.String(),
                        stokkapabulmaalanidegisiksifre = c.String(),
                        konaklamaalanlistelemeustsinir = c.Int(nullable: false),
                        konaklamaalanlistelemealtsinir = c.Int(nullable: false),
                        konaklamaalanlistelemesicaklikustsinir = c.Int(nullable: false),
                        konaklamaalanlistelemesicaklikaltsinir = c.Int(nullable: false),
                        konaklamaalanlistelemenemustsinir = c.Int(),
                        konaklamaalanlistelemenemaltsinir = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellemeimza = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.musterikonaklamaek", t => t.id)
                .Index(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // Rows belong to a sirket with cascade delete, so deleting a sirket removes its rows
            // here; the unique SirketKod index rejects a second row with the same kodu under the
            // same sirketid.
            CreateTable(
                "public.smsentegrasyon",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        tanim = c.String(),
                        yenicikismailtanim = c.String(),
                        sirketid = c.Int(),
                        dahilisifre = c.String(),
                        harficesmi = c.Int(nullable: false),
                        mobiltelefon = c.String(nullable: false),
                        telefon = c.String(),
                        durum = c.Boolean(nullable: false),
                        guncellemeuid = c.Int(nullable: false),
                        guncelleyenid = c.Int(),
                        guncelleyen = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellemeimza = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // Foreign keys are dropped before the indexes and tables they depend on.
            DropForeignKey("public.smsentegrasyon", "sirketid", "public.sirket");
            DropForeignKey("public.musteriicibot", "id", "public.musterikonaklamaek");
            DropIndex("public.smsentegrasyon", new[] { "guncellemetarihi" });
            // This index is dropped by its custom name, while the other indexes are identified by
            // their column lists.
            DropIndex("public.smsentegrasyon", "SirketKod");
            DropIndex("public.musteriicibot", new[] { "guncellemetarihi" });
            DropIndex("public.musteriicibot", new[] { "id" });
            // smsentegrasyon is dropped first, the reverse of its creation order in Up.
            DropTable("public.smsentegrasyon");
            DropTable("public.musteriicibot");
        }
    }
}
