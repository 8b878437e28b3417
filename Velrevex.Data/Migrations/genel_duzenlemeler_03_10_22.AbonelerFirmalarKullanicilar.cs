namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_03_10_22 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.aboneler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        firma = c.Int(nullable: false),
                        kullanici = c.Int(nullable: false),
                        rol = c.Int(nullable: false),
                        abonelik_turu = c.Int(),
                        durum = c.String(),
                        aktarim_tarihi = c.DateTime(nullable: false),
                        gecerlilik = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.abonelik_planlari",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tur = c.Int(),
                        surum = c.String(),
                        ozellikler = c.String(),
                        firma = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.abonelik_planlari_turu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        abonelik_plani = c.Int(),
                        kullanici = c.Int(nullable: false),
                        yetkili_kullanici = c.Int(),
                        bastar = c.DateTime(nullable: false, precision: 6),
                        bittar = c.DateTime(nullable: false),
                        aktif = c.Boolean(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.degerlendirmeler_ve_sorular",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tur = c.Int(nullable: false),
                        aciklama = c.String(),
                        deger = c.Int(nullable: false),
                        veritarihi = c.DateTime(nullable: false),
                        gecerlilik = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.firmalar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ad = c.String(),
                        unvan = c.String(),
                        dogrulama_hata_mesaji = c.String(),
                        dogrulayan_kisi = c.Int(),
                        dogrulandi = c.Boolean(),
                        gecerlilik = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.firmatelefon",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        firma = c.Int(nullable: false),
                        no = c.Int(nullable: false),
                        aciklama = c.String(),
                        tur = c.Int(nullable: false),
                        veritarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.kullanicilar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        adsoyad = c.String(),
                        mail = c.String(),
                        pass = c.String(),
                        abonelik_tur = c.Int(),
                        son_giris = c.DateTime(),
                        son_cikis = c.DateTime(),
                        onay_durumu = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.kullanici_odemeleri",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        firma = c.Int(),
                        plan = c.Int(),
                        odeme_tipi = c.Int(),
                        odeme_basarili = c.Boolean(),
                        odendigi_tarih = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.kullanici_telefon",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        telefon = c.String(),
                        tur = c.Int(nullable: false),
                        kullanici = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.protokol_hatalar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        container_id = c.Int(nullable: false),
                        hatakod = c.Int(nullable: false),
                        message = c.String(),
                        data = c.String(),
                        ms_tarih = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.protokol_ozel_alanlar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        container_id = c.Int(nullable: false),
                        ozel_hat_bilgisi = c.String(),
                        ozel_window_bilgisi = c.String(),
                        ms_tarih = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.reportlog",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        reportgroup = c.String(unicode: false),
                        reportguid = c.String(unicode: false),
                        reportdetail = c.String(unicode: false),
                        aktarimtarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.request_limits",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        firma = c.Int(nullable: false),
                        tur = c.Int(nullable: false),
                        zaman = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.request_xml",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        request_xml = c.String(),
                        istek_tarihi = c.DateTime(nullable: false),
                        tamamlama_tarihi = c.DateTime(),
                        sonuc = c.String(),
                        islem_suresi = c.Int(nullable: false),
                        operator_id = c.String(),
                        website_name = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.ses_dosyalari",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        konusma_grup = c.String(),
                        konu_kodu = c.Int(nullable: false),
                        tur = c.Int(nullable: false),
                        dosyaadres = c.String(),
                        uzunluk = c.Int(nullable: false),
                        boyut = c.Int(nullable: false),
                        aktarma_tarihi = c.DateTime(nullable: false),
                        analiz_sonuci = c.Int(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.session_follow",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        token = c.String(),
                        zaman = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.site_error_logs",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        source_page = c.Int(nullable: false),
                        type = c.Int(nullable: false),
                        data = c.String(),
                        ip_adress = c.String(),
                        zaman = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.sistem_konusma",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tur = c.Int(nullable: false),
                        konu = c.String(unicode: false),
                        ust_kategori = c.String(unicode: false),
                        dosya_turu = c.String(unicode: false),
                        base_dosya_adres = c.String(unicode: false),
                        phone = c.String(unicode: false),
                        sorgu_kodu = c.String(unicode: false),
                        request_limit = c.Int(),
                    })
                .PrimaryKey(t => t.id);
            
        }
        
        public override void Down()
        {
            DropTable("public.sistem_konusma");
            DropTable("public.site_error_logs");
            DropTable("public.session_follow");
            DropTable("public.ses_dosyalari");
            DropTable("public.request_xml");
            DropTable("public.request_limits");
            DropTable("public.reportlog");
            DropTable("public.protokol_ozel_alanlar");
            DropTable("public.protokol_hatalar");
            DropTable("public.kullanici_telefon");
            DropTable("public.kullanici_odemeleri");
            DropTable("public.kullanicilar");
            DropTable("public.firmatelefon");
            DropTable("public.firmalar");
            DropTable("public.degerlendirmeler_ve_sorular");
            DropTable("public.abonelik_planlari_turu");
            DropTable("public.abonelik_planlari");
            DropTable("public.aboneler");
        }
    }
}
