/*
 * Lists setting keys for stock, purchasing, market and Super Pos work as enum members. Each
 * attributed member pairs a DisplayAttribute (label and group for a settings screen) with a
 * DefaultValueAttribute that a reader can fetch by reflection. Members from 14 on carry no
 * attributes.
 */
namespace Velrevex.Interface
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Each member carries its display text, group and a DefaultValue whose type says how the
    /// stored setting is read; keep the numeric values stable since they identify stored settings.
    /// </summary>
    public enum StokParamTip
    {
        /// <summary>
        /// The (Type, string) constructor runs "0" through the double type converter, so the
        /// attribute's Value is the double 0.
        /// </summary>
        [Display(Description = "Birim Fiyat Değişim Oranı", GroupName = "Stok Parametreleri")]
        [DefaultValue(typeof(double), "0")] STOK_BIRIM_FIYAT_DEGISIM_ORANI = 1,
        /// <summary>
        /// "false" is converted through the bool converter, so Value is the bool false.
        /// </summary>
        [Display(Description = "Transfer Fişine Eksiye Düşenleri Dahil Et", GroupName = "Ambar Talep")]
        [DefaultValue(typeof(bool), "false")] TRANSFER_FISINE_EKSIYE_DUSENLERI_DAHIL_ET = 2,
        /// <summary>
        /// With only typeof(...) given, the DefaultValueAttribute(object) overload is chosen, so
        /// Value holds the System.Type object itself, not an instance of that enum type.
        /// </summary>
        [Display(Description = "Varsayılan Aşama", GroupName = "Satinalma")]
        [DefaultValue(typeof(SipHrkDetayAsamaTur))] VARSAYILAN_ASAMA = 3,
        /// <summary>
        /// As with VARSAYILAN_ASAMA, Value here is typeof(bool) itself, not false; code reading it
        /// must treat it as a type.
        /// </summary>
        [Display(Description = "Tarihsel Stok Kontrolü", GroupName = "Stok Parametreleri")]
        [DefaultValue(typeof(bool))] TARIHSEL_STOK_KONTROLU = 4,
        [Display(Description = "Stok Kontrolü Yapılsın", GroupName = "Stok Parametreleri")]
        [DefaultValue(typeof(bool))] STOK_KONTROLU_YAPILSIN = 5,

        // Market
        [Display(Description = "Market Çalışma Tarihi", GroupName = "Market Parametreleri")]
        [DefaultValue(typeof(System.DateTime))] MARKET_CALISMA_TARIHI = 6,
        /// <summary>
        /// The null string still goes through the (Type, string) constructor, unlike the
        /// single-argument bool and DateTime members.
        /// </summary>
        [Display(Description = "Market TL Döviz", GroupName = "Market Parametreleri")]
        [DefaultValue(typeof(int?), null)] MARKET_DEFAULT_DOVIZ = 7,
        [Display(Description = "Market Sipariş Ekranı Hızlı Ödeme Kullanılsın", GroupName = "Market Parametreleri")]
        [DefaultValue(typeof(bool))] MARKET_HIZLI_SATIS = 8,

        // SuperPos 
        [Display(Description = "Super Pos Servis Adresi", GroupName = "Super Pos Parametreleri")]
        [DefaultValue(typeof(string), null)] SUPER_POS_SERVIS_LINK = 9,
        [Display(Description = "Super Pos Servis Key", GroupName = "Super Pos Parametreleri")]
        [DefaultValue(typeof(string), null)] SUPER_POS_SERVIS_KEY = 10,
        [Display(Description = "Super Pos Servis AppKodu", GroupName = "Super Pos Parametreleri")]
        [DefaultValue(typeof(string), null)] SUPER_POS_SERVIS_APPKODU = 11,
        [Display(Description = "Super Pos Servis Şube Şifre", GroupName = "Super Pos Parametreleri")]
        [DefaultValue(typeof(string), null)] SUPER_POS_SERVIS_SUBESIFRE = 12,
        
        
        /// <summary>
        /// Stok Parametreleri again, so grouping comes from GroupName, not from position in the
        /// enum.
        /// </summary>
        [Display(Description = "E-Irsaliye Sistemi Devrede", GroupName = "Stok Parametreleri")]
        [DefaultValue(typeof(bool))]
        EIRSALIYE_SISTEMI_DEVREDE = 13,
        /// <summary>
        /// From here on there are no attributes, so reflection lookups for Display or DefaultValue
        /// on these members return null.
        /// </summary>
        CalismaTarihi = 14,
        DefaultDoviz = 15,
        DolayliParametreler = 16,
        DovizId = 17,
        ENVANTER_HAREKETLERINI_KONTROL_ET = 18,
        FATURADAKI_URUN_FIYAT_YERINE_KOYULACAK_FARK_ORANI_MAKSIMUM = 19,
        GenelParamDovizTL = 20,
        /// <summary>
        /// This is the enum value 21, not a method.
        /// </summary>
        GetDefaultValue = 21,
        HistoryKayitControl = 22,
        KayitControl = 23,
        MIKTARI_ASILAN_TALEPLERI_FISE_AKTAR = 24,
        Market_Tarih = 25,
        SiparisHarketDetay_DefaultAsama = 26,
    }
}
