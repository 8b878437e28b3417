namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_202309201144 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_202309201144));
        
        string IMigrationMetadata.Id
        {
            get { return "202309200845367_genel_duzenlemeler_202309201144"; }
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
                "public.vipsetup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false, storeType: "date"),
                        kalanuygulamakullanicilimiti = c.Int(),
                        aktif = c.Boolean(nullable: false),
                        aciklama = c.String(),
                        sirketid = c.Int(nullable: false),
                        rezid = c.Int(),
                        guncelleyen = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.rez", t => t.rezid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.rezid }, unique: true, name: "SirketKod")
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
        }
        
        public override void Down()
        {
            DropForeignKey("public.vipsetup", "sirketid", "public.sirket");
            DropForeignKey("public.vipsetup", "rezid", "public.rez");
            DropForeignKey("public.vipsetup", "kullaniciid", "public.kullanici");
            DropIndex("public.vipsetup", new[] { "guncellemetarihi" });
            DropIndex("public.vipsetup", new[] { "kullaniciid" });
            DropIndex("public.vipsetup", "SirketKod");
            DropTable("public.vipsetup");
        }
    }
}
