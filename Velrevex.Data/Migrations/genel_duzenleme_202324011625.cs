/*
 * Defines one schema migration for Entity Framework 6. Up adds a new permission table,
 * "public.atkplisteizin", linked to company, department and user rows, and adds a nullable flag
 * column to "public.departman". Down undoes these steps in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_202324011625 : DbMigration
    {
        public override void Up()
        {
            // The key is an identity column. The three foreign keys are non-nullable ints, so
            // every row must reference an existing company, department and user; kodu and
            // BaglantiTipi may be null.
            CreateTable(
                "public.atkplisteizin",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        departmanid = c.Int(nullable: false),
                        SirketKod = c.String(nullable: false),
                        kodu = c.String(),
                        takipedilebilirmi = c.Boolean(nullable: false),
                        kullaniciid = c.Int(nullable: false),
                        BaglantiTipi = c.Int(),
                        yeniekleyenkullanici = c.String(),
                        yenieklemetarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.departman", t => t.departmanid)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => t.kullaniciid)
                .Index(t => new { t.sirketid, t.kodu, t.departmanid }, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing departman rows receive null and no default value
            // is needed.
            AddColumn("public.departman", "kayittaplanlandiyaal", c => c.Boolean());
        }
        
        public override void Down()
        {
            // Down removes the foreign keys first, then the indexes, then the table, mirroring Up
            // in reverse.
            DropForeignKey("public.atkplisteizin", "sirketid", "public.sirket");
            DropForeignKey("public.atkplisteizin", "kullaniciid", "public.kullanici");
            DropForeignKey("public.atkplisteizin", "departmanid", "public.departman");
            DropIndex("public.atkplisteizin", new[] { "guncellemetarihi" });
            // This composite index is dropped by the name "SirketKod", so it must match the name
            // passed to Index in Up.
            DropIndex("public.atkplisteizin", "SirketKod");
            DropIndex("public.atkplisteizin", new[] { "kullaniciid" });
            DropColumn("public.departman", "kayittaplanlandiyaal");
            DropTable("public.atkplisteizin");
        }
    }
}
