namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_21_01 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_21_01));
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202303211203448_genel_duzenlemeler_21_01"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            CreateTable(
                "public.alacartedepbaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        depkodid = c.Int(nullable: false),
                        dovizid = c.Int(nullable: false),
                        restoranbolummasatanimid = c.Int(nullable: false),
                        ucretsizmi = c.Int(nullable: false),
                        gorunsunmu = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(maxLength: 255),
                        aciklama = c.String(),
                        aktif = c.Boolean(nullable: false),
                        ozelalan1 = c.Int(nullable: false),
                        ozelalan2 = c.Int(nullable: false),
                        ozelalan3 = c.Int(),
                        ozelalan4 = c.String(maxLength: 255),
                        ozelalan5 = c.String(),
                        eklemetarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.depkod", t => t.depkodid)
                .ForeignKey("public.doviz", t => t.dovizid)
                .ForeignKey("public.restoranbolummasatanim", t => t.restoranbolummasatanimid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => t.depkodid)
                .Index(t => t.dovizid)
                .Index(t => t.restoranbolummasatanimid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.earlycout",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        rezid = c.Int(nullable: false),
                        hedeficin = c.DateTime(nullable: false),
                        hedefsaat = c.Time(nullable: false, precision: 6),
                        odemebaslangic = c.DateTime(nullable: false),
                        odemebitis = c.DateTime(nullable: false),
                        extra = c.Int(nullable: false),
                        sonuc = c.Int(nullable: false),
                        amount = c.Int(),
                        aciklama = c.String(),
                        odemesahibi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.rez", t => t.rezid)
                .Index(t => t.rezid)
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.rezdetayek", "hatacmatipiodadegisim", c => c.Boolean());
            AddColumn("public.anketsoru", "onbreferansid", c => c.Int());
            AddColumn("public.ankettema", "onbreferansid", c => c.Int());
            AddColumn("public.crmdepartman", "onbreferansid", c => c.Int());
            AddColumn("public.rezervasyon", "ucretli", c => c.Boolean());
            AddColumn("public.restoranbolummasatanim", "onbreferansid", c => c.Int());
            AddColumn("public.bolumyer", "onbreferansid", c => c.Int());
            AddColumn("public.istipitum", "onbreferansid", c => c.Int());
            AddColumn("public.reklamasyon", "reklamasyontutar", c => c.Int());
            AddColumn("public.crmsaglik", "karantina", c => c.Boolean());
            CreateIndex("public.anketsoru", "onbreferansid");
            CreateIndex("public.ankettema", "onbreferansid");
            CreateIndex("public.crmdepartman", "onbreferansid");
            CreateIndex("public.restoranbolummasatanim", "onbreferansid");
            CreateIndex("public.bolumyer", "onbreferansid");
            CreateIndex("public.istipitum", "onbreferansid");
            AddForeignKey("public.anketsoru", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.ankettema", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.crmdepartman", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.restoranbolummasatanim", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.bolumyer", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.istipitum", "onbreferansid", "public.onbreferans", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.earlycout", "rezid", "public.rez");
            DropForeignKey("public.earlycout", "kullaniciid", "public.kullanici");
            DropForeignKey("public.alacartedepbaglanti", "sirketid", "public.sirket");
            DropForeignKey("public.alacartedepbaglanti", "restoranbolummasatanimid", "public.restoranbolummasatanim");
            DropForeignKey("public.alacartedepbaglanti", "dovizid", "public.doviz");
            DropForeignKey("public.alacartedepbaglanti", "depkodid", "public.depkod");
            DropForeignKey("public.istipitum", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.bolumyer", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.restoranbolummasatanim", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.crmdepartman", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.ankettema", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.anketsoru", "onbreferansid", "public.onbreferans");
            DropIndex("public.earlycout", new[] { "guncellemetarihi" });
            DropIndex("public.earlycout", new[] { "kullaniciid" });
            DropIndex("public.earlycout", new[] { "rezid" });
            DropIndex("public.alacartedepbaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.alacartedepbaglanti", "SirketKod");
            DropIndex("public.alacartedepbaglanti", new[] { "dovizid" });
            DropIndex("public.alacartedepbaglanti", new[] { "depkodid" });
            DropIndex("public.alacartedepbaglanti", new[] { "restoranbolummasatanimid" });
            DropIndex("public.istipitum", new[] { "onbreferansid" });
            DropIndex("public.bolumyer", new[] { "onbreferansid" });
            DropIndex("public.restoranbolummasatanim", new[] { "onbreferansid" });
            DropIndex("public.crmdepartman", new[] { "onbreferansid" });
            DropIndex("public.ankettema", new[] { "onbreferansid" });
            DropIndex("public.anketsoru", new[] { "onbreferansid" });
            DropColumn("public.crmsaglik", "karantina");
            DropColumn("public.reklamasyon", "reklamasyontutar");
            DropColumn("public.istipitum", "onbreferansid");
            DropColumn("public.bolumyer", "onbreferansid");
            DropColumn("public.restoranbolummasatanim", "onbreferansid");
            DropColumn("public.rezervasyon", "ucretli");
            DropColumn("public.crmdepartman", "onbreferansid");
            DropColumn("public.ankettema", "onbreferansid");
            DropColumn("public.anketsoru", "onbreferansid");
            DropColumn("public.rezdetayek", "hatacmatipiodadegisim");
            DropTable("public.earlycout");
            DropTable("public.alacartedepbaglanti");
        }
    }
}
