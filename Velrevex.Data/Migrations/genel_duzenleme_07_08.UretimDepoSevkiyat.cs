namespace Velrevex.Data.Migrations;
using Model;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.SqlTypes;
using System.Linq;
[GeneratedCode("EntityFramework.Migrations", "6.4.0")]
public sealed partial class genel_duzenleme_07_08 : DbMigration
{
    public override void Up()
    {
        CreateTable(
            "tanim.Uretim_Tarihi_Ayar",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Malzeme_Id = c.Int(nullable: false),
                    Uretim_Tarihi_Dus = c.Int(nullable: false),
                    Son_Kullanma_Tarihi_Dus = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("tnm.Malzeme", t => t.Malzeme_Id)
            .Index(t => t.Malzeme_Id);
        CreateTable(
            "tnm.Uretim_Emri_Tarih_Ayar",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Uretim_Emri_Id = c.Int(nullable: false),
                    Uretim_Tarihi_Dus = c.Int(nullable: false),
                    Son_Kullanma_Tarihi_Dus = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Uretim_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    User_Id = c.Int(nullable: false),
                    Tezgah_No = c.String(),
                    Durum = c.Int(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("tnm.Uretim_Emri", t => t.Uretim_Emri_Id)
            .ForeignKey("usr.Velrevex_User", t => t.User_Id)
            .Index(t => t.Uretim_Emri_Id)
            .Index(t => t.User_Id);
        CreateTable(
            "tnm.Uretim_Tarihi_Tanim",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Uretim_Emri_Id = c.Int(nullable: false),
                    Uretim_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Son_Kullanma_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    User_Id = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Onay_Durum = c.Int(nullable: false),
                    Onaylayan_User_Id = c.Int(),
                    Onay_Tarihi = c.DateTime(),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("tnm.Uretim_Emri", t => t.Uretim_Emri_Id)
            .ForeignKey("usr.Velrevex_User", t => t.Onaylayan_User_Id)
            .ForeignKey("usr.Velrevex_User", t => t.User_Id)
            .Index(t => t.Uretim_Emri_Id)
            .Index(t => t.User_Id)
            .Index(t => t.Onaylayan_User_Id);
        CreateTable(
            "rpr.Depo",
            c => new
                {
                    Stok_Kodu = c.Int(nullable: false),
                    Adi = c.String(),
                    Mamul = c.Boolean(nullable: false),
                    Yari_Mamul = c.Boolean(nullable: false),
                    Hurda = c.Boolean(nullable: false),
                    Alt_Depo = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Stok_Kodu);
        CreateTable(
            "tanim.Malzeme_Siniflama_Kosul",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Malzeme_Id = c.Int(nullable: false),
                    Kosul_Sira = c.Int(nullable: false),
                    Ic_Ebat_1 = c.Int(),
                    Ic_Ebat_2 = c.Int(),
                    Dis_Ebat = c.Int(),
                    Rulman_Cesidi_Id = c.Int(),
                    Atanacak_Malzeme_Id = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("tnm.Malzeme", t => t.Atanacak_Malzeme_Id)
            .ForeignKey("tnm.Malzeme", t => t.Malzeme_Id)
            .ForeignKey("tanim.Rulman_Cesidi", t => t.Rulman_Cesidi_Id)
            .Index(t => t.Malzeme_Id)
            .Index(t => t.Rulman_Cesidi_Id)
            .Index(t => t.Atanacak_Malzeme_Id);
        CreateTable(
            "tanim.Rulman_Cesidi",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Ust_Rulman_Cesidi_Id = c.Int(nullable: false),
                    Kod = c.String(),
                    Ad = c.String(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Alt_Cesit_Var = c.Boolean(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tanim.Paket_Tipi_Ayar",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Depo_Stok_Kodu = c.Int(nullable: false),
                    Malzeme_Id = c.Int(nullable: false),
                    Paket_Tipi_Id = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("rpr.Depo", t => t.Depo_Stok_Kodu)
            .ForeignKey("tnm.Malzeme", t => t.Malzeme_Id)
            .ForeignKey("tanim.Paket_Tipi", t => t.Paket_Tipi_Id)
            .Index(t => t.Depo_Stok_Kodu)
            .Index(t => t.Malzeme_Id)
            .Index(t => t.Paket_Tipi_Id);
        CreateTable(
            "rpr.Depo_Lokasyon",
            c => new
                {
                    No = c.Int(nullable: false),
                    Ad = c.String(),
                    Aktif_Pasif = c.Boolean(nullable: false),
                    Depo_Stok_Kodu = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Kaydeden_User_Id = c.Int(nullable: false),
                    Son_Islem_Tarihi = c.DateTime(storeType: "date"),
                    Son_Islem_User_Id = c.Int(),
                })
            .PrimaryKey(t => t.No)
            .ForeignKey("usr.Velrevex_User", t => t.Kaydeden_User_Id)
            .ForeignKey("rpr.Depo", t => t.Depo_Stok_Kodu)
            .ForeignKey("usr.Velrevex_User", t => t.Son_Islem_User_Id)
            .Index(t => t.Depo_Stok_Kodu)
            .Index(t => t.Kaydeden_User_Id)
            .Index(t => t.Son_Islem_User_Id);
        CreateTable(
            "tnm.Uretim_Emri_Cevrim_Turu",
            c => new
                {
                    Uretim_Emri_No = c.Int(nullable: false),
                    Cevrim_Turu_Id = c.Int(nullable: false),
                    Operator_Id = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => new { t.Uretim_Emri_No, t.Cevrim_Turu_Id })
            .ForeignKey("tnm.Cevrim_Turu", t => t.Cevrim_Turu_Id)
            .ForeignKey("tnm.Uretim_Emri", t => t.Uretim_Emri_No)
            .ForeignKey("tnm.Personel", t => t.Operator_Id)
            .Index(t => t.Uretim_Emri_No)
            .Index(t => t.Cevrim_Turu_Id)
            .Index(t => t.Operator_Id);
        CreateTable(
            "tnm.Cevrim_Turu",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Kod = c.String(),
                    Ad = c.String(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "rpr.Depo_WMS_Tip",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Ad = c.String(),
                    Akif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tnm.Manuel_Gecici_Uretim_Giris_Satir",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Uretim_Emri_Id = c.Int(nullable: false),
                    Uretim_Giris_Tipi = c.Int(nullable: false),
                    User_Id = c.Int(nullable: false),
                    Palet_Sayisi = c.Int(nullable: false),
                    Birim_Miktar_Ic_Barkod = c.Int(nullable: false),
                    Birim_Miktar_Paket_Ici = c.Int(nullable: false),
                    Birim_Miktar_Birim = c.Int(nullable: false),
                    Toplam_Miktar_Birim = c.Int(nullable: false),
                    Uretim_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Uretim_Saati = c.Time(nullable: false, precision: 6),
                    Palet_Tipi_Id = c.Int(nullable: false),
                    Depo_Stok_Kodu = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Kuyruk = c.Boolean(nullable: false),
                    Makine_No = c.Int(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("rpr.Depo", t => t.Depo_Stok_Kodu)
            .ForeignKey("tanim.Paket_Tipi", t => t.Palet_Tipi_Id)
            .ForeignKey("tnm.Uretim_Emri", t => t.Uretim_Emri_Id)
            .ForeignKey("usr.Velrevex_User", t => t.User_Id)
            .Index(t => t.Uretim_Emri_Id)
            .Index(t => t.User_Id)
            .Index(t => t.Palet_Tipi_Id)
            .Index(t => t.Depo_Stok_Kodu);
        CreateTable(
            "tnm.Zaman_Ayiklama_Tanim",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Ad = c.String(nullable: false),
                    Zaman_Ayiklama_Durumu = c.Int(nullable: false),
                    Zaman_Ayiklama_Ek_Kodu = c.Int(nullable: false),
                    Zaman_Ayiklama_Araligi = c.Int(nullable: false),
                    Tezgah_Bildirim_Zamani = c.Int(nullable: false),
                    Saniye_Grubu = c.Int(nullable: false),
                    Uretim = c.Boolean(nullable: false),
                    Periyodik = c.Boolean(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tnm.Kalite_Kontrol_Tip_CheckList",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Malzeme_Id = c.Int(nullable: false),
                    Paket_Tip_Id = c.Int(nullable: false),
                    Rulman_Cesidi_Id = c.Int(nullable: false),
                    Etiket = c.Boolean(nullable: false),
                    Ambalaj = c.Boolean(nullable: false),
                    Tabela = c.Boolean(nullable: false),
                    Miktar = c.Boolean(nullable: false),
                    Uretici_Bilgisi = c.Boolean(nullable: false),
                    Aciklamalar = c.Boolean(nullable: false),
                    Kalite_Kontrol_Tip_Id = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("tnm.Malzeme", t => t.Malzeme_Id)
            .ForeignKey("tanim.Paket_Tipi", t => t.Paket_Tip_Id)
            .Index(t => t.Malzeme_Id)
            .Index(t => t.Paket_Tip_Id);
        CreateTable(
            "tnm.Tezgah_Tanim",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Kod = c.String(),
                    Depo_Stok_Kodu = c.Int(nullable: false),
                    Malzeme_Id = c.Int(nullable: false),
                    Paket_Tipi_Id = c.Int(),
                    Rulman_Cesidi_Id = c.Int(),
                    Sira = c.Int(nullable: false),
                    Ad = c.String(nullable: false),
                    Aciklama = c.String(),
                    Otomatik = c.Boolean(nullable: false),
                    User_Id = c.Int(nullable: false),
                    Son_Islem_User_Id = c.Int(),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tnm.Uretim_Giris_Satir",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Uretim_Emri_Id = c.Int(),
                    Palet_Sayisi = c.Int(),
                    Birim_Miktar = c.Int(),
                    Toplam_Miktar = c.Int(),
                    Palet_Tipi_Id = c.Int(),
                    Uretim_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Uretim_Saati = c.Time(nullable: false, precision: 6, storeType: "time"),
                    Depo_Stok_Kodu = c.Int(),
                    Makine_No = c.Int(),
                    Tezgah_No = c.String(),
                    Durum = c.Int(nullable: false),
                    User_Id = c.Int(),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tanim.Ariza_Tipi",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Ad = c.String(nullable: false),
                    Kod = c.String(),
                    Alt_Kirilim_Var = c.Boolean(nullable: false),
                    Seviye = c.Int(nullable: false),
                    Ust_Id = c.Int(),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tanim.Hurda_Nedeni",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Ad = c.String(nullable: false),
                    Kod = c.String(),
                    Alt_Kirilim_Var = c.Boolean(nullable: false),
                    Seviye = c.Int(nullable: false),
                    Ust_Id = c.Int(),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tnm.Uretim_Tarihi_Degisiklik",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Tezgah_No = c.String(),
                    Uretim_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    Son_Kullanma_Tarihi = c.DateTime(nullable: false, storeType: "date"),
                    User_Id = c.Int(nullable: false),
                    Aciklama = c.String(),
                    Durum = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tnm.Uretim_Sarf",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Uretim_Emri_Id = c.Int(nullable: false),
                    Malzeme_Id = c.Int(nullable: false),
                    Miktar = c.Double(nullable: false),
                    Agirlik = c.Double(nullable: false),
                    Depo_Stok_Kodu = c.Int(nullable: false),
                    User_Id = c.Int(nullable: false),
                    Aciklama = c.String(),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tanim.Durus_Nedeni",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Ad = c.String(nullable: false),
                    Kod = c.String(),
                    Alt_Kirilim_Var = c.Boolean(nullable: false),
                    Seviye = c.Int(nullable: false),
                    Ust_Id = c.Int(),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "tnm.Uretim_Emri_Tezgah",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Uretim_Emri_Id = c.Int(nullable: false),
                    Tezgah_No = c.Int(nullable: false),
                    Srv_Kayit_Tarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "vrt.PrgKod",
            c => new
                {
                    KodNo = c.Int(nullable: false),
                    Adi = c.String(maxLength: 150),
                    Aciklama = c.String(maxLength: 1000),
                    IlkDegeri = c.Int(nullable: false),
                    Etkin = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => new { t.KodNo, t.IlkDegeri });
        MoveTable(name: "tnm.PersonelSokum", newSchema: "rpr");
        MoveTable(name: "tnm.YukleKabulDetaySevkEmri", newSchema: "rpr");
        MoveTable(name: "tnm.Sevkiyat", newSchema: "rpr");
        MoveTable(name: "tnm.SevkiyatTur", newSchema: "rpr");
        MoveTable(name: "tnm.SevkEmri", newSchema: "rpr");
        MoveTable(name: "tnm.SevkEmriTur", newSchema: "rpr");
        MoveTable(name: "tnm.Yukleme", newSchema: "rpr");
        MoveTable(name: "tnm.YuklemeTur", newSchema: "rpr");
        CreateTable(
            "arcv.PersonelSokum",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    PersonelId = c.Int(nullable: false),
                    AtananLokasyonId = c.Int(nullable: false),
                    Aciklama = c.String(),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => new { t.Id, t.PersonelId });
        CreateTable(
            "rpr.YukleKabulDetaySevkEmri",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    YukleTurId = c.Int(nullable: false),
                    YuklemeHedefTurId = c.Int(),
                    YuklenenPersonelId = c.Int(),
                    YuklenecekPersonelSayi = c.Int(),
                    YuklenenAracId = c.Int(),
                    SevkEmriId = c.Int(nullable: false),
                    LotId = c.Int(),
                    SevkiyatId = c.Int(),
                    Miktar = c.Double(),
                    CikisLokasyonId = c.Int(),
                    GirisLokasyonId = c.Int(),
                    PlanlananSevkTarihi = c.DateTime(),
                    YuklemeBaslamaTarihi = c.DateTime(),
                    PaketKapatmaTarihi = c.DateTime(),
                    YuklemeBitisTarihi = c.DateTime(),
                    YuklemeBitenMiktar = c.Double(),
                    AracYuklemeDurumu = c.Int(nullable: false),
                    YuklemeBasladiMi = c.Boolean(),
                    SatisKoduId = c.Int(),
                    SatisKalemId = c.Int(),
                    SasiId = c.Int(),
                    Aktif = c.Boolean(nullable: false),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                })
            .PrimaryKey(t => t.Id);
        CreateTable(
            "rpr.Sevkiyat",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    ArackPlaka = c.String(maxLength: 25),
                    ArackAdi = c.String(maxLength: 50),
                    SevkiyatTurId = c.Int(nullable: false),
                    FirmaId = c.Int(nullable: false),
                    Aciklama = c.String(maxLength: 500),
                    SoforAdi = c.String(maxLength: 50),
                    SofaorTelefon = c.String(maxLength: 25),
                    Serino = c.Int(nullable: false),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                })
            .PrimaryKey(t => t.Id)
            .ForeignKey("tnm.Istekli", t => t.FirmaId)
            .ForeignKey("rpr.SevkiyatTur", t => t.SevkiyatTurId)
            .Index(t => t.SevkiyatTurId)
            .Index(t => t.FirmaId);
        CreateTable(
            "rpr.SevkiyatTur",
            c => new
                {
                    Kod = c.String(nullable: false, maxLength: 50),
                    Adi = c.String(nullable: false, maxLength: 150),
                    Aktif = c.Boolean(nullable: false),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                })
            .PrimaryKey(t => t.Kod);
        CreateTable(
            "rpr.SevkEmri",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    TurId = c.Int(nullable: false),
                    YukleTurId = c.Int(nullable: false),
                    YuklenenPersonelId = c.Int(nullable: false, defaultValue: 0),
                    YuklenenAracId = c.Int(),
                    YuklecekPersonelSayi = c.Int(nullable: false),
                    StokKodu = c.Int(nullable: false),
                    Lot = c.Int(nullable: false, defaultValue: 0),
                    Tarih = c.DateTime(nullable: false, storeType: "date"),
                    Miktar = c.Double(nullable: false),
                    CikisLokasyonu = c.Int(nullable: false),
                    GirisLokasyonu = c.Int(nullable: false),
                    Aciklama = c.String(),
                    Serino = c.Int(nullable: false),
                    DisBelgeAdi = c.String(),
                    YuklemeBaslamaTarihi = c.DateTime(),
                    YuklemeBitisTarihi = c.DateTime(),
                    Yuklenenmiktar = c.Double(),
                    AracYuklemeDurumu = c.Int(nullable: false),
                    SasiId = c.Int(),
                    PaletId = c.Int(),
                    SerbestKodu = c.String(maxLength: 50),
                    YuklemeBasladiMi = c.Boolean(),
                    Dokuman = c.Binary(),
                    Kapali = c.Boolean(nullable: false),
                    TarihSaat = c.DateTime(nullable: false),
                    FirimaId = c.Int(nullable: false),
                    DefterNo = c.String(maxLength: 50),
                    AktarimDurumTur = c.Int(nullable: false),
                    AktarimTarihi = c.DateTime(nullable: false),
                    SiparisNo = c.String(maxLength: 50),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                    PlanlananSevkTarihi = c.DateTime(nullable: false, storeType: "date"),
                    BelgeNo = c.String(maxLength: 50),
                    Attribute01 = c.String(maxLength: 50),
                    Attribute02 = c.String(maxLength: 50),
                    Attribute03 = c.String(maxLength: 50),
                    Attribute04 = c.String(maxLength: 50),
                    Attribute05 = c.String(maxLength: 50),
                    Attribute06 = c.String(maxLength: 50),
                    Attribute07 = c.String(maxLength: 50),
                    Attribute08 = c.String(maxLength: 50),
                    Attribute09 = c.String(maxLength: 50),
                    Attribute10 = c.String(maxLength: 50),
                    Attribute11 = c.String(maxLength: 50),
                    Attribute12 = c.String(maxLength: 50),
                    Attribute13 = c.String(maxLength: 50),
                    Attribute14 = c.String(maxLength: 50),
                    Attribute15 = c.Decimal(precision: 18, scale: 2),
                    R_Yuklenen_Miktar = c.Double(),
                    R_YuklemeDurumu = c.Int(nullable: false),
                    R_YuklemeBasladiMi = c.Int(),
                })
            .PrimaryKey(t => t.Id)
            .Index(t => t.YukleTurId)
            .Index(t => t.TurId)
            .Index(t => new { t.Attribute01, t.Attribute02 }, name: "CSK_SevkEmri_BelgeNo");
        CreateTable(
            "rpr.SevkEmriTur",
            c => new
                {
                    Kod = c.String(nullable: false, maxLength: 50),
                    Adi = c.String(nullable: false, maxLength: 150),
                    Aktif = c.Boolean(nullable: false),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                })
            .PrimaryKey(t => t.Kod);
        CreateTable(
            "rpr.Yukleme",
            c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    Adi = c.String(nullable: false, maxLength: 150),
                    Kod = c.String(nullable: false, maxLength: 50),
                    YuklemeTurId = c.Int(nullable: false),
                    YuklenenPersonelId = c.Int(),
                    YuklenenAracId = c.Int(),
                    YuklecekPersonelSayi = c.Int(nullable: false),
                    SevkiyatId = c.Int(),
                    AtamaTipi = c.Int(nullable: false),
                    Miktar = c.Double(),
                    CikisLokasyonu = c.Int(),
                    GirisLokasyonu = c.Int(),
                    PlanlananSevkTarihi = c.DateTime(),
                    Kapali = c.Boolean(nullable: false),
                    SevkEmriId = c.Int(nullable: false),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                    Aktif = c.Boolean(nullable: false),
                    PersonelKullanildiMi = c.Boolean(),
                    LotId = c.Int(),
                    SiparisBakiye = c.Double(),
                })
            .PrimaryKey(t => t.Id)
            .Index(t => t.Kod, name: "CSK_Yukleme_Kod")
            .Index(t => t.Adi, name: "CSK_Yukleme_Adı");
        CreateTable(
            "rpr.YuklemeTur",
            c => new
                {
                    Kod = c.String(nullable: false, maxLength: 50),
                    Adi = c.String(nullable: false, maxLength: 150),
                    Aktif = c.Boolean(nullable: false),
                    SrvKayitTarihi = c.DateTime(nullable: false),
                })
            .PrimaryKey(t => t.Kod);
    }
    public override void Down()
    {
        DropForeignKey("tanim.Malzeme_Siniflama_Kosul", "Rulman_Cesidi_Id", "tanim.Rulman_Cesidi");
        DropForeignKey("tanim.Paket_Tipi_Ayar", "Paket_Tipi_Id", "tanim.Paket_Tipi");
        DropForeignKey("tanim.Paket_Tipi_Ayar", "Malzeme_Id", "tnm.Malzeme");
        DropForeignKey("tanim.Paket_Tipi_Ayar", "Depo_Stok_Kodu", "rpr.Depo");
        DropForeignKey("rpr.Depo_Lokasyon", "Son_Islem_User_Id", "usr.Velrevex_User");
        DropForeignKey("rpr.Depo_Lokasyon", "Depo_Stok_Kodu", "rpr.Depo");
        DropForeignKey("rpr.Depo_Lokasyon", "Kaydeden_User_Id", "usr.Velrevex_User");
        DropForeignKey("tnm.Manuel_Gecici_Uretim_Giris_Satir", "User_Id", "usr.Velrevex_User");
        DropForeignKey("tnm.Manuel_Gecici_Uretim_Giris_Satir", "Uretim_Emri_Id", "tnm.Uretim_Emri");
        DropForeignKey("tnm.Manuel_Gecici_Uretim_Giris_Satir", "Palet_Tipi_Id", "tanim.Paket_Tipi");
        DropForeignKey("tnm.Manuel_Gecici_Uretim_Giris_Satir", "Depo_Stok_Kodu", "rpr.Depo");
        DropForeignKey("tnm.Kalite_Kontrol_Tip_CheckList", "Paket_Tip_Id", "tanim.Paket_Tipi");
        DropForeignKey("tnm.Kalite_Kontrol_Tip_CheckList", "Malzeme_Id", "tnm.Malzeme");
        DropForeignKey("tanim.Malzeme_Siniflama_Kosul", "Malzeme_Id", "tnm.Malzeme");
        DropForeignKey("tnm.Uretim_Emri_Cevrim_Turu", "Operator_Id", "tnm.Personel");
        DropForeignKey("tnm.Uretim_Emri_Cevrim_Turu", "Uretim_Emri_No", "tnm.Uretim_Emri");
        DropForeignKey("tnm.Uretim_Emri_Cevrim_Turu", "Cevrim_Turu_Id", "tnm.Cevrim_Turu");
        DropForeignKey("tanim.Uretim_Tarihi_Ayar", "Malzeme_Id", "tnm.Malzeme");
        DropForeignKey("tnm.Uretim_Emri_Tarih_Ayar", "User_Id", "usr.Velrevex_User");
        DropForeignKey("tnm.Uretim_Emri_Tarih_Ayar", "Uretim_Emri_Id", "tnm.Uretim_Emri");
        DropForeignKey("tnm.Uretim_Tarihi_Tanim", "User_Id", "usr.Velrevex_User");
        DropForeignKey("tnm.Uretim_Tarihi_Tanim", "Uretim_Emri_Id", "tnm.Uretim_Emri");
        DropForeignKey("tnm.Uretim_Tarihi_Tanim", "Onaylayan_User_Id", "usr.Velrevex_User");
        DropForeignKey("rpr.Sevkiyat", "SevkiyatTurId", "rpr.SevkiyatTur");
        DropForeignKey("rpr.Sevkiyat", "FirmaId", "tnm.Istekli");
        DropIndex("tnm.Kalite_Kontrol_Tip_CheckList", new[] { "Paket_Tip_Id" });
        DropIndex("tnm.Kalite_Kontrol_Tip_CheckList", new[] { "Malzeme_Id" });
        DropIndex("tnm.Manuel_Gecici_Uretim_Giris_Satir", new[] { "Depo_Stok_Kodu" });
        DropIndex("tnm.Manuel_Gecici_Uretim_Giris_Satir", new[] { "Palet_Tipi_Id" });
        DropIndex("tnm.Manuel_Gecici_Uretim_Giris_Satir", new[] { "User_Id" });
        DropIndex("tnm.Manuel_Gecici_Uretim_Giris_Satir", new[] { "Uretim_Emri_Id" });
        DropIndex("rpr.Depo_Lokasyon", new[] { "Son_Islem_User_Id" });
        DropIndex("rpr.Depo_Lokasyon", new[] { "Kaydeden_User_Id" });
        DropIndex("rpr.Depo_Lokasyon", new[] { "Depo_Stok_Kodu" });
        DropIndex("tnm.Uretim_Emri_Cevrim_Turu", new[] { "Operator_Id" });
        DropIndex("tnm.Uretim_Emri_Cevrim_Turu", new[] { "Cevrim_Turu_Id" });
        DropIndex("tnm.Uretim_Emri_Cevrim_Turu", new[] { "Uretim_Emri_No" });
        DropIndex("tanim.Paket_Tipi_Ayar", new[] { "Paket_Tipi_Id" });
        DropIndex("tanim.Paket_Tipi_Ayar", new[] { "Malzeme_Id" });
        DropIndex("tanim.Paket_Tipi_Ayar", new[] { "Depo_Stok_Kodu" });
        DropIndex("rpr.SevkEmri", "CSK_SevkEmri_BelgeNo");
        DropIndex("rpr.SevkEmri", new[] { "TurId" });
        DropIndex("rpr.SevkEmri", new[] { "YukleTurId" });
        DropIndex("rpr.Sevkiyat", new[] { "FirmaId" });
        DropIndex("rpr.Sevkiyat", new[] { "SevkiyatTurId" });
        DropIndex("tanim.Malzeme_Siniflama_Kosul", new[] { "Atanacak_Malzeme_Id" });
        DropIndex("tanim.Malzeme_Siniflama_Kosul", new[] { "Rulman_Cesidi_Id" });
        DropIndex("tanim.Malzeme_Siniflama_Kosul", new[] { "Malzeme_Id" });
        DropIndex("rpr.Yukleme", "CSK_Yukleme_Adı");
        DropIndex("rpr.Yukleme", "CSK_Yukleme_Kod");
        DropIndex("tnm.Uretim_Tarihi_Tanim", new[] { "Onaylayan_User_Id" });
        DropIndex("tnm.Uretim_Tarihi_Tanim", new[] { "User_Id" });
        DropIndex("tnm.Uretim_Tarihi_Tanim", new[] { "Uretim_Emri_Id" });
        DropIndex("tnm.Uretim_Emri_Tarih_Ayar", new[] { "User_Id" });
        DropIndex("tnm.Uretim_Emri_Tarih_Ayar", new[] { "Uretim_Emri_Id" });
        DropIndex("tanim.Uretim_Tarihi_Ayar", new[] { "Malzeme_Id" });
        DropTable("tnm.Uretim_Emri_Tezgah");
        DropTable("tanim.Durus_Nedeni");
        DropTable("tnm.Uretim_Sarf");
        DropTable("tnm.Uretim_Tarihi_Degisiklik");
        DropTable("tanim.Hurda_Nedeni");
        DropTable("tanim.Ariza_Tipi");
        DropTable("tnm.Uretim_Giris_Satir");
        DropTable("tnm.Tezgah_Tanim");
        DropTable("tnm.Kalite_Kontrol_Tip_CheckList");
        DropTable("tnm.Zaman_Ayiklama_Tanim");
        DropTable("tnm.Manuel_Gecici_Uretim_Giris_Satir");
        DropTable("rpr.Depo_WMS_Tip");
        DropTable("tnm.Cevrim_Turu");
        DropTable("tnm.Uretim_Emri_Cevrim_Turu");
        DropTable("rpr.Depo_Lokasyon");
        DropTable("tanim.Paket_Tipi_Ayar");
        DropTable("tanim.Rulman_Cesidi");
        DropTable("tanim.Malzeme_Siniflama_Kosul");
        DropTable("rpr.Depo");
        DropTable("tnm.Uretim_Tarihi_Tanim");
        DropTable("tnm.Uretim_Emri_Tarih_Ayar");
        DropTable("tanim.Uretim_Tarihi_Ayar");
        DropTable("rpr.YuklemeTur");
        DropTable("rpr.Yukleme");
        DropTable("rpr.SevkEmriTur");
        DropTable("rpr.SevkEmri");
        DropTable("rpr.SevkiyatTur");
        DropTable("rpr.Sevkiyat");
        DropTable("rpr.YukleKabulDetaySevkEmri");
        DropTable("arcv.PersonelSokum");
        DropTable("vrt.PrgKod");
        MoveTable(name: "rpr.YuklemeTur", newSchema: "tnm");
        MoveTable(name: "rpr.Yukleme", newSchema: "tnm");
        MoveTable(name: "rpr.SevkEmriTur", newSchema: "tnm");
        MoveTable(name: "rpr.SevkEmri", newSchema: "tnm");
        MoveTable(name: "rpr.SevkiyatTur", newSchema: "tnm");
        MoveTable(name: "rpr.Sevkiyat", newSchema: "tnm");
        MoveTable(name: "rpr.YukleKabulDetaySevkEmri", newSchema: "tnm");
        MoveTable(name: "rpr.PersonelSokum", newSchema: "tnm");
    }
}
