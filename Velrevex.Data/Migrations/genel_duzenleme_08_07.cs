/*
 * Adds survey themes: Up creates a company-scoped theme table and a link table joining survey
 * questions to themes, and gives each survey an optional theme reference. It also removes the
 * company column from mgbsablon. Down undoes these steps in reverse dependency order and restores
 * that column's unique index and cascading foreign key.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_08_07 : DbMigration
    {
        public override void Up()
        {
            // The constraint and the SirketKod index on mgbsablon.sirketid are removed first, so
            // the column can be dropped at the end of Up.
            DropForeignKey("public.mgbsablon", "sirketid", "public.sirket");
            DropIndex("public.mgbsablon", "SirketKod");
            // The unique index on (sirketid, kodu) lets a code repeat across companies but not
            // within one, and reuses the name SirketKod freed just above.
            CreateTable(
                "public.ankettema",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        isactive = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        createuserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        islocked = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Both foreign keys cascade, so deleting a question or a theme also deletes its link
            // rows here.
            CreateTable(
                "public.ankettemadepartmanlar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        anketsoruid = c.Int(nullable: false),
                        ankettemaid = c.Int(nullable: false),
                        sirano = c.Int(),
                        isactive = c.Boolean(nullable: false),
                        createuserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        islocked = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.anketsoru", t => t.anketsoruid, cascadeDelete: true)
                .ForeignKey("public.ankettema", t => t.ankettemaid, cascadeDelete: true)
                .Index(t => t.anketsoruid)
                .Index(t => t.ankettemaid)
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing surveys need no default and start with no theme;
            // its foreign key below has no cascade delete.
            AddColumn("public.anket", "ankettemaid", c => c.Int());
            CreateIndex("public.anket", "ankettemaid");
            AddForeignKey("public.anket", "ankettemaid", "public.ankettema", "id");
            DropColumn("public.mgbsablon", "sirketid");
        }
        
        public override void Down()
        {
            // The column is recreated empty; values dropped by Up are not brought back.
            AddColumn("public.mgbsablon", "sirketid", c => c.Int());
            // Foreign keys pointing at ankettema go first so that its table can be dropped further
            // down.
            DropForeignKey("public.anket", "ankettemaid", "public.ankettema");
            DropForeignKey("public.ankettema", "sirketid", "public.sirket");
            DropForeignKey("public.ankettemadepartmanlar", "ankettemaid", "public.ankettema");
            DropForeignKey("public.ankettemadepartmanlar", "anketsoruid", "public.anketsoru");
            DropIndex("public.ankettemadepartmanlar", new[] { "guncellemetarihi" });
            DropIndex("public.ankettemadepartmanlar", new[] { "ankettemaid" });
            DropIndex("public.ankettemadepartmanlar", new[] { "anketsoruid" });
            DropIndex("public.ankettema", new[] { "guncellemetarihi" });
            DropIndex("public.ankettema", "SirketKod");
            DropIndex("public.anket", new[] { "ankettemaid" });
            DropColumn("public.anket", "ankettemaid");
            DropTable("public.ankettemadepartmanlar");
            DropTable("public.ankettema");
            // Recreated as a single-column unique index, allowing at most one mgbsablon row per
            // company.
            CreateIndex("public.mgbsablon", "sirketid", unique: true, name: "SirketKod");
            AddForeignKey("public.mgbsablon", "sirketid", "public.sirket", "id", cascadeDelete: true);
        }
    }
}
