namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_20240311 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_20240311));
        
        public override void Up()
        {
            CreateTable(
                "public.idscanner",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        siraid = c.Int(nullable: false),
                        cihazipv4 = c.String(),
                        uuid = c.String(),
                        kayityeri = c.String(),
                        okutulantc = c.String(),
                        okutmatarihi = c.DateTime(nullable: false),
                        hedefsitepnruuid = c.String(),
                        hedefsitepnruuidtarih = c.String(),
                        dijitalkimlikuuid = c.String(),
                        dijitalkimlikuuidtarih = c.DateTime(nullable: false),
                        hedefsitepnruuiduret = c.String(),
                        hedefsitepnruuiduretdurum = c.String(),
                        nfcuuid = c.String(),
                        plakaokutma = c.String(),
                        plaka = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aciklama = c.String(),
                        birimid = c.Int(),
                        birimadi = c.String(),
                        idokutmatarihi = c.DateTime(nullable: false),
                        otobuskayitid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            DropIndex("public.idscanner", new[] { "guncellemetarihi" });
            DropTable("public.idscanner");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202403111219317_genel_duzenlemeler_20240311"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
