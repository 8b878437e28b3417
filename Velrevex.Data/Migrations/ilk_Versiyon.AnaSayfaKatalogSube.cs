using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
    
namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.AnaSayfaChartlarTablos",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        AnaSayfaAlanTuru = c.Int(nullable: false),
                        AnaSayfaAlanID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.AnaSayfaPolesTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        ModelID = c.Int(nullable: false),
                        AnaSayfaID = c.Int(nullable: false),
                        PoleAnaSayfaSira = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.AnaSayfaTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        Tanim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.AnaSayfaVeriTuruTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        VeriTuruID = c.Int(nullable: false),
                        AnaSayfaID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),                        
                        Silindi = c.Boolean(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.KatalogsTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.KatalogUrunTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        UrunID = c.Int(nullable: false),
                        KatalogID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.KatalogVeriTuruTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        KatalogID = c.Int(nullable: false),
                        VeriTuruID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.MenuDilTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        MenuID = c.Int(nullable: false),
                        DilID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.MenuTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SablonSayfaTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        Dosya = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        Draftid = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SayfalarTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        SablonSayfaID = c.Int(),
                        Isim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        Draftid = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SayfaPolesTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        ModelID = c.Int(nullable: false),
                        SayfaID = c.Int(nullable: false),
                        Draftid = c.Int(nullable: false),
                        PageSayfaSira = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.ServisCiktiTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        ServisTipiID = c.Int(nullable: false),
                        MapObjesi = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.ServisCiktiDilTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        ServisCiktiID = c.Int(nullable: false),
                        DilID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.ServisCiktiTipiTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        ServisCiktiID = c.Int(nullable: false),
                        ServisTipiID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SubeTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        Isim = c.String(),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SubelerAnaSayfaTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        SubeID = c.Int(nullable: false),
                        AnaSayfaID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SubelerKatalogTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        SubeID = c.Int(nullable: false),
                        KatalogID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.SubeWidgetTables",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KayitYapanID = c.Int(nullable: false),
                        DuzenleyenID = c.Int(nullable: false),
                        SubeID = c.Int(nullable: false),
                        WidgetID = c.Int(nullable: false),
                        WebSitesiID = c.Int(nullable: false),
                        KullaniciID = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            DropTable("public.SubeWidgetTables");
            DropTable("public.SubelerKatalogTables");
            DropTable("public.SubelerAnaSayfaTables");
            DropTable("public.SubeTables");
            DropTable("public.ServisCiktiTipiTables");
            DropTable("public.ServisCiktiDilTables");
            DropTable("public.ServisCiktiTables");
            DropTable("public.SayfaPolesTables");
            DropTable("public.SayfalarTables");
            DropTable("public.SablonSayfaTables");
            DropTable("public.MenuTables");
            DropTable("public.MenuDilTables");
            DropTable("public.KatalogVeriTuruTables");
            DropTable("public.KatalogUrunTables");
            DropTable("public.KatalogsTables");
            DropTable("public.AnaSayfaVeriTuruTables");
            DropTable("public.AnaSayfaTables");
            DropTable("public.AnaSayfaPolesTables");
            DropTable("public.AnaSayfaChartlarTablos");
        }
    }
}
