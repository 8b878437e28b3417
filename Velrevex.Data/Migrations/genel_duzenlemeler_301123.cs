/*
 * Adds two tables to the public schema and links the existing kayip table to one of them, and Down
 * undoes these steps. Up creates grupdagilim, then kayipbulunduyer with a foreign key to sirket,
 * then gives kayip a nullable kayipbulunduyerid column with an index and a foreign key. Down drops
 * the foreign keys before the indexes, column and tables that they depend on.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_301123 : DbMigration
    {
        /// <summary>
        /// The order matters: kayipbulunduyer has to exist before the kayip foreign key can point
        /// at it.
        /// </summary>
        public override void Up()
        {
            CreateTable(
                "public.grupdagilim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        grupid = c.Int(nullable: false),
                        orani = c.Int(nullable: false, name: "double"),
                        yil = c.Int(nullable: false),
                        personelid = c.Int(nullable: false),
                        birimid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktarildi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // Deleting a sirket row cascades to its kayipbulunduyer rows, and the SirketKod unique
            // index allows each kodu once per sirketid, so a duplicate pair fails on insert.
            CreateTable(
                "public.kayipbulunduyer",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        aktif = c.Boolean(nullable: false),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        birimid = c.Int(),
                        giseadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktarildi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable so existing kayip rows need no value, and the foreign key
            // added below is created without cascade delete.
            AddColumn("public.kayip", "kayipbulunduyerid", c => c.Int());
            CreateIndex("public.kayip", "kayipbulunduyerid");
            AddForeignKey("public.kayip", "kayipbulunduyerid", "public.kayipbulunduyer", "id");
        }
        
        public override void Down()
        {
            // This foreign key goes first, because kayipbulunduyer cannot be dropped while kayip
            // still references it.
            DropForeignKey("public.kayip", "kayipbulunduyerid", "public.kayipbulunduyer");
            DropForeignKey("public.kayipbulunduyer", "sirketid", "public.sirket");
            DropIndex("public.kayipbulunduyer", new[] { "guncellemetarihi" });
            DropIndex("public.kayipbulunduyer", "SirketKod");
            DropIndex("public.kayip", new[] { "kayipbulunduyerid" });
            DropIndex("public.grupdagilim", new[] { "guncellemetarihi" });
            // The column is dropped only after its index and foreign key are gone, and the tables
            // come last.
            DropColumn("public.kayip", "kayipbulunduyerid");
            DropTable("public.kayipbulunduyer");
            DropTable("public.grupdagilim");
        }
    }
}
