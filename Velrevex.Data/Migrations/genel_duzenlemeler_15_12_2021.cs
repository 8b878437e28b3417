namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public partial class genel_duzenlemeler_15_12_2021 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "public.acentamail",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        mailislemid = c.Int(),
                        acentaid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        guncelleyenkullaniciid = c.Int(),
                        guncelleyenkullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.acenta", t => t.acentaid)
                .ForeignKey("public.mailislem", t => t.mailislemid)
                .Index(t => new { t.acentaid, t.mailislemid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.rezkvkksoru",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        rezid = c.Int(nullable: false),
                        kvkksoruid = c.Int(nullable: false),
                        musteriid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncelleyenkullaniciid = c.Int(),
                        guncelleyenkullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kvkksoru", t => t.kvkksoruid, cascadeDelete: true)
                .ForeignKey("public.musteri", t => t.musteriid, cascadeDelete: true)
                .ForeignKey("public.rez", t => t.rezid, cascadeDelete: true)
                .Index(t => new { t.rezid, t.kvkksoruid, t.musteriid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.kvkksoru",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        soru = c.String(),
                        onemsiz = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncelleyenkullaniciid = c.Int(),
                        guncelleyenkullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.acentaproforma",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        aciklama = c.String(),
                        promosyonsarttext = c.String(),
                        acentaid = c.Int(nullable: false),
                        paraid = c.Int(nullable: false),
                        cocukodemeyuzde = c.Int(nullable: false),
                        gecikmisodemefaizyuzdesi = c.Int(),
                        sirketid = c.Int(nullable: false),
                        guncelleyenkullaniciid = c.Int(),
                        guncelleyenkullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.acenta", t => t.acentaid)
                .Index(t => t.acentaid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.crmgorevatamaana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tarih = c.DateTime(nullable: false, storeType: "date"),
                        no = c.Int(nullable: false),
                        kullaniciid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncelleyenkullaniciid = c.Int(),
                        guncelleyenkullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.no }, unique: true, name: "SirketKod")
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.crmgorevatamasira",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmgorevatamaanaid = c.Int(nullable: false),
                        sirano = c.Int(nullable: false),
                        crmbildirendepartmanid = c.Int(),
                        crmsorumludepartmanid = c.Int(nullable: false),
                        odaid = c.Int(),
                        personelid = c.Int(),
                        aciklama = c.String(),
                        crmbilonemturuid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        guncelleyenkullaniciid = c.Int(),
                        guncelleyenkullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmdepartman", t => t.crmbildirendepartmanid)
                .ForeignKey("public.crmbilonemturu", t => t.crmbilonemturuid)
                .ForeignKey("public.crmgorevatamaana", t => t.crmgorevatamaanaid, cascadeDelete: true)
                .ForeignKey("public.crmdepartman", t => t.crmsorumludepartmanid, cascadeDelete: true)
                .ForeignKey("public.oda", t => t.odaid)
                .ForeignKey("public.personel", t => t.personelid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.crmgorevatamaanaid, t.sirano }, unique: true, name: "SirketKod")
                .Index(t => t.crmbildirendepartmanid)
                .Index(t => t.crmsorumludepartmanid)
                .Index(t => t.odaid)
                .Index(t => t.personelid)
                .Index(t => t.crmbilonemturuid)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.acenta", "schauinslandkodu", c => c.String());
            AddColumn("public.gecelemedetayek", "fiyatformul", c => c.String());
            AddColumn("public.upgradehrk", "upgradeodafiyatid", c => c.Int());
            AddColumn("public.sirketbilgi", "pegashotelcode", c => c.String());
            AddColumn("public.sirketbilgi", "destination", c => c.String());
            CreateIndex("public.gecelememusteri", "musteriid", unique: false, name: "SadeceMusteriIdIndex");
            CreateIndex("public.geceleme", "gun", name: "IndexSadeceGun");
            CreateIndex("public.geceleme", "odaid", name: "IndexSadeceOdaId");
            CreateIndex("public.depkod", "departmantipi", name: "IndexSadeceDepartmanTipi");
            CreateIndex("public.hrk", "tarih", name: "IndexSadeceTarih");
            CreateIndex("public.hrk", "islemtipi", name: "IndexSadeceIslemTipi");
            CreateIndex("public.upgradehrk", "upgradeodafiyatid");
            AddForeignKey("public.upgradehrk", "upgradeodafiyatid", "public.upgradeodafiyat", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.crmgorevatamaana", "sirketid", "public.sirket");
            DropForeignKey("public.crmgorevatamaana", "kullaniciid", "public.kullanici");
            DropForeignKey("public.crmgorevatamasira", "sirketid", "public.sirket");
            DropForeignKey("public.crmgorevatamasira", "personelid", "public.personel");
            DropForeignKey("public.crmgorevatamasira", "odaid", "public.oda");
            DropForeignKey("public.crmgorevatamasira", "crmsorumludepartmanid", "public.crmdepartman");
            DropForeignKey("public.crmgorevatamasira", "crmgorevatamaanaid", "public.crmgorevatamaana");
            DropForeignKey("public.crmgorevatamasira", "crmbilonemturuid", "public.crmbilonemturu");
            DropForeignKey("public.crmgorevatamasira", "crmbildirendepartmanid", "public.crmdepartman");
            DropForeignKey("public.acentaproforma", "acentaid", "public.acenta");
            DropForeignKey("public.acentamail", "mailislemid", "public.mailislem");
            DropForeignKey("public.upgradehrk", "upgradeodafiyatid", "public.upgradeodafiyat");
            DropForeignKey("public.rezkvkksoru", "rezid", "public.rez");
            DropForeignKey("public.rezkvkksoru", "musteriid", "public.musteri");
            DropForeignKey("public.rezkvkksoru", "kvkksoruid", "public.kvkksoru");
            DropForeignKey("public.kvkksoru", "sirketid", "public.sirket");
            DropForeignKey("public.acentamail", "acentaid", "public.acenta");
            DropIndex("public.crmgorevatamasira", new[] { "guncellemetarihi" });
            DropIndex("public.crmgorevatamasira", new[] { "crmbilonemturuid" });
            DropIndex("public.crmgorevatamasira", new[] { "personelid" });
            DropIndex("public.crmgorevatamasira", new[] { "odaid" });
            DropIndex("public.crmgorevatamasira", new[] { "crmsorumludepartmanid" });
            DropIndex("public.crmgorevatamasira", new[] { "crmbildirendepartmanid" });
            DropIndex("public.crmgorevatamasira", "SirketKod");
            DropIndex("public.crmgorevatamaana", new[] { "guncellemetarihi" });
            DropIndex("public.crmgorevatamaana", new[] { "kullaniciid" });
            DropIndex("public.crmgorevatamaana", "SirketKod");
            DropIndex("public.acentaproforma", new[] { "guncellemetarihi" });
            DropIndex("public.acentaproforma", new[] { "acentaid" });
            DropIndex("public.upgradehrk", new[] { "upgradeodafiyatid" });
            DropIndex("public.kvkksoru", new[] { "guncellemetarihi" });
            DropIndex("public.kvkksoru", "SirketKod");
            DropIndex("public.rezkvkksoru", new[] { "guncellemetarihi" });
            DropIndex("public.rezkvkksoru", "SirketKod");
            DropIndex("public.hrk", "IndexSadeceIslemTipi");
            DropIndex("public.hrk", "IndexSadeceTarih");
            DropIndex("public.depkod", "IndexSadeceDepartmanTipi");
            DropIndex("public.geceleme", "IndexSadeceOdaId");
            DropIndex("public.geceleme", "IndexSadeceGun");
            DropIndex("public.gecelememusteri", "SadeceMusteriIdIndex");
            DropIndex("public.acentamail", new[] { "guncellemetarihi" });
            DropIndex("public.acentamail", "SirketKod");
            DropColumn("public.sirketbilgi", "destination");
            DropColumn("public.sirketbilgi", "pegashotelcode");
            DropColumn("public.upgradehrk", "upgradeodafiyatid");
            DropColumn("public.gecelemedetayek", "fiyatformul");
            DropColumn("public.acenta", "schauinslandkodu");
            DropTable("public.crmgorevatamasira");
            DropTable("public.crmgorevatamaana");
            DropTable("public.acentaproforma");
            DropTable("public.kvkksoru");
            DropTable("public.rezkvkksoru");
            DropTable("public.acentamail");
        }
    }
}
