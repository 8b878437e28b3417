namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_08_06_2022 : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202206081328177_genel_duzenlemeler_08_06_2022"; }
        }

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_08_06_2022));

        public override void Up()
        {
            DropForeignKey("public.clientislemler", "sirketid", "public.sirket");
            DropIndex("public.clientislemler", "SirketKod");
            CreateTable(
                "public.kolbandi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        musterikonaklamaekid = c.Int(),
                        rezid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        kno = c.String(),
                        mlyimaytarih = c.DateTime(),
                        remote = c.Boolean(nullable: false),
                        rowstate = c.Short(nullable: false),
                        guncellemetarihi = c.DateTime(precision: 0),
                        guncellemekullaniciid = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.musterikonaklamaek", t => t.musterikonaklamaekid)
                .ForeignKey("public.rez", t => t.rezid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.musterikonaklamaekid, "KolbandiMusteriKonaklamaEkId")
                .Index(t => t.rezid, "KolbandiRezId")
                .Index(t => new { t.sirketid, t.kno }, "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.kolbandihrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kolbandiid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        musteriid = c.Int(nullable: false),
                        rezid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        hrktipi = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        remote = c.Boolean(nullable: false),
                        rowstate = c.Short(nullable: false),
                        guncellemetarihi = c.DateTime(precision: 0),
                        guncellemekullaniciid = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kolbandi", t => t.kolbandiid)
                .ForeignKey("public.kullanici", t => t.kullaniciid, cascadeDelete: true)
                .ForeignKey("public.musteri", t => t.musteriid)
                .ForeignKey("public.rez", t => t.rezid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.hrktipi, t.kullaniciid, t.tarih, t.kolbandiid }, "SirketKod", unique: true)
                .Index(t => t.rezid)
                .Index(t => t.musteriid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.kolbandiseri",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        basseri = c.String(nullable: false),
                        baslangicno = c.Int(nullable: false),
                        bitisno = c.Int(nullable: false),
                        remote = c.Boolean(nullable: false),
                        rowstate = c.Short(nullable: false),
                        guncellemetarihi = c.DateTime(precision: 0),
                        guncellemekullaniciid = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.baslangicno, "KolbandiBasNo")
                .Index(t => new { t.sirketid, t.baslangicno, t.bitisno }, "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            DropColumn("public.clientislemler", "sirketid");
        }
        
        public override void Down()
        {
            AddColumn("public.clientislemler", "sirketid", c => c.Int(nullable: false));
            DropForeignKey("public.kolbandiseri", "sirketid", "public.sirket");
            DropForeignKey("public.kolbandi", "sirketid", "public.sirket");
            DropForeignKey("public.kolbandi", "rezid", "public.rez");
            DropForeignKey("public.kolbandi", "musterikonaklamaekid", "public.musterikonaklamaek");
            DropForeignKey("public.kolbandihrk", "sirketid", "public.sirket");
            DropForeignKey("public.kolbandihrk", "rezid", "public.rez");
            DropForeignKey("public.kolbandihrk", "musteriid", "public.musteri");
            DropForeignKey("public.kolbandihrk", "kullaniciid", "public.kullanici");
            DropForeignKey("public.kolbandihrk", "kolbandiid", "public.kolbandi");
            DropIndex("public.kolbandiseri", new[] { "guncellemetarihi" });
            DropIndex("public.kolbandiseri", "SirketKod");
            DropIndex("public.kolbandiseri", "KolbandiBasNo");
            DropIndex("public.kolbandihrk", new[] { "guncellemetarihi" });
            DropIndex("public.kolbandihrk", new[] { "musteriid" });
            DropIndex("public.kolbandihrk", new[] { "rezid" });
            DropIndex("public.kolbandihrk", "SirketKod");
            DropIndex("public.kolbandi", new[] { "guncellemetarihi" });
            DropIndex("public.kolbandi", "SirketKod");
            DropIndex("public.kolbandi", "KolbandiRezId");
            DropIndex("public.kolbandi", "KolbandiMusteriKonaklamaEkId");
            DropTable("public.kolbandiseri");
            DropTable("public.kolbandihrk");
            DropTable("public.kolbandi");
            CreateIndex("public.clientislemler", "sirketid", unique: true, name: "SirketKod");
            AddForeignKey("public.clientislemler", "sirketid", "public.sirket", "id", cascadeDelete: true);
        }
    }
}
