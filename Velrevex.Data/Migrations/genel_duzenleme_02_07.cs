namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public class genel_duzenleme_02_07 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_02_07));
        
        string IMigrationMetadata.Id
        {
            get { return "202107021440295_genel_duzenleme_02_07"; }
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
            CreateTable(
                "public.restoranackapat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tarih = c.DateTime(nullable: false),
                        restoranbolummasatanimid = c.Int(nullable: false),
                        gun = c.Int(nullable: false),
                        saat = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.restoranbolummasatanim", t => t.restoranbolummasatanimid, cascadeDelete: true)
                .Index(t => new { t.tarih, t.restoranbolummasatanimid }, name: "Anahtar1", unique: true)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.rezervasyon", "rezervasyonsaat", c => c.Time(precision: 6));
            AddColumn("public.rezervasyon", "kullaniciid", c => c.Int());
            CreateIndex("public.rezervasyon", "kullaniciid");
            AddForeignKey("public.rezervasyon", "kullaniciid", "public.kullanici", "id", cascadeDelete: false);
        }
        
        public override void Down()
        {
            DropForeignKey("public.restoranackapat", "restoranbolummasatanimid", "public.restoranbolummasatanim");
            DropForeignKey("public.rezervasyon", "kullaniciid", "public.kullanici");
            DropIndex("public.restoranackapat", new[] { "guncellemetarihi" });
            DropIndex("public.restoranackapat", "Anahtar1");
            DropIndex("public.rezervasyon", new[] { "kullaniciid" });
            DropColumn("public.rezervasyon", "kullaniciid");
            DropColumn("public.rezervasyon", "rezervasyonsaat");
            DropTable("public.restoranackapat");
        }
    }
}
