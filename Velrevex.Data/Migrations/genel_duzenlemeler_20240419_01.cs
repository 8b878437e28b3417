/*
 * Creates the public.odadegisikliknedenleri table tied to public.sirket and links
 * public.odadegisim rows to it through a new optional column; Down undoes each step in reverse
 * order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240419_01 : DbMigration
    {
        public override void Up()
        {
            // The unique SirketKod index rejects a repeated kodu within one sirketid but allows
            // the same kodu under different sirket rows; cascadeDelete removes these rows when
            // their sirket row is deleted.
            CreateTable(
                "public.odadegisikliknedenleri",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        deleted = c.Boolean(nullable: false),
                        islemyapanid = c.Int(nullable: false),
                        guncellemeyapankullaniciid = c.Int(),
                        islemyapanadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktarimdan = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing odadegisim rows stay valid holding null and need
            // no default value.
            AddColumn("public.odadegisim", "odadegisikliknedenleriid", c => c.Int());
            CreateIndex("public.odadegisim", "odadegisikliknedenleriid");
            AddForeignKey("public.odadegisim", "odadegisikliknedenleriid", "public.odadegisikliknedenleri", "id");
        }
        
        public override void Down()
        {
            // Constraints are dropped before the indexes, column and table they depend on;
            // SirketKod is dropped by the name Up gave it.
            DropForeignKey("public.odadegisim", "odadegisikliknedenleriid", "public.odadegisikliknedenleri");
            DropForeignKey("public.odadegisikliknedenleri", "sirketid", "public.sirket");
            DropIndex("public.odadegisikliknedenleri", new[] { "guncellemetarihi" });
            DropIndex("public.odadegisikliknedenleri", "SirketKod");
            DropIndex("public.odadegisim", new[] { "odadegisikliknedenleriid" });
            DropColumn("public.odadegisim", "odadegisikliknedenleriid");
            DropTable("public.odadegisikliknedenleri");
        }
    }
}
