namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.kitabim_turu",
                c => new
                    {
                        kiturid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        ktturbd = c.String(nullable: false),
                        ktturgrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kiturid);
            
            CreateTable(
                "public.kitabim_yazar",
                c => new
                    {
                        kytyzid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        ktyzadi = c.String(nullable: false),
                        ktyzsoyadi = c.String(nullable: false),
                        ktyzgrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kytyzid);
            
            CreateTable(
                "public.kitabim_tur",
                c => new
                    {
                        kturid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kturadi = c.String(nullable: false),
                        kturgrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kturid);
            
            CreateTable(
                "public.kitabim_tadboy",
                c => new
                    {
                        ktid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        ktadi = c.String(),
                        ktboy = c.Int(),
                        ktbas = c.Int(),
                        ktson = c.Int(),
                        ktgrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.ktid);
            
            CreateTable(
                "public.kitabim_stok",
                c => new
                    {
                        ksid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        ksfis = c.Int(nullable: false),
                        kskalemsira = c.Int(nullable: false),
                        ksmiktar = c.Int(nullable: false),
                        kstip = c.Int(nullable: false),
                        ksgir = c.Int(),
                        kscik = c.Int(),
                        ksfiyat = c.Int(nullable: false),
                        kpid = c.Int(),
                        iac = c.Int(nullable: false),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.ksid);
            
            CreateTable(
                "public.kitabim_sube",
                c => new
                    {
                        ssid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        sskod = c.Int(nullable: false),
                        ssuid = c.Int(nullable: false),
                        ssadi = c.String(nullable: false),
                        ssadr = c.String(),
                        sstel = c.String(),
                        ssgsm1 = c.Int(),
                        ssgsm2 = c.Int(),
                        sssnf = c.Int(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.ssid);
            
            CreateTable(
                "public.kitabim_pasif_kayit",
                c => new
                    {
                        kpid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kpid);
            
            CreateTable(
                "public.kitabim_kayit",
                c => new
                    {
                        kkid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kktipi = c.Int(nullable: false),
                        kktarih = c.Int(nullable: false),
                        kksube = c.Int(),
                        kkmusteri = c.Int(),
                        kkaciklama = c.String(),
                        kkturu = c.Int(),
                        kkref = c.String(),
                        kkpreid = c.Int(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkid);
            
            CreateTable(
                "public.kitabim_kasa_hareket",
                c => new
                    {
                        kkhid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kkcid = c.Int(nullable: false),
                        kkhtip = c.Int(nullable: false),
                        kkhkrd = c.Double(nullable: false),
                        kkhbrc = c.Double(nullable: false),
                        kkhkur = c.Double(nullable: false),
                        kkhaciklama = c.String(),
                        kkhpid = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkhid);
            
            CreateTable(
                "public.kitabim_kasa",
                c => new
                    {
                        kkcid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kkcadi = c.String(nullable: false),
                        kkcaciklama = c.String(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkcid);
            
            CreateTable(
                "public.kitabim_kasa_dvz_hrk",
                c => new
                    {
                        kkdhid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kkcid = c.Int(nullable: false),
                        kkhtip = c.Int(nullable: false),
                        kkdhkrd = c.Double(nullable: false),
                        kkdhbrc = c.Double(nullable: false),
                        kkdhdvz = c.Int(nullable: false),
                        kkdhkur = c.Double(nullable: false),
                        kkdhaciklama = c.String(),
                        kkdhpid = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkdhid);
            
            CreateTable(
                "public.kitabim_kardes_kitap_baglanti",
                c => new
                    {
                        kkbid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        ktid1 = c.Int(nullable: false),
                        ktid2 = c.Int(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkbid);
            
            CreateTable(
                "public.kitabim_kargo_firma",
                c => new
                    {
                        kkid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kkadi = c.String(nullable: false),
                        kkgrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkid);
            
            CreateTable(
                "public.kitabim_fis",
                c => new
                    {
                        kfid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kftipi = c.Int(nullable: false),
                        kftarih = c.Int(nullable: false),
                        kfziftarih = c.DateTime(nullable: false),
                        kffno = c.Int(nullable: false),
                        kfsube = c.Int(nullable: false),
                        kfmusteri = c.Int(nullable: false),
                        kfoduemusteri = c.Int(nullable: false),
                        kfkargo = c.Int(nullable: false),
                        kfaciklama = c.String(),
                        kfrefno = c.String(),
                        kfgenel = c.Int(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kfid);
            
            CreateTable(
                "public.kitabim_fatura_sube_hareket",
                c => new
                    {
                        kfshid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kfsfisid = c.Int(nullable: false),
                        kfsskod = c.Int(nullable: false),
                        kfsadet = c.Int(nullable: false),
                        kfspid = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kfshid);
            
            CreateTable(
                "public.kitabim_fatura_detay",
                c => new
                    {
                        kfdid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kfdfisid = c.Int(nullable: false),
                        kfdstokid = c.Int(nullable: false),
                        kfdmiktar = c.Double(nullable: false),
                        kfdskno = c.String(),
                        kfdfiyati = c.Int(nullable: false),
                        kfdiskontooran = c.Int(),
                        kyuzdeiskonto = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kfdid);
            
            CreateTable(
                "public.kitabim_fatura_dongu",
                c => new
                    {
                        kfdid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kfdfisid = c.Int(nullable: false),
                        kfdhesapid = c.Int(nullable: false),
                        kfdmiktar = c.Int(nullable: false),
                        kfdbrutkrd = c.Int(nullable: false),
                        kfdbrutbrc = c.Int(nullable: false),
                        kfdkur = c.Int(nullable: false),
                        kfdfirmaid = c.Int(nullable: false),
                        kfdaciklama = c.String(),
                        kfdpid = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kfdid);
            
            CreateTable(
                "public.kitabim_fatura_alt_detay",
                c => new
                    {
                        kfdid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kfdfisid = c.Int(nullable: false),
                        kfdigl = c.Int(nullable: false),
                        kfdiglaciklama = c.String(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kfdid);
            
            CreateTable(
                "public.kitabim_dongu_firma",
                c => new
                    {
                        kkid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kkadi = c.String(nullable: false),
                        kkgrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kkid);
            
            CreateTable(
                "public.kitabim_dongu_hesap",
                c => new
                    {
                        khid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kkno = c.String(),
                        khbaslik = c.String(),
                        khadi = c.String(),
                        kdsoyadi = c.String(),
                        khsdate = c.Int(),
                        khedate = c.Int(),
                        khgun = c.String(),
                        khkrdvadein = c.Int(),
                        khkrdvadesaat = c.Int(),
                        khbrcvadein = c.Int(),
                        khbrcvadesaat = c.Int(),
                        khiskonto = c.Double(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.khid);
            
            CreateTable(
                "public.kitabim_donem",
                c => new
                    {
                        kdid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kdadi = c.String(),
                        kdsdate = c.Int(nullable: false),
                        kdedate = c.Int(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kdid);
            
            CreateTable(
                "public.kitabim_dongu_onbellek",
                c => new
                    {
                        kdoid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kdostokid = c.Int(nullable: false),
                        kdosgun = c.Int(nullable: false),
                        kdofirmaid = c.Int(nullable: false),
                        kdomiktar = c.Int(nullable: false),
                        kdofiyat = c.Int(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kdoid);
            
            CreateTable(
                "public.kitabim_cari",
                c => new
                    {
                        kcid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kcadi = c.String(nullable: false),
                        kcadr = c.String(),
                        kctelefon = c.String(),
                        kcgsm = c.String(),
                        kcfax = c.String(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kcid);
            
            CreateTable(
                "public.kitabim_birim",
                c => new
                    {
                        kbid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kskod = c.String(nullable: false),
                        ksadi = c.String(nullable: false),
                        ksurl = c.String(),
                        ksfiyat = c.Int(nullable: false),
                        kdvoran = c.Int(),
                        kskdv = c.Int(),
                        isblm = c.Int(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kbid);
            
            CreateTable(
                "public.kitabim_basim_evi",
                c => new
                    {
                        kbeid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kbeadi = c.String(nullable: false),
                        kbegrp = c.String(),
                        durum = c.Boolean(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kbeid);
            
            CreateTable(
                "public.kitabim_acl",
                c => new
                    {
                        aid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        auserid = c.Int(nullable: false),
                        aformid = c.String(nullable: false),
                        aread = c.Boolean(),
                        awrite = c.Boolean(),
                        aupdate = c.Boolean(),
                        aremove = c.Boolean(),
                        agroupid = c.String(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.aid);
            
            CreateTable(
                "public.kitabim_kitap",
                c => new
                    {
                        ktid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        ktadi = c.String(nullable: false),
                        ktaciklama = c.String(nullable: false),
                        ktbarkod = c.String(),
                        ktyazar = c.Int(),
                        ktturu = c.Int(),
                        ktbpsene = c.Int(nullable: false),
                        kttadi = c.Int(nullable: false),
                        ktnocs = c.Int(nullable: false),
                        ktno = c.Int(nullable: false),
                        ktbkforo = c.Int(nullable: false),
                        ktormiktar = c.Int(),
                        ktdvzfiyat = c.Int(),
                        ktbasimevi = c.Int(),
                        ktbosgun = c.Int(),
                        ktbaskimiktari = c.Int(nullable: false),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.ktid);
            
            CreateTable(
                "public.kitabim_kullanci",
                c => new
                    {
                        kulid = c.Int(nullable: false, identity: true),
                        ekbilgi = c.Int(nullable: false),
                        tekbilgi = c.Int(),
                        kuladi = c.String(nullable: false),
                        ksifre = c.String(nullable: false),
                        kslad = c.Int(),
                        ksoyad = c.Int(),
                        gecerlilik = c.Boolean(),
                        satisfm = c.Boolean(),
                        satisfr1m = c.Boolean(),
                        satisfr2m = c.Boolean(),
                        siparism = c.Boolean(),
                        stokm = c.Boolean(),
                        kasam = c.Boolean(),
                        bankam = c.Boolean(),
                        raporm = c.Boolean(),
                        kitapm = c.Boolean(),
                        dongum = c.Boolean(),
                        karm = c.Boolean(),
                        hedefm = c.Boolean(),
                        pasifrftrm = c.Boolean(),
                        pasifsiprsm = c.Boolean(),
                        pasifkontrlm = c.Boolean(),
                        profilm = c.Boolean(),
                        ayarlarm = c.Boolean(),
                        round = c.Int(),
                        kayittarihi = c.Int(),
                        kayitsure = c.DateTime(nullable: false),
                        kaydeden = c.Int(),
                    })
                .PrimaryKey(t => t.kulid);
        }
    }
}
