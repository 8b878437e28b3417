/*
 * Renames public.stokreferans to referans, renames the two reference columns of
 * public.stokhrkdetay with their indexes, creates the public.rezervasyonmusteri link table, and
 * adds nullable columns to public.rezervasyon and public.posodemeler plus a foreign key to
 * public.posodenmezikram. Down undoes each step in the opposite order: foreign keys and indexes go
 * before the columns and table they sit on, and the renames are reversed last, so every name
 * matches what Up started from.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_26_05 : DbMigration
    {
        public override void Up()
        {
            // RenameTable keeps the existing rows, where a drop and create would lose them.
            RenameTable("public.stokreferans", "referans");
            RenameColumn("public.stokhrkdetay", "stokreferansid", "alanreferansid");
            RenameColumn("public.stokhrkdetay", "stokreferanscikisid", "verenreferansid");
            // Index names follow IX_<column>, so each renamed column gets its index renamed to
            // match, e.g. IX_stokreferanscikisid becomes IX_verenreferansid.
            RenameIndex("public.stokhrkdetay", "IX_stokreferanscikisid", "IX_verenreferansid");
            RenameIndex("public.stokhrkdetay", "IX_stokreferansid", "IX_alanreferansid");
            // The unique SirketKod index lets each (sirketid, musteriid, rezervasyonid) triple
            // appear only once, and deleting a referenced musteri, rezervasyon or sirket row
            // cascades to delete its link rows.
            CreateTable(
                "public.rezervasyonmusteri",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        musteriid = c.Int(nullable: false),
                        rezervasyonid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.musteri", t => t.musteriid, cascadeDelete: true)
                .ForeignKey("public.rezervasyon", t => t.rezervasyonid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.musteriid, t.rezervasyonid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.rezervasyon", "rezervasyonfree", c => c.Int());
            AddColumn("public.rezervasyon", "rezervasyonbeb", c => c.Int());
            AddColumn("public.posodemeler", "posodenmezikramid", c => c.Int());
            AddColumn("public.posodemeler", "aciklama", c => c.String());
            // posodenmezikramid is nullable, so posodemeler rows without a value are allowed by
            // the foreign key added next.
            CreateIndex("public.posodemeler", "posodenmezikramid");
            AddForeignKey("public.posodemeler", "posodenmezikramid", "public.posodenmezikram", "id");
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first so the columns and the rezervasyonmusteri table they
            // reference or live on can be removed afterwards.
            DropForeignKey("public.posodemeler", "posodenmezikramid", "public.posodenmezikram");
            DropForeignKey("public.rezervasyonmusteri", "sirketid", "public.sirket");
            DropForeignKey("public.rezervasyonmusteri", "rezervasyonid", "public.rezervasyon");
            DropForeignKey("public.rezervasyonmusteri", "musteriid", "public.musteri");
            DropIndex("public.posodemeler", new[] { "posodenmezikramid" });
            DropIndex("public.rezervasyonmusteri", new[] { "guncellemetarihi" });
            DropIndex("public.rezervasyonmusteri", "SirketKod");
            DropColumn("public.posodemeler", "aciklama");
            DropColumn("public.posodemeler", "posodenmezikramid");
            DropColumn("public.rezervasyon", "rezervasyonbeb");
            DropColumn("public.rezervasyon", "rezervasyonfree");
            // The table is dropped only after its three foreign keys and two indexes are gone.
            DropTable("public.rezervasyonmusteri");
            // Indexes are renamed back before their columns, mirroring Up, and the table rename
            // comes last.
            RenameIndex("public.stokhrkdetay", "IX_alanreferansid", "IX_stokreferansid");
            RenameIndex("public.stokhrkdetay", "IX_verenreferansid", "IX_stokreferanscikisid");
            RenameColumn("public.stokhrkdetay", "verenreferansid", "stokreferanscikisid");
            RenameColumn("public.stokhrkdetay", "alanreferansid", "stokreferansid");
            RenameTable("public.referans", "stokreferans");
        }
    }
}
