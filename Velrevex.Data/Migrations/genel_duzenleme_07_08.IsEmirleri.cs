namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class genel_duzenleme_07_08 : DbMigration
    {
        public override void Up()
        {
            DropTable("dbo.PersonelTuretimKayitlari");
            
            CreateTable(
                "dbo.Birimler",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        SubeId = c.Int(nullable: false),
                        Baslik = c.String(nullable: false),
                        TanimliSure = c.Double(),
                        TanimliTezgahId = c.Int(nullable: false),
                        TanimliEleman = c.Int(nullable: false),
                        TanimliPersonel = c.Int(nullable: false),
                        TanimliVardiya = c.Int(nullable: false),
                        TanimliVardiyaBaslama = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.UretimTakip",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AktifIsEmriId = c.Int(nullable: false),
                        AktifBirimId = c.Int(nullable: false),
                        TezgahDurumu = c.Boolean(nullable: false),
                        YaklasikGirilenAdet = c.Int(nullable: false),
                        YaklasikUretilenAdet = c.Int(nullable: false),
                        OrtalamaAdetSuresi = c.Double(nullable: false),
                        SikisikAdetSayisi = c.Int(nullable: false),
                        HataEkleyenId = c.Int(nullable: false),
                        TespitAdedi = c.Int(nullable: false),
                        SorumluPersonelId = c.Int(nullable: false),
                        KayitTarihSaat = c.DateTime(nullable: false, precision: 6),
                        KayitAdedi = c.Int(nullable: false),
                        BiterAdedi = c.Int(nullable: false),
                        HurdaAdedi = c.Int(nullable: false),
                        YrdAdedi = c.Int(nullable: false),
                        HataTuruId = c.Int(nullable: false),
                        HurdaNedeni = c.String(nullable: false),
                        ToplamaTarihi = c.DateTime(nullable: false, precision: 6),
                        YrdOnay = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ZimmetPersonel",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ZimmetFormuId = c.Int(nullable: false),
                        ZimmetAlanPersonelId = c.Int(nullable: false),
                        ZimmetVerilenPersonelId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.HataTurleri",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Baslik = c.String(nullable: false),
                        Aciklama = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        EkleyenId = c.Int(nullable: false),
                        GuncelleyenId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.TezgahTanimlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BirimId = c.Int(nullable: false),
                        TezgahNo = c.Int(nullable: false),
                        Kapasite = c.Double(),
                        EkleyenId = c.Int(nullable: false),
                        GuncelleyenId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.UrunTanimlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KategoriId = c.Int(nullable: false),
                        BirimSure = c.Double(nullable: false),
                        MinStok = c.Int(nullable: false),
                        MaxStok = c.Int(nullable: false),
                        SiraNo = c.Int(nullable: false),
                        Kod = c.String(nullable: false),
                        Aciklama = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        EkleyenId = c.Int(nullable: false),
                        GuncelleyenId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.VardiyaPlanlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BirimId = c.Int(nullable: false),
                        VardiyaId = c.Int(nullable: false),
                        PersonelSayisi = c.Int(nullable: false),
                        Sure = c.Double(nullable: false),
                        EkleyenId = c.Int(nullable: false),
                        GuncelleyenId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.HurdaNedenleri",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BirimId = c.Int(nullable: false),
                        Baslik = c.String(nullable: false),
                        Aciklama = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        EkleyenId = c.Int(nullable: false),
                        GuncelleyenId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.TezgahAyarlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        TezgahId = c.Int(nullable: false),
                        BirimId = c.Int(nullable: false),
                        IsEmriId = c.Int(nullable: false),
                        HedefSure = c.Double(nullable: false),
                        OrtalamaSure = c.Double(nullable: false),
                        Otomatik = c.Boolean(nullable: false),
                        Bildirim = c.Boolean(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.PersonelVardiyalari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PersonelId = c.Int(),
                        BirimId = c.Int(),
                        TezgahId = c.Int(),
                        VardiyaId = c.Int(),
                        Tarih = c.DateTime(nullable: false),
                        CalismaSuresi = c.Time(nullable: false, precision: 6),
                        OnaylayanId = c.Int(),
                        EkleyenId = c.Int(nullable: false),
                        GuncelleyenId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            AddColumn("dbo.IsEmirleri", "AktifBirimId", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "AktifUretimTakipId", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "KapatilmaSebebi", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "KayitAdedi", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "HataAdedi", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "BiterAdedi", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "IsEmriSuresi", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "EfektifZaman", c => c.Time(nullable: false, precision: 6));
            AddColumn("dbo.IsEmirleri", "YrdAdedi", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "OrtalamaAdetSuresi", c => c.Double(nullable: false));
            AddColumn("dbo.IsEmirleri", "KalanAdet", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "ToplamaTarihi", c => c.DateTime(nullable: false));
            AddColumn("dbo.IsEmirleri", "ToplayanId", c => c.Int(nullable: false));
            AddColumn("dbo.IsEmirleri", "YrdOnay", c => c.Boolean(nullable: false));
            AlterColumn("dbo.IsEmirleri", "BitisTarih", c => c.DateTime(nullable: false));
            
            CreateTable(
                "dbo.PersonelTuretimKayitlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UretimTakipId = c.Int(nullable: false),
                        PersonelId = c.Int(nullable: false),
                        VardiyaBaslangic = c.Time(precision: 6),
                        VardiyaBitis = c.Time(precision: 6),
                        IslemBaslangic = c.DateTime(nullable: false, precision: 6),
                        IslemBitis = c.DateTime(nullable: false, precision: 6),
                        YapilanIslem = c.Int(nullable: false),
                        Toplanan = c.Boolean(nullable: false),
                        KayitAdedi = c.Int(nullable: false),
                        HataAdedi = c.Int(nullable: false),
                        BiterAdedi = c.Int(nullable: false),
                        Onaylayan = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
    }
}
