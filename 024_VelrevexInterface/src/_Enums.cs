using System.Collections.Generic; using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;

namespace Velrevex.Interface
{
  public enum ZamanOlcegi
  {
    Saat,
    Gun,
    Hafta,
    Ay
  }
  
  public enum RenvivelConfig_Mode
  {
    Online,
    Offline
  }
  
  public enum UrunKDVBelgeTipi
  {
    Tesellum = 1,
    SaticiIade = 2,
    MustahsilMakbuzu = 3,
    DamgaVergisi = 4,
    RusumVergisi = 5
  }
  
  public enum Earning
  {
    Ara,
    Gun
  }
  
  public enum LqlYafterDefinitions_YastaSinirlanan
  {
    Minumum,
    Maximum
  }

  
  public enum OzelYetkiTipi
  {
    [DefaultValue(typeof(bool), "false"),Display(Description = "Devir Tarihinden Önceye Fiş Giremez",GroupName = "Stok")]
    DEVIRDEN_ONCEYE_FIS_GIREMEZ = 1,
    [DefaultValue(typeof(bool), "true"),Display(Description = "Geçmiş Tarihli Kayıt Girebilir",GroupName = "Stok")]

    GECMISE_KAYIT_GIREBILIR,
    [DefaultValue(typeof(bool), "true"),Display(Description = "POS Fiş İptal Edebilir",GroupName = "Pos")]

    POS_FIS_IPTAL_EDEBILIR,
    [DefaultValue(typeof(bool), "true"),Display(Description = "POS Indirim Uygulayabilir",GroupName = "Pos")]

    POS_INDIRIM_UYGULAYABİLİR,
    [DefaultValue(typeof(bool), "true"),Display(Description = "POS Satış Esnasında Tutar Değiştirebilir",GroupName = "Pos")]
    POS_TUTAR_DEGIS,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Masa Kapasitesi Aşılsada Rezervasyon Kaydı Yapılabilsin",GroupName = "Crm")]

    CRM_ALACARTE_MASA_KAPASITESI_ASILSIN,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Alacart'e Hakkı Aşılsada Rezervasyon Kaydı Yapılabilsin",GroupName = "Crm")]
    CRM_ALACARTE_REZERVASYON_HAKKI_ASILSIN,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Ön Büro Tarihinden İleri Bir Tarihe Anket Girebilsin",GroupName = "Crm")]
    CRM_ANKET_ILERI_TARIHLI_GIRIS,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Ön Büro Tarihinden Geri Bir Tarihe Anket Girebilsin",GroupName = "Crm")]
    CRM_ANKET_GERI_TARIHLI_GIRIS,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Restoran Rezervasyonunda Çocuk Yaş Sınırı Kontrolü Yapılmasın",GroupName = "Crm")]

    CRM_ALACARTE_YAS_SINIRI_KONTROLU_YAPILMASIN,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Restoran Rezervasyonunda Tam Dolu Olmayan Masaya İlave Rezervasyon Yapabilsin",GroupName = "Crm")]
    CRM_ALACARTE_TAM_DOLU_OLMAYAN_MASAYA_ILAVE_REZERVASYON,
    [DefaultValue(typeof(bool), "true"),Display(Description = "POS Masa Geri Çağırabilir",GroupName = "Pos")]
    POS_MASA_CAGIRABILIR,
    [DefaultValue(typeof(bool), "true"),Display(Description = "POS Ürün Silebilir",GroupName = "Pos")]
    POS_URUN_SILEBILIR,
    [DefaultValue(typeof(bool), "true"),Display(Description = "POS Adisyon İptal Edebilir",GroupName = "Pos")]
    POS_ADISYON_IPTAL_EDEBILIR,
    [DefaultValue(typeof(bool), "true"),Display(Description = "Correction Yapma Yetkisi Var",GroupName = "Onburo")]
    CORRECTION_YETKISI_VAR,
    [DefaultValue(typeof(bool), "false"),Display(Description = "KVKK Kapsaminda Kişisel Bilgileri Göremez",GroupName = "Onburo")]
    KVKK_BILGI_GIZLE,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Oda Upgrade Yetkisi Var",GroupName = "Onburo")]
    UPGRADE_YETKISI_VAR,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Sabit Fiyat Etkin",GroupName = "Onburo")]
    SABIT_FIYAT_ETKIN,

    [DefaultValue(typeof(bool), "true"),Display(Description = "Rezervasyon Yetkilisi",GroupName = "Onburo")]
    REZ_YETKILISI,
    [DefaultValue(typeof(bool), "true"),Display(Description = "Kayıttan Sonra Alacarte Rezervasyon Girişi Ekranı Açık Kalsın",GroupName = "Crm")]

    CRM_ALACARTE_EKRAN_ACIK_KALSIN,
    [DefaultValue(typeof(bool), "true"), Display(Description = "Kayıttan Sonra Anket Girişi Ekranı Açık Kalsın",GroupName = "Crm")]
    CRM_ANKET_EKRAN_ACIK_KALSIN,

    [DefaultValue(typeof(bool), "true"),Display(Description = "Kayıttan Sonra MGB Girişi Ekranı Açık Kalsın",GroupName = "Crm")]
    CRM_MGB_EKRAN_ACIK_KALSIN,
    [DefaultValue(typeof(bool), "true"),Display(Description = "Kayıttan Sonra Sağlık Girişi Ekranı Açık Kalsın",GroupName = "Crm")]
    CRM_SAGLIK_EKRAN_ACIK_KALSIN,
    [DefaultValue(typeof(bool), "true"),Display(Description = "Kayıttan Sonra Reklamasyon Girişi Ekranı Açık Kalsın",GroupName = "Crm")]
    CRM_REKLAMASYON_EKRAN_ACIK_KALSIN,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Blokaj Kilitlemeye Yetkili",GroupName = "Onburo")]
    BLOKAJ_YETKILISI,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Blokaj Supervisor",GroupName = "Onburo")]
    BLOKAJ_SUPERVISOR,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Arıza Takipte Arızanın Süresi Geçince Ekranda Uyarı Versin",GroupName = "Crm")]
    ARIZA_TAKIP_GECEN_SUREDE_EKRANA_UYARI_VER,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Ariza Takip Planlama Tarih / Saat Düzeltebilir",GroupName = "Crm")]
    ARIZA_TAKIP_PLANLAMA_TARIH_SAAT_DUZELTEBILIR,
    
    [DefaultValue(typeof(bool), "false"),Display(Description = "HK Uyuşmazlık Raporunda Tümünü Uydur Butonunu Göremez",GroupName = "Onburo")]
    UYUSMAZLIK_GOREMEZ,
    [DefaultValue(typeof(bool), "false"),Display(Description = "Sabit Kur Seçeneğini İşaretleyemez",GroupName = "Onburo")]
    SABIT_KUR_ISARETLEYEMEZ,
    [DefaultValue(typeof(bool), "false"),Display(Description = "HK Uyuşmazlık Raporunda Önbüro Kişi Sayılarını Göremez",GroupName = "Onburo")]
    UYUSMAZLIK_ONBURO_MISAFIR_SAYISINI_GOREMEZ
  }
  
  
  public enum BuyukKucukMfEsitlikSekli
  {
    Buyuk,
    Kucuk,
    Ortalama,
    UstAsilmis,
    BuyukUzerinde
  }
  
  public enum RenvivelConfig_SiparisMekanizmaOdaMfKaynak
  {
    SatOdaMf, StokReceteMf, FiyatTahmini
  }
  
  public enum AppTable_FacilitaSifreTipi
  {
    KullaniciAdi, KullaniciAdiSifre, Null
  }
  
  public enum AppTable_AlwaysWritePvWhenCout
  {
    Exist, NotExist
  }
  
  public enum YID
  {
    Yiyecek, Icecek, Diger
  }
  
  public enum RenvivelHotelApps
  {
    LorleLia_Pms,
    ValdenixBeachHotel_Pms
  }
  
  public enum ConnectionType
  {
    Online,
    Offline
  }
  
  public enum ConnectionTarget
  {
    Store,
    DB
  }
  
  public enum SBelgeTip : int
  {
    Fatura = 1,
    Irsaliye,
    MustahsilMakbuzu,
    GiderPusulasi,
    TevkifatliFatura,
    RusumluFatura,
    Odenmez,
    Ikram,
    Musteri
  }
  
  public enum CostFilter
  {
    GecKonFilter1_Display, GecKonFilter2_Display
  }
  
  public enum SqlFormatType
  {
    None, Numeric, DateTime, Custom
  }
  
  public enum SqlUnboundColumnType
  {
    Bound,
    Integer,
    Decimal,
    DateTime,
    String,
    Boolean,
    Object,
  }
  
  public enum SqlFormatRuleSecim
  {
    Hucre,
    Satir
  }
  
  public enum SqlSummaryType
  {
    Sum,
    Min,
    Max,
    Count,
    Average,
    Custom,
    None
  }
  
  public enum SqlUnboundExpressionMode
  {
    Default, UseSummaryValues, DataSource, UseAggregateFunctions
  }
  
  public enum SqlPivotArea
  {
    RowArea, ColumnArea, FilterArea, DataArea, None
  }
  
  public enum SqlPivotSummaryDisplayType
  {
    Default,
    AbsoluteVariation,
    PercentVariation,
    PercentOfColumn,
    PercentOfRow,
    PercentOfColumnGrandTotal,
    PercentOfRowGrandTotal,
    PercentOfGrandTotal,
    RankInColumnSmallestToLargest,
    RankInRowSmallestToLargest,
    RankInColumnLargestToSmallest,
    RankInRowLargestToSmallest,
    Index
  }
  
  public enum SqlRaporTuru
  {
    Grid = 1,
    PivotGrid,
    Grafik,
    WhitePage
  }

  public enum WhitePageIslem
  {
    Default,
    Dizayn,
    OnIzleme
  }

  public enum WhitePageTip
  {
    Diger,
    DataTableRaporSql,
    FaturaDizayn,
    RaporDizayn
  }
  
  public enum DialogReturnResult
  {
    Ok, Cancel, Abort
  }
  
  public enum AnlasmaDetayMealPlanTip
  {
    Yerinde, Stoptan, Hybrid, Yarisi
  }
  
  public enum FacilitaOdaKisiYasDef
  {
    Single = 1, Double, Triple
  }
  
  public enum PosOdemeTipiEnum
  {
    Nakit = 1,
    KrediKarti,
    Ikram,
    Odenmez,
    OdaHesabi,
    Veresiye,
    Ticket,
    Multinet,
    Sodexo
  }

  public enum PosOdemeHedefi
  {
    Detay = 1, Ana
  }

  public enum PosAdisyonTuru
  {
    Seri = 1, Manuel
  }

  public enum PosDepDurum
  {
    Acik = 1, Kapali
  }

  public enum PosDizaynTipi
  {
    Kasa = 1, Iptal, Duzeltme, Mutfak
  }

  public enum PosFiyatTipi
  {
    Doviz = 1, Tl
  }

  public enum PosIndirimTipi
  {
    Normal = 1, Sabit, Derecelendirme
  }

  public enum PosIptalTipi
  {
    Fis = 1, Hareket
  }

  public enum PosKartTip
  {
    Odenmez = 1, Ikram, Musteri
  }

  public enum PosKategoriTip
  {
    Yiyecek = 1, Icecek, Diger
  }

  public enum PosMutfakDurum
  {
    Gonderildi = 1, Gonderilmedi
  }

  public enum PosSipAnaDurum
  {
    Acik = 1, Kapali
  }

  public enum PosSipDetayFiyTip
  {
    AnaFiyat = 1, FiyatDegisim, DepBazliFiyatDegisim
  }

  public enum PosSipDetayTip
  {
    Normal = 1, Iptal, Ikram
  }

  public enum PosYaziciTipi
  {
    Kasa = 1, Iptal, Duzeltme, Mutfak, Adisyon
  }

  public enum PostingTuru
  {
    HayaliPosting = 1, GunPosting, GunPostingIptal
  }

  public enum SantralMarka
  {
    Karel_DS200 = 1,
    Samsung,
    Diğer = 99
  }

  public enum HotelAgrReleaseLocation
  {
    Cout, Vade, PI, Dont_Release, ReleaseDay, Available_Today
  }

  public enum SatFisAsama
  {
    YeniSatinalma = 1,
    KapanmisSatinalma,
    SatinalmaKontroluAsamasi,
    SaticiEklemeAsamasi,
    FiyatTeklifiGonderildi,
    FiyatlandirmaAsamasi,
    OnayAsamasi,
    SiparisGonderimiBekleniyor,
    SiparisGonderildi,
    SiparisTeslimEdildi,
    DepoGirisiYapildi
  }

  public enum SipHrkDetayAsamaTur
  {
    yenisatinalma = 1,
    kapanmissatinalma,
    satinalmakontrolasamasi,
    saticieklemeasamasi,
    fiyatteklifigonderildi,
    fiyatlandirmaasamasi,
    onayasamasi,
    siparisgonderimbekleniyor,
    siparisgonderildi,
    siparisteslimedildi,
    depogirisiyapildi
  }

  public enum FantasiAllParamType
  {
    OTEL_KODU = 1,
    ANLASMA_UID,
    AG_TURBO_TUR,
    POSTING_DATE,
    OTEL_ADI
  }

  public enum StopSaleDurumu
  {
    Acik = 1,
    Kapali
  }

  public enum StokMahsupTip
  {
    FaturaMahsubu = 1,
    SaticiIadeMahsubu,
    AmbarlarArasiTransferMahsubu,
    DepartmanCikisMahsubu,
    DepartmanIadeMahsubu,
    DepartmanlarArasiTransferMahsubu
  }

  public enum PaketIndirimSekli
  {
    [Display(Description = "Erken Rezervasyon")]
    Eb = 1,
    [Display(Description = "Katalog Katkı Payı")]
    Kkp = 2,
    [Display(Description = "Kick Back")]
    Kb = 3,
    [Display(Description = "Aksiyon %")]
    Aksiyon = 4,
    [Display(Description = "Uzun Geceleme")]
    UzunGeceleme = 5,
    [Display(Description = "Balayi İndirimi")]
    Balayi = 6,
    [Display(Description = "Yaşlılık İndirimi")]
    Yasli = 7,
    [Display(Description = "Özel İndirim")]
    Ozel = 8,
    [Display(Description = "S.Offer %")]
    SpoYuzde = 9,
    [Display(Description = "Aksiyon Geceleme")]
    AksiyonGeceleme = 10,
    [Display(Description = "S.Offer Tutar")]
    Spo = 11,
    [Display(Description = "Ham Fiyat")]
    Ham = 12,
    [Display(Description = "Komisyon")]
    Komisyon = 13,
    [Display(Description = "WebIndirim")]
    WebIndirim = 14,
    [Display(Description = "Gala")]
    Gala = 15
  }

  public enum TurboBonusIndirimTipi
  {
    Per_pax_toplam = 1,
    Per_pax_arti_child_bolu2_toplam,
    Per_pax_arti_child_toplam,
    Per_oda_toplam,
    Per_pax_gunluk,
    Per_pax_arti_child_bolu2_gunluk,
    Per_pax_child_arti_gunluk,
    Per_oda_gunluk
  }

  public enum UpgrCarpan
  {
    Oda = 1,
    Kisi
  }

  public enum ParamModul
  {
    Onburo = 1,
    Muhasebe = 2
  }

  public enum YazKisSaatUygulamasi
  {
    Tümü = 1,
    Yaz, Kis
  }

  public enum PerOgrenimDurumu
  {
    Yok = 1,
    OkurYazar,
    IlkOkul,
    IlkOgretim,
    OrtaOkul,
    Lise,
    YuksekOkul,
    Lisans,
    Onlisans,
    YuksekLisans
  }

  public enum TipCokluSecim
  {
    CokluSecimAcik = 1,
    CokluSecimKapali
  }

  public enum PerSakatlikDurumu
  {
    Yok,
    Derece1,
    Derece2,
    Derece3,
  }

  public enum PerCalDurumu
  {
    Normal = 1,
    Stajyer,
    Hukumlu,
    Engelli
  }

  public enum PerIstDurumu
  {
    Daimi = 1,
    Mevsimlik,
    Gecici
  }

  public enum PerCalGrupTipi
  {
    Normal = 1,
    Emekli,
    Stajyer,
    Engelli
  }

  public enum PgircikKaynak
  {
    Cihaz = 1,
    Manuel
  }

  public enum PlanlamaTipi
  {
    Hepsi, OdaNo, Buyuk, Kucuk, Free, Bebek, Fiyat, FiyatKonum, Anlasma, Pansiyon, Diger
  }

  public enum RestoranBolumMasaTipi
  {
    Restoran = 1,
    Bolum,
    Masa
  }

  public enum ReceteBaglantiTipi
  {
    [Display(Name = "Varsayılan")]
    Varsayilan = 1,
    [Display(Name = "Özel")]
    Ozel = 2
  }

  public enum ReceteHareketTipi
  {
    [Display(Name = "Yarı Mamül")]
    YariMamul = 1,
    [Display(Name = "Ürün")]
    Urun = 2
  }

  public enum UrunSatisFiltre
  {
    Genel = 1, Market
  }

  public enum Unvan
  {
    Bay = 1,
    Bayan,
    Kurumsal = 9
  }

  public enum VergiNoTipi
  {
    VergiNo = 1,
    TcKimlikNo,
    PasaportNo,
    YabanciVergiNo,
    Diger = 50
  }

  public enum AsyaatisDepoVeriAktarimSekli
  {
    StokKartı = 1,
    StokDepoBazliDevir,
    Lotlu_StokDepoBazliDevir,
  }

  public enum TipBilbord
  {
    GarantiTahsil = 1,
    GarantiCek,
    GarantiSözlü,
    GarantiEdilmemis,
    GarantiEdilmemis2,
    Diger
  }

  public enum geridonus
  {
    GeriDonusYapilmadi = 1,
    TelefonİleDonus,
    HalklaIliskiler,
    Onburo
  }

  public enum CrmKalemDurum
  { Antet, Normal }

  public enum GeriDonusKriteri
  {
    Acik,
    Kapali,
    Tumu
  }

  public enum CrmTalepCozumDurum
  {
    Acik,
    Kapali,
    Tumu
  }

  public enum CrmServisFiyatDevirTip
  {
    AllotAraliginaYayar,
    SadeceCinTarihineDevreder
  }

  public enum FMisafirShowTip
  {
    KullaniciGoreShow,
    TamamiGorunsun,
    IsimAdi,
    AdiSoyadi,
    EvTel,
    CepTel,
    EvTel_CepTel_IsimAdi
  }

  public enum FantasiRezPriceViewSekli
  {
    TumAdult,
    TamamiGorunsun,
    Pax1_2,
    Pax1_2_3,
    Pax1_2_3_4
  }

  public enum RezIslemTipi
  {
    RezIptal,
    RezSilme,
    CinIptal,
    BlokajIptal,
    CoutIptal,
    Cin,
    Cout,
    FiyatDegisim,
    KisiDegisim,
    AcenteDegisim,
    Uzatma,
    OdaDegisim,
    RezGeriAlma,
    BlokajKilit,
    BlokajKilitCozuldu
  }

  public enum RezTuru
  {
    Oda = 1,
    Extra
  }

  public enum AnketTip
  {
    Anket = 1,
    Sikayet
  }

  public enum ToplantiKisiStatus
  {
    Katilimci = 1,
    Duzenleyici
  }

  public enum OdaDurumZiyaret
  {
    New = 1,
    Icap,
    Gondar
  }

  public enum OdaDurumTarinhce
  {
    Nedensiz = 1,
    Geri,
    Hemen,
    Touch
  }

  public enum CrmTalepAsama
  {
    Acildi = 1,
    Takipte,
    Tamamlandi,
    Planlandi,
    Iptal
  }

  public enum TipOdaServis
  {
    Serviste = 1,
    ServisDisi,
    Islemde
  }

  public enum TipOdaTemiz
  {
    Temiz=1,    
    Kirli,
    Touch,
    Islemde,
    Dnd,
    KullanimDisi,
    TemizlikIstemiyor,
    SleepOut,
    Dolu
  }

  public enum TipOdaOK
  {
    OK=1,
    OKDegil,
    Islemde
  }

  public enum TipRezStatus
  {
    NotConfirmed = 1,
    Beklemede,
    Confirmed,
    Optional,
    Definite,
    PreCin,
    Cin,
    Cout,
    Iptal,
  }

  public enum SantralBaglanti
  {
    Ip = 1,
    Com,
    Tellog
  }

  public enum SantralIslemeTipi
  {
    Saniye = 1,
    Kontor
  }

  public enum ServisKategori
  {
    ExportFile = 1,
    Direct
  }

  public enum ServisTipi
  {
    Hotspot = 1,
    HotelRunner,
    BookLogic
  }

  public enum TipRezTipi
  {
    Allotment = 1,
    It,
    Grup,
    WalkIn
  }

  public enum TipKalisGun
  {
    Giris = 1,
    Cikis,
    AraKonaklama
  }

  public enum TipOdeme
  {
    Pesin = 1,
    Kredi,
    Comp,
    FullComp,
    HouseUse
  }
  
  public enum TipOzellikDosya
  {
    Oda = 1,
    Malzeme,
    Mahsup
  }

  public enum TipRezKaynak
  {
    Rez = 1,
    Grup,
    CokluRez,
    Bilbord
  }
  
  public enum TipYemek
  {
    Kahvalti = 1,
    Oglen,
    Aksam
  }

  public enum ReferansNereden
  {
    SecimYok =0, Konum=1, Oda=2
  }

  public enum TipZorunlu
  {
    EnazBirZorunlu = 1,
    Serbest
  }

  public enum PerGunTipi
  {
    SigortaGunu = 1,
    ShiftGunu
  }
  public enum PerHakedisTipi
  {
    CalismaGun = 1,
    FazlaMesai,
    IlaveKazanc,
    Kesinti,
  }
  public enum PerUcretHesTipi
  {
    Aylik = 1,
    Gunluk
  }
  public enum PerKanuniKesinti
  {
    Yok = 0,
    Sigorta = 1,
    Issizlik,
    Damga,
    GelirVergisi
  }

  public enum ResponseType
  {
    Validation = 1,
    Response,
    GetData
  }

  public enum PerUcretTipi
  {
    Brut=1,
    Net
  }
  
  public enum PerZimmetTipi
  {
    Oda=1,
    Dolap,
    Esya
  }
  public enum PerSakatlikSahip
  {
    Yok=0,
    Kendisi,
    Es,
    Cocuk
  }

  public enum ExcelTablo
  {
    Onburo_Kalisgun,
    Onburo_Adim,
    Onburo_Grafik12Ay,
    Onburo_Doluluk,
    MuhOnburo_RevenueTlEuro,
    MuhOnburo_ReceivedTl,
    PersonelMaliyet,
    Onburo_Uyusmazlik_Satis,
    Onburo_Uyusmazlik_Kalis,
    MuhOnburo_Ortak,
    MuhOnburo_MinibarIndirim,
    MuhOnburo_FoodIndirim,
    MuhOnburo_FinalKalis,
    MuhOnburo_HesapUzlastirma,
    MuhOnburo_YemekSatis,
    MuhOnburo_YemekOrtalama,
    MuhOnburo_KayitliSatis,
    MuhOnburo_YemekSatisKayitliSatis,
    MuhStok_NormalUrunlerMaliyetAnalizi,
    MuhStok_HazmalUrunlerMaliyetAnalizi,
    MuhStok_YemekHareketleri,
    MuhStok_IcecekHareketleri,
  }

  public enum TaslakTipi
  {
    Rapor = 1,
    Grid
  }

  public enum Alt_TipCarpan
  {
    UlkeOdasayisi = 1,
    OdasayisiKalisgun,
    KisisayisiKalisgun
  }

  public enum GecKonAnketFilter1_Display
  {
    DegerlendirenleriniGoster = 1,
    DegerlendirenleriniGosterme
  }

  public enum GecKonAnketFilter2_Display
  {
    AcilanAnketleriniGoster = 1,
    AcilanAnketleriniGosterme,
  }

  public enum CrmBilgiTip
  {
    Oneri = 1,
    Sikayet,
    Dilek
  }

  public enum CrmOzellik
  {
    Ulke = 1,
    Sirket,
    Kanal,
    Sektor,
    SecimliRapor,
    Satisci,
    MusteriTemsilcisi,
    Konseptci
  }

  public enum KumStokOdaMinibarGun { OdaGunMatrix = 1, StokGun }
  public enum FamilleSet { MeburOzelligiYok, Mebur, OzelFamille, Satiscilar, TumMadi }
  public enum AsciiDig2BarcodeTipi
  {
    SecimYok,  Ean8, UpcE, Ean13, UpcA,  Interleaved

  }

  public enum omurtipi
  {
    Yillik = 1,
    Aylik,
    Gunluk,
    Bos
  }
}
