using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenleme_23_11_2021_11_12 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("public.rezervasyonmenuler", "RezervasyonMenuTanim_Id", "public.rezervasyonmenutanim");
            DropForeignKey("public.rezervasyonmenutanim", "sirketid", "public.sirket");
            DropForeignKey("public.rezervasyonmenuler", "rezervasyonmusteriid", "public.rezervasyon");
            DropForeignKey("public.rezervasyonmenuler", "sirketid", "public.sirket");
            DropForeignKey("public.sipmik", "departmanid", "public.departman");
            DropIndex("public.rezervasyonmenuler", new[] { "rezervasyonmusteriid" });
            DropIndex("public.rezervasyonmenuler", "SirketKod");
            DropIndex("public.rezervasyonmenuler", new[] { "guncellemetarihi" });
            DropIndex("public.rezervasyonmenuler", new[] { "RezervasyonMenuTanim_Id" });
            DropIndex("public.rezervasyonmenutanim", "SirketKod");
            DropIndex("public.rezervasyonmenutanim", new[] { "guncellemetarihi" });
            DropIndex("public.sipmik", "SirketKod");
            DropIndex("public.saturungrupurun", "SirketKod");
            DropIndex("public.saturungrupurun", new[] { "envanterid" });
            DropIndex("public.saturungrupurun", new[] { "urunid" });
            DropIndex("public.crmevent", "SirketKod");
            RenameIndex(table: "public.folio", name: "IX_rezid", newName: "FolioRezId");
            RenameIndex(table: "public.rate", name: "IX_sartid", newName: "RateSartIndex");
            RenameIndex(table: "public.rate", name: "IX_rezid", newName: "RateRezIndex");
            RenameIndex(table: "public.upgradehrk", name: "IX_rezid", newName: "UpgradeRezIndex");
            RenameIndex(table: "public.gecelemefiyatpaket", name: "IX_gecelemeid", newName: "GecelemeFiyatpaketRez");
            CreateTable(
                "public.restoranbolummasatanimcrmmenutanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        restoranbolummasatanimid = c.Int(nullable: false),
                        crmmenutanimid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmmenutanim", t => t.crmmenutanimid, cascadeDelete: true)
                .ForeignKey("public.restoranbolummasatanim", t => t.restoranbolummasatanimid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.restoranbolummasatanimid, t.crmmenutanimid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.crmmenutanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.crmmenutanimmenuyemek",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmmenutanimid = c.Int(nullable: false),
                        menuyemekid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmmenutanim", t => t.crmmenutanimid, cascadeDelete: true)
                .ForeignKey("public.menuyemek", t => t.menuyemekid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.menuyemekid, t.crmmenutanimid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.menuyemek",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.menuyemekrecete",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        menuyemekid = c.Int(nullable: false),
                        receteid = c.Int(nullable: false),
                        adet = c.Int(nullable: false),
                        adetbirim = c.String(),
                        sirketid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.menuyemek", t => t.menuyemekid, cascadeDelete: true)
                .ForeignKey("public.recete", t => t.receteid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.menuyemekid, t.receteid, t.sirano }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.crmrezervasyonmenu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        rezervasyonid = c.Int(),
                        musteriid = c.Int(),
                        menuyemekid = c.Int(nullable: false),
                        adet = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        satisnoktasiid = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.menuyemek", t => t.menuyemekid, cascadeDelete: true)
                .ForeignKey("public.musteri", t => t.musteriid)
                .ForeignKey("public.rezervasyon", t => t.rezervasyonid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.musteriid, unique: false)
                .Index(t => new { t.sirketid, t.rezervasyonid, t.menuyemekid, t.adet }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.operator",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.paketulke",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        paketid = c.Int(nullable: false),
                        ulkeid = c.Int(nullable: false),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.paket", t => t.paketid, cascadeDelete: true)
                .ForeignKey("public.ulke", t => t.ulkeid, cascadeDelete: true)
                .Index(t => t.paketid, unique: false)
                .Index(t => t.ulkeid, unique: false)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.satkurumsalelogin",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        satkurumsalid = c.Int(),
                        sirano = c.Int(nullable: false),
                        kullaniciadi = c.String(),
                        kullanicisifre = c.String(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.satkurumsal", t => t.satkurumsalid)
                .Index(t => new { t.satkurumsalid, t.sirano, t.kullaniciadi, t.kullanicisifre }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi, unique: false);
            
            CreateTable(
                "public.siphrkdetayasama",
                c => new
                    {
                        id = c.Int(nullable: false),
                        pasif = c.Int(nullable: false),
                        rezervasyon = c.Boolean(),
                        check_in = c.Boolean(),
                        check_out = c.Boolean(),
                        qrcodeleme = c.Boolean(),
                        restoran = c.Boolean(),
                        pos = c.Boolean(),
                        crm = c.Boolean(),
                        spa = c.Boolean(),
                        teknik = c.Boolean(),
                        housekeeping = c.Boolean(),
                        kurulum = c.Boolean(),
                        sirano = c.Int(),
                        kullanici = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.siphrkdetay", t => t.id)
                .Index(t => t.id)
                .Index(t => t.guncellemetarihi, unique: false);
            
            AddColumn("public.hkkontrol", "aciklama", c => c.String());
            AddColumn("public.rezdetayek", "Operator_Id", c => c.Int());
            AddColumn("public.sipmik", "departmananaid", c => c.Int());
            AddColumn("public.sipmik", "kesinonay", c => c.Boolean());
            AddColumn("public.crmevent", "kayittarih", c => c.DateTime(nullable: false));
            AddColumn("public.crmevent", "sirano", c => c.Int(nullable: false));
            AddColumn("public.crmevent", "crmyorumsiraid", c => c.Int(nullable: false));
            AddColumn("public.crmevent", "crmsorumlukullaniciid", c => c.Int(nullable: false));
            AddColumn("public.crmevent", "crmbildirenkullaniciid", c => c.Int(nullable: false));
            AddColumn("public.operasyon", "rezid", c => c.Int());
            CreateIndex("public.gecelememusteri", "gecelemeid", name: "SadeceGecelemeIndex");
            CreateIndex("public.breakdowndagilim", "hrkid", name: "BreakdownHareketIndexIdindexi");
            CreateIndex("public.crmevent", new[] { "sirketid", "sirano", "crmyorumsiraid" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmevent", "crmsorumlukullaniciid");
            CreateIndex("public.crmevent", "crmbildirenkullaniciid");
            CreateIndex("public.rezdetayek", "Operator_Id");
            CreateIndex("public.rezozellik", "rezid", name: "RezOzellikRez");
            CreateIndex("public.fiyatplan", "gecelemeid", name: "FiyatPlanRezIndex");
            CreateIndex("public.operasyon", "rezid");
            CreateIndex("public.saturungrupurun", new[] { "saturungrupid", "envanterid", "urunid" }, unique: true, name: "SirketKod");
            CreateIndex("public.sipmik", new[] { "siphrkdetayid", "departmananaid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.crmevent", "crmbildirenkullaniciid", "public.kullanici", "id", cascadeDelete: true);
            AddForeignKey("public.crmevent", "crmsorumlukullaniciid", "public.kullanici", "id", cascadeDelete: true);
            AddForeignKey("public.crmevent", "crmyorumsiraid", "public.crmyorumsira", "id", cascadeDelete: true);
            AddForeignKey("public.rezdetayek", "Operator_Id", "public.operator", "id");
            AddForeignKey("public.operasyon", "rezid", "public.rez", "id");
            AddForeignKey("public.sipmik", "departmananaid", "public.departmanana", "id");
            DropColumn("public.sipmik", "departmanid");
            DropColumn("public.siphrkdetay", "satfisasama");
            DropColumn("public.saturungrupurun", "baglantikaynak");
            DropColumn("public.crmevent", "kodu");
            DropColumn("public.crmevent", "adi");
            DropColumn("public.crmevent", "pasif");
            DropTable("public.rezervasyonmenuler");
            DropTable("public.rezervasyonmenutanim");
        }
    }
}
