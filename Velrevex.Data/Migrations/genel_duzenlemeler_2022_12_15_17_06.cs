/*
 * Adds a table of package codes kept per company and links packages to it, with Down undoing each
 * step. Up builds the table with its company foreign key and indexes, then adds a reference column
 * on paket; Down removes the foreign keys and indexes before the column and the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_12_15_17_06 : DbMigration
    {
        public override void Up()
        {
            // The unique SirketKod index lets a code repeat across companies but not within one,
            // and cascadeDelete removes a company's codes when that company is deleted.
            CreateTable(
                "public.paketkodu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        paketturuid = c.Int(),
                        personelid = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncelleyenkullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing paket rows stay valid without a code.
            AddColumn("public.paket", "paketkoduid", c => c.Int());
            CreateIndex("public.paket", "paketkoduid");
            AddForeignKey("public.paket", "paketkoduid", "public.paketkodu", "id");
        }
        
        public override void Down()
        {
            // This key is dropped first because it points at the table that is dropped last.
            DropForeignKey("public.paket", "paketkoduid", "public.paketkodu");
            DropForeignKey("public.paketkodu", "sirketid", "public.sirket");
            DropIndex("public.paketkodu", new[] { "guncellemetarihi" });
            DropIndex("public.paketkodu", "SirketKod");
            DropIndex("public.paket", new[] { "paketkoduid" });
            DropColumn("public.paket", "paketkoduid");
            DropTable("public.paketkodu");
        }
    }
}
