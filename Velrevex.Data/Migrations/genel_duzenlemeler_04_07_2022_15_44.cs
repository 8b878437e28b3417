namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_04_07_2022_15_44 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.restkullanici",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(),
                        yetki = c.Int(),
                        restoranbolummasatanimid = c.Int(nullable: false),
                        sirketid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktifmi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.restoranbolummasatanim", t => t.restoranbolummasatanimid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kullaniciid, t.restoranbolummasatanimid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.acentaproforma", "gonderimdosyaturu", c => c.Int());
        }
        
        public override void Down()
        {
            DropForeignKey("public.restkullanici", "sirketid", "public.sirket");
            DropForeignKey("public.restkullanici", "restoranbolummasatanimid", "public.restoranbolummasatanim");
            DropForeignKey("public.restkullanici", "kullaniciid", "public.kullanici");
            DropIndex("public.restkullanici", new[] { "guncellemetarihi" });
            DropIndex("public.restkullanici", "SirketKod");
            DropColumn("public.acentaproforma", "gonderimdosyaturu");
            DropTable("public.restkullanici");
        }
        
        System.String IMigrationMetadata.Id
        {
            get { return "202207041246017_genel_duzenlemeler_04_07_2022_15_44"; }
        }
        
        System.String IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        System.String IMigrationMetadata.Target
        {
            get { return ((System.Resources.ResourceManager)Resources).GetString("Target"); }
        }
        
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(genel_duzenlemeler_04_07_2022_15_44));
    }
}
