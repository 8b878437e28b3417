namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_03_10_22 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.Izins",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PersonelId = c.Int(nullable: false),
                        IzinTurId = c.Int(nullable: false),
                        BaslangicTarih = c.DateTime(nullable: false),
                        BaslangicSaat = c.Time(nullable: false, precision: 6),
                        BaslangicYil = c.Int(nullable: false),
                        BitisTarih = c.DateTime(nullable: false),
                        BitisSaat = c.Time(nullable: false, precision: 6),
                        BitisYil = c.Int(nullable: false),
                        IzinSuresi = c.Double(nullable: false),
                        Sure = c.Int(nullable: false),
                        IzinNot = c.String(maxLength: 255),
                        YapilanIs = c.String(maxLength: 255),
                        IzinYil = c.Int(nullable: false),
                        IzinKabulTarih = c.DateTime(nullable: false),
                        IzinRedNot = c.String(maxLength: 255),
                        IzinKabulPersonelId = c.Int(nullable: false),
                        IzinOnayla = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.IzinTurs",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Ad = c.String(nullable: false, maxLength: 128),
                        Kod = c.String(),
                        AktifMi = c.Boolean(),
                    })
                .PrimaryKey(t => t.Id);
            
            AddColumn("dbo.Potansiyels", "SirketId", c => c.Int(nullable: false));
            AddColumn("dbo.Gorevs", "SirketId", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SicakSatisEscore", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "SicakSatisEhataPayi", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "SicakSatisEfark", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "SoguksatisEscore", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "SoguksatisEhataPayi", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "SoguksatisEfark", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "TeklifHazirlamaEscore", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "TeklifHazirlamaEhataPayi", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "TeklifHazirlamaEfark", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "TeklifSonuclanmaEscore", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "TeklifSonuclanmaEhataPayi", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "TeklifSonuclanmaEfark", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "CrmEscore", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "CrmEhataPayi", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "CrmEfark", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("dbo.Potansiyels", "BireyselYaklasan", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "KurumsalYaklasan", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "MailEscore", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "MailEhataPayi", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "MailEfark", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "BtoBescore", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "BtoBehataPayi", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "BtoBefark", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "PotansiyelRenkId", c => c.Int(nullable: false));
            AlterColumn("dbo.BilgiTekliks", "SiparisteKullanilanTeklifId", c => c.Int(nullable: false));
            AlterColumn("dbo.BilgiTekliks", "SonaErisimTarihi", c => c.DateTime(nullable: false, storeType: "date"));
            AlterColumn("dbo.BilgiTekliks", "KolayGelirliFirsatlarGosterilsin", c => c.Boolean(nullable: false));
            AlterColumn("dbo.Gorevs", "GorevDurumId", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SicakSatisscore", c => c.Decimal(nullable: false, precision: 29, scale: 16));
            AlterColumn("dbo.Potansiyels", "SoguksatisScore", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            CreateIndex("dbo.Potansiyels", "SirketId");
        }
        
        public override void Down()
        {
            DropIndex("dbo.Potansiyels", new[] { "SirketId" });
            AlterColumn("dbo.Potansiyels", "SoguksatisScore", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SicakSatisscore", c => c.Int(nullable: false));
            AlterColumn("dbo.Gorevs", "GorevDurumId", c => c.Int());
            AlterColumn("dbo.BilgiTekliks", "KolayGelirliFirsatlarGosterilsin", c => c.Boolean());
            AlterColumn("dbo.BilgiTekliks", "SonaErisimTarihi", c => c.DateTime());
            AlterColumn("dbo.BilgiTekliks", "SiparisteKullanilanTeklifId", c => c.Int());
            AlterColumn("dbo.Potansiyels", "PotansiyelRenkId", c => c.Int());
            AlterColumn("dbo.Potansiyels", "BtoBefark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "BtoBehataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "BtoBescore", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "MailEfark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "MailEhataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "MailEscore", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "KurumsalYaklasan", c => c.Int());
            AlterColumn("dbo.Potansiyels", "BireyselYaklasan", c => c.Int());
            AlterColumn("dbo.Potansiyels", "CrmEfark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "CrmEhataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "CrmEscore", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "TeklifSonuclanmaEfark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "TeklifSonuclanmaEhataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "TeklifSonuclanmaEscore", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "TeklifHazirlamaEfark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "TeklifHazirlamaEhataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "TeklifHazirlamaEscore", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SoguksatisEfark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SoguksatisEhataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SoguksatisEscore", c => c.Boolean(nullable: false));
            AlterColumn("dbo.Potansiyels", "SicakSatisEfark", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SicakSatisEhataPayi", c => c.Int(nullable: false));
            AlterColumn("dbo.Potansiyels", "SicakSatisEscore", c => c.Int(nullable: false));
            DropColumn("dbo.Gorevs", "SirketId");
            DropColumn("dbo.Potansiyels", "SirketId");
            DropTable("dbo.IzinTurs");
            DropTable("dbo.Izins");
        }
    }
}
