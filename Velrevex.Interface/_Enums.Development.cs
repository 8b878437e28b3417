/*
 * Declares integer-coded enumerations, grouped in regions. Some members carry Description, Display
 * or DefaultValue attributes. A member without an explicit value takes the previous value plus
 * one, and the first takes 0, so the order of the lines fixes the numbers. Inserting a member in
 * the middle renumbers everything after it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{

  #region ENUMS

  /// <summary>
  /// Values run 0 to 6 from Pazartesi. Each Description holds the display text, which keeps letters
  /// such as ı, ş and ç that the identifiers leave out.
  /// </summary>
  public enum DayNames
  {
    [Description("Pazartesi")]
    Pazartesi = 0,
    [Description("Salı")]
    Sali,
    [Description("Çarşamba")]
    Carsamba,
    [Description("Perşembe")]
    Persembe,
    [Description("Cuma")]
    Cuma,
    [Description("Cumartesi")]
    Cumartesi,
    [Description("Pazar")]
    Pazar
  }

  /// <summary>
  /// Onburo is 1 and the rest follow without gaps up to DocumentGen at 20. No member has the value
  /// 0.
  /// </summary>
  public enum LicenseType
  {
    Onburo = 1,
    Pos,
    Mgbonline,
    Restonline,
    Anketonline,
    Crm,
    Pers,
    Muh,
    Allotment,
    Concierge,
    MailSander,
    LaundryOnline,
    CalenderInfo,
    Muhonline,
    Odeonline,
    MgbMobil,
    ValdenixToday,
    JMAi,
    Maestro,
    DocumentGen,
  }
  #endregion Enums

  #region ENUMS DEVELOPMENT

  public enum ProfilTipi
  {
    /// <summary>
    /// Misafir to Personel take 1 to 5, and Diger jumps to 9, leaving 6 to 8 unnamed.
    /// </summary>
    Misafir = 1, Cari, Fihrist, Kullanici, Personel, Diger = 9
  }

  #region pers
  public enum PsirketTuru
  {
    Merkez = 1, Sube
  }

  public enum PsirketMulkDurumu
  {
    MalSahibi = 1, Kira, Diger
  }

  public enum PersCalParamTip
  {
    /// <summary>
    /// Each DefaultValue pairs the parameter with a value type and a default given as text. The
    /// three date parameters give null as that text, and the last one defaults to "false".
    /// </summary>
    [DefaultValue(typeof(DateTime), null), Display(Description = "Donem Başlangıç Tarihi")]
    DONEM_BAS_TAR = 1,
    [DefaultValue(typeof(DateTime), null), Display(Description = "Donem Bitiş Tarihi")]
    DONEM_BIT_TAR,
    [DefaultValue(typeof(DateTime), null), Display(Description = "Puantaj Perdeleme")]
    PUANTAJ_PERDELEME,

    [DefaultValue(typeof(bool), "false"), Display(Description = "Puantaj'da Ayın Gerçek Günleri")]
    PUANTAJ_AYIN_GERCEK_GUNLERI,
  }

  public enum ShiftTipi
  {
    Shift = 1,
    İzin,
  }

  #endregion pers

  #region prs
  public enum YasKisiSiniri
  {
    /// <summary>
    /// Every DefaultValue here equals the member's own number; for example, Cocuk2 is 3 and states
    /// "3". Only the first five members carry a Display description.
    /// </summary>
    [Display( Description = "Pax" ), DefaultValue( typeof( int ), "1" )]
    Pax = 1,
    [Display( Description = "Cocuk1" ), DefaultValue( typeof( int ), "2" )]
    Cocuk1,
    [Display( Description = "Cocuk2" ), DefaultValue( typeof( int ), "3" )]
    Cocuk2,
    [Display( Description = "Cocuk3" ), DefaultValue( typeof( int ), "4" )]
    Cocuk3,
    [Display( Description = "Bebek" ), DefaultValue( typeof( int ), "5" )]
    Bebek,
    [DefaultValue( typeof( int ), "6" )]
    BebekSiniri = 6,
    [DefaultValue( typeof( int ), "7" )]
    Child = 7,
    [DefaultValue( typeof( int ), "8" )]
    Free = 8,
  }

  public enum YasKisiTipi
  {
    [Display( Description = "Single" ), DefaultValue( typeof( int ), "1" )]
    Single = 1,
    [Display( Description = "Double" ), DefaultValue( typeof( int ), "2" )]
    Double,
    [Display( Description = "Triple" ), DefaultValue( typeof( int ), "3" )]
    Triple,
    [DefaultValue( typeof( int ), "4" )]
    BabyCot = 4,
    [DefaultValue( typeof( int ), "5" )]
    Child = 5,
    [DefaultValue( typeof( int ), "6" )]
    Pax = 6,
  }
  #endregion

  public enum SipHrkAnaDurum
  {
    Sablon = 1, GercekKayit,
    Bekliyor = 3,
    Havuz = 4,
    Kismi = 5,
  }
  public enum SatAnlasmaDurum
  {
    Aktif = 1, Pasif
  }

  public enum CocugStandartlari
  {
    Yok = 1, Alman, Rus, Ingiliz,
  }

  public enum DepoEtiketUretimYeri
  {
    Uretim = 1, Diger
  }

  public enum StokCalismaSistemi
  {
    Kontrolsuz = 1, MiktarKontrolu
  }

  /// <summary>
  /// No member has an explicit value, so Cari is 0 and Genel is 1.
  /// </summary>
  public enum BakimTipi
  {
    Cari, Genel
  }

  public enum KategoriTipi
  {
    SocialAccount = 1, OtaWaiter, StopSale
  }


  public enum CachePersistType
  {
    Configuration = 1, externapplications, externapps, GunlukDepokFree, FiyatDegisimIdleDaysPaymentTypes, StategyCallTraffic
  }

  #endregion ENUMS DEVELOPMENT

  #region ENUMS FANTASI

  public enum GecKonFilter1_Display
  {
    YapilanGorunsun = 1,
    YapilmayanGorunsun,
    Hepsi
  }

  public enum GecKonFilter2_Display
  {
    Bos = 1,
    Unassigned,
    Action,
    Closed,
    Hepsi,
  }

  public enum FantasiReportsType
  {
    BugununYapilacakOdeme,
    Genel,
    Birebir,
    KonseptBazli
  }

  /// <summary>
  /// Xls is 0 and Pdf is 1. PDF is an alias of Pdf, but XLS is an alias of Excel (3), not of Xls,
  /// and pdf (6) is a value of its own. The values 4 and 5 have no name.
  /// </summary>
  public enum ReportExportType
  {
    Xls,
    Pdf,
    Disabled = 2,
    Excel = 3,
    PDF = Pdf,
    XLS = Excel,
    pdf = 6,
  }

  public enum EniyiEFFicks
  {
    Degerler,
    FazlaKullanilan,
  }

  public enum OyogSorumluEnum
  {
    OnBuro,
    HizmetKatTakimi,
    TeknikServis,
    Bahce,
    Pos,
    Alacart,
    Finans,
    Diger
  }
  #endregion


  #region Velrevex

  public enum LicenseTarget
  {
    Beta = 1, Beta_Alfa, Beta_Alfa_Release, Master, MasterG, All
  }
  #endregion
}
