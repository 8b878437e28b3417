/*
 * Declares the integer-coded enumerations shared across the program, most of them plain lists of
 * codes. Many enums mix implicit members, which count up from the previous value, with explicit
 * numbers and with aliases that reuse another member's value. An alias adds a name, not a value,
 * while a look-alike name with its own number is a different code. Where one value has several
 * names, Enum.ToString may return any of them, so comparisons are safest on values. Display and
 * DefaultValue attributes attach display text, groups and defaults to some members.
 */
using System.Collections.Generic; using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;

namespace Velrevex.Interface
{
  /// <summary>
  /// Starts at 0, so an unset field reads as Saat.
  /// </summary>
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
  
  /// <summary>
  /// Every value is explicit, 1 to 5, so reordering the lines does not change the codes.
  /// </summary>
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

  
  /// <summary>
  /// The members without a value count up from DEVIRDEN_ONCEYE_FIS_GIREMEZ = 1 to
  /// UYUSMAZLIK_ONBURO_MISAFIR_SAYISINI_GOREMEZ = 31. BaglantiSecimiDegistirebilir = 32 therefore
  /// continues the sequence without a gap. Adding a member among the attributed ones would push the
  /// last of them to 32, where it would silently share a value with BaglantiSecimiDegistirebilir.
  /// Each DefaultValue gives a bool default as the text "true" or "false", and GroupName places the
  /// entry under Stok, Pos, Crm or Onburo. The members from 32 on carry no attributes.
  /// </summary>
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
    UYUSMAZLIK_ONBURO_MISAFIR_SAYISINI_GOREMEZ,
    BaglantiSecimiDegistirebilir = 32,
    BaglantiSecimiVarsayilanDeger = 33,
    CrmKapakSaatiGecirilsinmi = 34,
    CrmRezervasyonSilmeKuralıDegistirilsinmi = 35,
    DashboardMiktarGoster = 36,
    Fisi_Iptal_Et = 37,
    Fiyat_Degistir = 38,
    GunSonuGeriAlma = 39,
    Indirim_Yap = 40,
    KVKKMaskleme = 41,
    KullaniciHouseKeepingSilebilir = 42,
    KullaniciOnmuhasebeYazilamSifirlanabilir = 43,
    Pos_adisyon_iptal = 44,
    RezervasyonAlacarte = 45,
    SabitFiyatiSecebilirMi = 46,
    Urun_Sil = 47,
    KullaniciBagli_MuhasebePostaBilgisi = 48,
    KullaniciBagli_MuhasebePostaBilgisiDegistirebilir = 49,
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
  
  /// <summary>
  /// Null is an ordinary member with the value 2, not a null reference.
  /// </summary>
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
  
  /// <summary>
  /// Same names and values as RenvivelConfig_Mode (Online 0, Offline 1), so an int cast between the
  /// two keeps the member.
  /// </summary>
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
  
  /// <summary>
  /// Fatura to Musteri count 1 to 9, and F, Z and İrsaliye continue at 10 to 12. İrsaliye, spelled
  /// with a dotted capital İ, is 12 and is a different code from Irsaliye, which is 2.
  /// </summary>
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
    Musteri,
    F = 10,
    Z = 11,
    İrsaliye = 12,
  }
  
  /// <summary>
  /// The members only share names with the GecKonFilter1_Display and GecKonFilter2_Display types.
  /// They are plain values, 0 and 1.
  /// </summary>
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
  
  /// <summary>
  /// Tümü = 2 only restates the next implicit value after Hucre 0 and Satir 1.
  /// </summary>
  public enum SqlFormatRuleSecim
  {
    Hucre,
    Satir,
    Tümü = 2,
  }
  
  /// <summary>
  /// Sum to None take 0 to 6, and TextYapilamaz = 7 continues the sequence.
  /// </summary>
  public enum SqlSummaryType
  {
    Sum,
    Min,
    Max,
    Count,
    Average,
    Custom,
    None,
    TextYapilamaz = 7,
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
  
  /// <summary>
  /// Pivot (6) is a separate code from PivotGrid (2). Liste = 5 follows WhitePage 4 without a gap.
  /// </summary>
  public enum SqlRaporTuru
  {
    Grid = 1,
    PivotGrid,
    Grafik,
    WhitePage,
    Liste = 5,
    Pivot = 6,
  }

  /// <summary>
  /// Preview (5) differs from OnIzleme (2). Edit and Listele continue at 3 and 4 after the implicit
  /// Default 0, Dizayn 1 and OnIzleme 2.
  /// </summary>
  public enum WhitePageIslem
  {
    Default,
    Dizayn,
    OnIzleme,
    Edit = 3,
    Listele = 4,
    Preview = 5,
    Saydir = 6,
    Yazdir = 7,
  }

  /// <summary>
  /// The values run without gaps from Diger 0 to Rapor 8.
  /// </summary>
  public enum WhitePageTip
  {
    Diger,
    DataTableRaporSql,
    FaturaDizayn,
    RaporDizayn,
    Basic = 4,
    DesignClik = 5,
    DesignOld = 6,
    Fdy_Generic = 7,
    Rapor = 8,
  }
  
  public enum DialogReturnResult
  {
    /// <summary>
    /// Ok is 0, so an unassigned field of this type reads as Ok.
    /// </summary>
    Ok, Cancel, Abort
  }
  
  public enum AnlasmaDetayMealPlanTip
  {
    Yerinde, Stoptan, Hybrid, Yarisi
  }
  
  /// <summary>
  /// Single 1, Double 2 and Triple 3 match the same names in YasKisiTipi.
  /// </summary>
  public enum FacilitaOdaKisiYasDef
  {
    Single = 1, Double, Triple
  }
  
  /// <summary>
  /// Nakit to Sodexo take 1 to 9, and the explicit members go on from 10 to 17 with no gap. Oda
  /// (14) is not OdaHesabi (5), and YiyecekIcecekIkram (15) is not Ikram (3); each pair holds
  /// separate codes.
  /// </summary>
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
    Sodexo,
    FastKart = 10,
    FastNakit = 11,
    Kredi = 12,
    NoPost = 13,
    Oda = 14,
    YiyecekIcecekIkram = 15,
    YiyecekIcecekIskonto = 16,
        FaturayaYansıt = 17,
    }

  public enum PosOdemeHedefi
  {
    Detay = 1, Ana
  }

  public enum PosAdisyonTuru
  {
    Seri = 1, Manuel,
    Adisyon = 3,
    FisAdisyonu = 4,
  }

  /// <summary>
  /// A_Cik (3) is a separate value from Acik (1).
  /// </summary>
  public enum PosDepDurum
  {
    Acik = 1, Kapali,
    A_Cik = 3,
    AcikYokOnaylanmamis = 4,
    Hesaplasildi = 5,
  }

  public enum PosDizaynTipi
  {
    Kasa = 1, Iptal, Duzeltme, Mutfak
  }

  public enum PosFiyatTipi
  {
    Doviz = 1, Tl
  }

  /// <summary>
  /// Derece (4) and SabitIndirim (6) are separate codes from Derecelendirme (3) and Sabit (2).
  /// </summary>
  public enum PosIndirimTipi
  {
    Normal = 1, Sabit, Derecelendirme,
    Derece = 4,
    PansiyonIndirimi = 5,
    SabitIndirim = 6,
  }

  public enum PosIptalTipi
  {
    Fis = 1, Hareket,
        MiktarAzalt = 3,
    }

  public enum PosKartTip
  {
    Odenmez = 1, Ikram, Musteri,
    IkramHesabı = 4,
    Misafir = 5,
    OdenmezHesap = 6,
    PersonelYiyecegi = 7,
  }

  /// <summary>
  /// Same three names as YID, but YID starts at 0. PosKategoriTip.Icecek is 2 while YID.Icecek is
  /// 1, so an int cast between them shifts by one.
  /// </summary>
  public enum PosKategoriTip
  {
    Yiyecek = 1, Icecek, Diger
  }

  public enum PosMutfakDurum
  {
    Gonderildi = 1, Gonderilmedi,
    Bitti = 3,
    Iptal = 4,
    Mutfaga_Gidecek_Urun = 5,
    Mutfaga_Gonderilmis_Urun = 6,
    Mutfagidecek = 7,
    Siparis = 8,
    YeniSiparis = 9,
  }

  /// <summary>
  /// Kapandı (5) is a separate value from Kapali (2) and Hesabi_Kapali (4).
  /// </summary>
  public enum PosSipAnaDurum
  {
    Acik = 1, Kapali,
    Hesabi_Acik = 3,
    Hesabi_Kapali = 4,
    Kapandı = 5,
    cikistan = 6,
    OdemeAlindi = 7,
  }

  public enum PosSipDetayFiyTip
  {
    AnaFiyat = 1, FiyatDegisim, DepBazliFiyatDegisim,
    Duzenleme = 4,
    NormalSatis = 5,
    Satis = 6,
  }

  /// <summary>
  /// Iptal 2, Canceled 4, IptalEdildi 7 and Iptal_Edildi 8 are four distinct values, so a test for
  /// one of them does not match the others.
  /// </summary>
  public enum PosSipDetayTip
  {
    Normal = 1, Iptal, Ikram,
    Canceled = 4,
    Dİğer = 5,
    GarsonMsg = 6,
    IptalEdildi = 7,
    Iptal_Edildi = 8,
    New = 9,
    Satis = 10,
    Urun = 11,
    Yemek = 12,
  }

  /// <summary>
  /// The first four members have the same values as in PosDizaynTipi (Kasa 1 to Mutfak 4). Adisyon
  /// = 5 exists only here.
  /// </summary>
  public enum PosYaziciTipi
  {
    Kasa = 1, Iptal, Duzeltme, Mutfak, Adisyon
  }

  /// <summary>
  /// Names are case-sensitive: Iptal is 5 and iptal is 8, and normal is 9.
  /// </summary>
  public enum PostingTuru
  {
    HayaliPosting = 1, GunPosting, GunPostingIptal,
    Elle = 4,
    Iptal = 5,
    Rez = 6,
    RoomNight = 7,
    iptal = 8,
    normal = 9,
  }

  /// <summary>
  /// Only 1, 2, 99 and 100 are named. An int from 3 to 98 still casts to this type but matches no
  /// member.
  /// </summary>
  public enum SantralMarka
  {
    Karel_DS200 = 1,
    Samsung,
    Diğer = 99,
    PCTEL = 100,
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

  /// <summary>
  /// The first eleven members follow SatFisAsama's stages in the same order with the same values, 1
  /// to 11. The capitalised FiyatlandirmaAsamasi is 19, a different code from fiyatlandirmaasamasi,
  /// which is 6.
  /// </summary>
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
    depogirisiyapildi,
    AktarildiMaasa = 12,
    AktarildiMaser = 13,
    AlimKontroluneGonderildi = 14,
    ApproveSatinAlmaDone = 15,
    Basılacak = 16,
    Bekliyor = 17,
    Draft = 18,
    FiyatlandirmaAsamasi = 19,
    Iptal = 20,
    Islemde = 21,
    OnayAsamaindaKabulEdildi = 22,
    OnayAsamasinaGonderildi = 23,
    Onay_Bekleniyor = 24,
    Onayda = 25,
    Reddedildi = 26,
    SatTamamlandi = 27,
    SatinalmaFiyatTeklifiAsamasi = 28,
    SatinalmaSiparisiVerildi = 29,
    Siparisleniyor = 30,
    TeklifiReddedildi = 31,
    YeniKayit = 32,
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
    Kapali,
    KAPALI = 3,
    OdaSatışKapalı = 4,
    STOP = 5,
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

  /// <summary>
  /// Only the members up to Gala (15) have a Display description. A description lookup on Indirim
  /// and the members after it finds no attribute.
  /// </summary>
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
    Gala = 15,
    Indirim = 16,
    Kpp = 17,
    Ofis_Havale_13 = 18,
    YuzdeTutar = 19,
    fiximkonaklama = 20,
    yuzdeimkonaklama = 21,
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

  /// <summary>
  /// Person (4) and Room (5) are separate codes from Kisi (2) and Oda (1).
  /// </summary>
  public enum UpgrCarpan
  {
    Oda = 1,
    Kisi,
    Fark = 3,
    Person = 4,
    Room = 5,
  }

  public enum ParamModul
  {
    Onburo = 1,
    Muhasebe = 2
  }

  /// <summary>
  /// Hepsi (4) is a separate code from Tümü (1).
  /// </summary>
  public enum YazKisSaatUygulamasi
  {
    Tümü = 1,
    Yaz, Kis,
    Hepsi = 4,
    X = 5,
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

  /// <summary>
  /// Starts at 0, so Yok is the default and each DereceN has the value N.
  /// </summary>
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

  /// <summary>
  /// Restaurant is an alias of Restoran (1), so ToString on 1 may give either name.
  /// </summary>
  public enum RestoranBolumMasaTipi
  {
    Restoran = 1,
    Bolum,
    Masa,
    Kosegen = 4,
    Restaurant = Restoran,
  }

  /// <summary>
  /// These attributes set Display Name, not Description. Mali has none.
  /// </summary>
  public enum ReceteBaglantiTipi
  {
    [Display(Name = "Varsayılan")]
    Varsayilan = 1,
    [Display(Name = "Özel")]
    Ozel = 2,
    Mali = 3,
  }

  public enum ReceteHareketTipi
  {
    [Display(Name = "Yarı Mamül")]
    YariMamul = 1,
    [Display(Name = "Ürün")]
    Urun = 2,
    MamulRecetesi = 3,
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

  /// <summary>
  /// VergiKimlik, TCKimlik and Pasaport are aliases of 1, 2 and 3. TCKimlikNo (53) and TCNo (54)
  /// are codes of their own, and TCKimlikNo differs from TcKimlikNo (2) only in case. The values 5
  /// to 49 have no name.
  /// </summary>
  public enum VergiNoTipi
  {
    VergiNo = 1,
    TcKimlikNo,
    PasaportNo,
    YabanciVergiNo,
    Diger = 50,
    Avukatlik = 51,
    Sahis = 52,
    TCKimlikNo = 53,
    TCNo = 54,
    TicariUnvan = 55,
    VKNo = 56,
    Yabanci = 57,
    Ykblsiz = 58,
    Ykblstsz = 59,
        VergiKimlik = VergiNo,
        TCKimlik = TcKimlikNo,
        Pasaport = PasaportNo,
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

  /// <summary>
  /// Starts at 0: RezIptal to BlokajKilitCozuldu take 0 to 14. BLOKAJIPTALI (15) is a separate code
  /// from BlokajIptal (3).
  /// </summary>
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
    BlokajKilitCozuldu,
    BLOKAJIPTALI = 15,
    CINOUTIPTALI = 16,
    COUTIPTALI = 17,
    Iptal = 18,
    IptalGeriAlma = 19,
  }

  public enum RezTuru
  {
    Oda = 1,
    Extra,
    // The code names the two kinds (1: a room's stay, 2: a folio account such as the cash
    // folio, FrmFolioList's cash tab) under other names too; the database holds only 1 and 2.
    Casfolios = Extra,
    HOTEL = Oda,
    Konaklama = Oda,
    Normal = Oda,
    OdaHizmeti = Oda,
    Ontanimli = Extra,
    Reservation = Oda,
    Rez = Oda,
    Rezervasyon = Oda,
    Room = Oda,
    /// <summary>
    /// Cash and Giris reach Extra (2) through the Casfolios alias.
    /// </summary>
    Cash = Casfolios,
    Misafir = Oda,
    Giris = Casfolios,
    Onbd = Oda,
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

  /// <summary>
  /// Serviste to Islemde take 1 to 3, and Temizlendi and Maintenance continue at 4 and 5.
  /// </summary>
  public enum TipOdaServis
  {
    Serviste = 1,
    ServisDisi,
    Islemde,
    Temizlendi = 4,
    Maintenance = 5,
  }

  /// <summary>
  /// Temiz to Dolu take 1 to 9, and the explicit members from Clean = 10 to Pasif = 24 continue
  /// without gaps. Clean (10) and TEMİZ (18) are separate values from Temiz (1), as Dirty (12) and
  /// KİRLİ (15) are from Kirli (2).
  /// </summary>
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
    Dolu,
    Clean = 10,
    CoutOda = 11,
    Dirty = 12,
    DolularaGit = 13,
    EngineerStudyMode = 14,
    KİRLİ = 15,
    MisafireAcik = 16,
    Sarfiyat = 17,
    TEMİZ = 18,
    TOUCH = 19,
    TouchUpRequired = 20,
    İŞLEMDE = 21,
    Inspeceted = 22,
        Temizlenmekte = 23,
        Pasif = 24,
    }

  public enum TipOdaOK
  {
    OK=1,
    OKDegil,
    Islemde
  }

  /// <summary>
  /// NotConfirmed to Iptal take 1 to 9, and most later names are aliases of these; for example,
  /// CheckIn, InHouse and Konaklayan are all 7, and Cancel, Canceled and kapali are all 9. The new
  /// explicit codes skip 15, 19, 20, 28 and 38. With this many names per value, Enum.ToString on 7
  /// or 8 may return any alias, so status checks are safest on values.
  /// </summary>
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
    Arrival = 10,
    Artirillmisrez = 11,
    AsilIptal = 12,
    BlokajluRez = 13,
    CHECKIN = Cin,
    COut = Cout,
    Cancel = Iptal,
    Canceled = Iptal,
    CekIn = Cin,
    CheckIn = Cin,
    CheckOut = Cout,
    Check_In = Cin,
    Check_Out = Cout,
    CheckedIn = Cin,
    CheckedOut = Cout,
    Checked_Out = Cout,
    Checkedin = Cin,
    Checkin = Cin,
    Checkout = Cout,
    Cikis = Cout,
    Cikis_yapmis = Cout,
    Cikti = Cout,
    Confirm = Confirmed,
    DayUse = 14,
    Giris = Cin,
    Giristen_acik = Confirmed,
    Guaranteed = 16,
    INHOUSE = Cin,
    INOUT = 17,
    IPTAL = Iptal,
    IciRez = 18,
    In = Cin,
    InHouse = Cin,
    In_House = Cin,
    Inhouse = Cin,
    KESINLEŞMİŞ = Definite,
    Konaklayan = Cin,
    Konfirme = Confirmed,
    MsOnline = Cin,
    MsOnlineCikti = Cout,
    NoShow = 21,
    No_Show = NoShow,
    OUT = Cout,
    OdaAtandi = 22,
    OdaKonaklamaDurumu = 23,
    OdaSec = 24,
    OnaylandiKesinlesti = 25,
    Onaylandı = Confirmed,
    Onayli = Confirmed,
    OnayyBekler = NotConfirmed,
    Opsiyon = Optional,
    Out = Cout,
    OutRez = 26,
    PreReservation = 27,
    Provisional = Optional,
    REZERVE = Confirmed,
    RezChangeRequestIptal = 29,
    RezForecast = 30,
    RezStatus_Cikis = Cout,
    Rez_Sahibi_Henuz_Gelmedi = 31,
    Rez_Sahibi_Konakliyor = 32,
    Rezervasyon = 33,
    RezervasyonKontrol = 34,
    Show = 35,
    Stop_sell = 36,
    check_in = Cin,
    check_out = Cout,
    confirmed = Confirmed,
    kapali = Iptal,
    Blokaj = BlokajluRez,
    Onaylanmis = Confirmed,
    CheckCanceled = 37,
    CikisYapanlar = Cout,
    OdemeYapanlar = Cin,
    Cancelled = Iptal,
    DepartedNoCharge = 39,
    KONAKLIYOR = Cin,
    KONAKLAMA_TAMAMLANDI = Cout,
  }

  /// <summary>
  /// TCP is an alias of Ip (1) and ComPort an alias of Com (2). Tellog is 3 and ComPortReconnect is
  /// 4.
  /// </summary>
  public enum SantralBaglanti
  {
    Ip = 1,
    Com,
    Tellog,
    ComPort = Com,
    ComPortReconnect = 4,
    TCP = Ip,
  }

  public enum SantralIslemeTipi
  {
    Saniye = 1,
    Kontor,
    KontorHesabı = 3,
    SureHesabı = 4,
    Time = 5,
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
    BookLogic,
    DosyaHazirla = 4,
  }

  public enum TipRezTipi
  {
    // The group reservation form names a group so too (GrupRezForm.RezView). Declared first, so that Mono's
    // Enum.ToString, which finds a value's name by a binary search over the names sorted by value, still
    // prints Grup (the group form's type box, the lists).
    RezervasyonRezisi = Grup,
    /// <summary>
    /// Passby = 18 is the highest code here, and 15 is unnamed. TipEkleTakip.EklentiSonu uses 19,
    /// the code just after it, so a new member here must not take 19.
    /// </summary>
    Allotment = 1,
    It,
    Grup,
    WalkIn,
    Acenta = 5,
    BAG = 6,
    DI = 7,
    Deneme = 8,
    Etkinlik = 9,
    Hayali = 10,
    I = 11,
    KamuyaDolu = 12,
    Opsiyon = 13,
    PROVISIONAL = 14,
    Servis = 16,
    Sozlesmeli = 17,
        Passby = 18,
    }

  public enum TipKalisGun
  {
    Giris = 1,
    Cikis,
    AraKonaklama
  }

  /// <summary>
  /// Pesin to HouseUse take 1 to 5, and Cikis, Iptal and NoShow continue at 6 to 8.
  /// </summary>
  public enum TipOdeme
  {
    Pesin = 1,
    Kredi,
    Comp,
    FullComp,
    HouseUse,
    Cikis = 6,
    Iptal = 7,
    NoShow = 8,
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

  /// <summary>
  /// Values 0 to 19 are named in order, and 20 is skipped before nereden = 21. Yok and kullanilmaz
  /// are aliases of SecimYok (0), and oda and konum are lowercase aliases of Oda (2) and Konum (1).
  /// </summary>
  public enum ReferansNereden
  {
    SecimYok =0, Konum=1, Oda=2,
    Aksam = 3,
    Bolgesel = 4,
    Cikis = 5,
    Crm = 6,
    FrontDesk = 7,
    Kapali = 8,
    MisafirOncelikli = 9,
    OdaTipi = 10,
    Olustur = 11,
    Onb = 12,
    Onburo = 13,
    Ortak = 14,
    Otel = 15,
    RestApi = 16,
    RezGenel = 17,
    RezRef = 18,
    StandardReferans = 19,
    Yok = SecimYok,
    nereden = 21,
        kullanilmaz = SecimYok,
        oda = Oda,
        konum = Konum,
    }

  public enum TipZorunlu
  {
    EnazBirZorunlu = 1,
    Serbest
  }

  public enum PerGunTipi
  {
    SigortaGunu = 1,
    ShiftGunu,
    CalismaGunu = 3,
  }
  /// <summary>
  /// EkKazanc (5) and Ilave (7) are separate codes from IlaveKazanc (3).
  /// </summary>
  public enum PerHakedisTipi
  {
    CalismaGun = 1,
    FazlaMesai,
    IlaveKazanc,
    Kesinti,
    EkKazanc = 5,
    GunSaatSabitUcret = 6,
    Ilave = 7,
    Puantaj = 8,
    Ucret = 9,
  }
  public enum PerUcretHesTipi
  {
    Aylik = 1,
    Gunluk
  }
  /// <summary>
  /// Yok is 0, and SSK (5) is a separate code from Sigorta (1).
  /// </summary>
  public enum PerKanuniKesinti
  {
    Yok = 0,
    Sigorta = 1,
    Issizlik,
    Damga,
    GelirVergisi,
    SSK = 5,
  }

  /// <summary>
  /// Validation to GetData take 1 to 3, and the explicit members go on from 4 to 11 without gaps.
  /// </summary>
  public enum ResponseType
  {
    Validation = 1,
    Response,
    GetData,
        Basit = 4,
        Detayli = 5,
        Dinamik = 6,
        WO_RESPONSE = 7,
        PreReservation = 8,
        Status = 9,
        ValidateOnly = 10,
        SaveWithoutAccesRight = 11,
    }

  /// <summary>
  /// Ocak_Ocak = 3 follows Brut 1 and Net 2.
  /// </summary>
  public enum PerUcretTipi
  {
    Brut=1,
    Net,
    Ocak_Ocak = 3,
  }
  
  public enum PerZimmetTipi
  {
    Oda=1,
    Dolap,
    Esya
  }
  /// <summary>
  /// Yok is 0, so Kendisi, Es and Cocuk take 1 to 3.
  /// </summary>
  public enum PerSakatlikSahip
  {
    Yok=0,
    Kendisi,
    Es,
    Cocuk
  }

  /// <summary>
  /// Starts at 0 with no explicit values, so each member's number is its position. Inserting a line
  /// renumbers every member after it.
  /// </summary>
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
  /// <summary>
  /// SecimYok is 0, the default, and the five other members take 1 to 5 in order.
  /// </summary>
  public enum AsciiDig2BarcodeTipi
  {
    SecimYok,  Ean8, UpcE, Ean13, UpcA,  Interleaved

  }

  /// <summary>
  /// Yillik to Bos take 1 to 4.
  /// </summary>
  public enum omurtipi
  {
    Yillik = 1,
    Aylik,
    Gunluk,
    Bos
  }
}
