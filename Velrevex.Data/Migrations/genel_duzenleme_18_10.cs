namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenleme_18_10 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_18_10));
        
        string IMigrationMetadata.Id
        {
            get { return "202110180857187_genel_duzenleme_18_10"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            DropIndex("public.pkart", "SirketKod");
            CreateTable(
                "public.halfiyat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tarih = c.DateTime(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(),
                        birimfiyat = c.Double(nullable: false),
                        bayisatisbirimfiyat = c.Double(nullable: false),
                        urunid = c.Int(nullable: false),
                        halkod = c.String(nullable: false),
                        para = c.String(),
                        iptal = c.Boolean(nullable: false),
                        kapatan = c.Int(nullable: false),
                        devir = c.Int(),
                        stokfisid = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        localid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .ForeignKey("public.urun", t => t.urunid)
                .Index(t => new { t.sirketid, t.kodu, t.tarih, t.urunid, t.halkod }, "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            AlterColumn("public.pkart", "kartno", c => c.String(maxLength: 15));
            CreateIndex("public.musteri", "mergedid", unique: false, name: "MergedId");
            CreateIndex("public.pkart", new[] { "kartno", "personelsirketid" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropForeignKey("public.halfiyat", "urunid", "public.urun");
            DropForeignKey("public.halfiyat", "sirketid", "public.sirket");
            DropIndex("public.pkart", "SirketKod");
            DropIndex("public.halfiyat", new[] { "guncellemetarihi" });
            DropIndex("public.halfiyat", "SirketKod");
            DropIndex("public.musteri", "MergedId");
            AlterColumn("public.pkart", "kartno", c => c.Int(nullable: false));
            DropTable("public.halfiyat");
            CreateIndex("public.pkart", new[] { "kartno", "personelsirketid" }, unique: true, name: "SirketKod");
        }
    }
}
