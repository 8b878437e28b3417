/*
 * Maps each setting to a fixed integer key. Every member from CALISMA_TARIHI through
 * GRUP_FIYATLAR_UNITE carries a Display caption and a DefaultValue naming the value's type, with
 * an optional default written as text. The value, not the name, identifies a key. Values 1–41 come
 * from position. Values 42–88, 234–237, 401–404 and 570 are set explicitly. After
 * GRUP_FIYATLAR_UNITE comes a tail of extra names. Each one either reuses an earlier key's value
 * or takes its own number: 146, or a number from 405 to 569. Attributes belong to the individual
 * enum field, so reflecting on an alias name finds none of them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    /// <summary>
    /// Each member is one setting key. Display.Description is its caption, and DefaultValue gives
    /// the value type plus the default text in invariant form. Members after BELLEK_GUN_SAYISI set
    /// their numbers explicitly, so their order in the file does not decide their values.
    /// </summary>
    public enum OnbParamTip
    {
        /// <summary>
        /// The first key starts at 1. Each following member without its own number takes the
        /// previous value plus one, so everything down to BELLEK_GUN_SAYISI is numbered by
        /// position.
        /// </summary>
        [Display(Description = "Çalışma Tarihi")]
        [DefaultValue(typeof(System.DateTime), null)]
        CALISMA_TARIHI = 1,
        /// <summary>
        /// REFERANSLI takes 2 by position. Bool keys give the text "false", which the DefaultValue
        /// constructor that takes a type and a string converts into the bool false.
        /// </summary>
        [Display(Description = "Referanslı")]
        [DefaultValue(typeof(bool), "false")]
        REFERANSLI,
        [Display(Description = "Dönem Başlangıç Tarihi")]
        [DefaultValue(typeof(System.DateTime), null)]
        DONEM_BASLANGIC_TARIHI,
        [Display(Description = "Dönem Bitiş Tarihi")]
        [DefaultValue(typeof(System.DateTime), null)]
        DONEM_BITIS_TARIHI,
        /// <summary>
        /// TESIS_KODU is 5: CALISMA_TARIHI is 1, and REFERANSLI and the two DONEM dates each add
        /// one. The int keys in this run give no default text, unlike the bool keys next to them.
        /// </summary>
        [Display(Description = "Tesis Kodu")]
        [DefaultValue(typeof(int), null)]
        TESIS_KODU,
        [Display(Description = "Short'ta Uyarı Versin")]
        [DefaultValue(typeof(bool), "false")]
        SHORTTA_UYARI_VERSIN,
        [Display(Description = "Short'ta Uyarı Varsa Devam Etsin")]
        [DefaultValue(typeof(bool), "false")]
        SHORTTA_UYARI_VERSA_DEVAM_ETSIN,
        [Display(Description = "Stop'ta Uyarı Uyarı Versin")]
        [DefaultValue(typeof(bool), "false")]
        STOPTA_UYARI_VERSIN,
        [Display(Description = "Stop'ta Uyarı Varsa Devam Etsin")]
        [DefaultValue(typeof(bool), "false")]
        STOPTA_UYARI_VERSA_DEVAM_ETSIN,
        /// <summary>
        /// This room number is typed string, while CASH_FOLIO_ODA further down is typed int, so
        /// these two room keys are not read the same way.
        /// </summary>
        [Display(Description = "Ön Ödeme Oda Numarası")]
        [DefaultValue(typeof(string), null)]
        ON_ODEMEM_ODA_NUMARASI,
        [Display(Description = "Boş Odalar Müşteri Listesinde Çıksın")]
        [DefaultValue(typeof(bool), "false")]
        BOS_ODALAR_MUSTERI_LISTESINDE_CIKSIN,
        /// <summary>
        /// TL_DOVIZ_ID (12), POSTING_DEP_ID (13) and DOVBOZ_DEPKOD_ID (14) get their numbers by
        /// position. Inserting a member anywhere above them moves all three by one.
        /// </summary>
        [Display(Description = "TL Doviz Kodu")]
        [DefaultValue(typeof(int), null)]
        TL_DOVIZ_ID,
        [Display(Description = "Posting Departman Kodu")]
        [DefaultValue(typeof(int), null)]
        POSTING_DEP_ID,
        [Display(Description = "Doviz Bozumu Departman Kodu")]
        [DefaultValue(typeof(int), null)]
        DOVBOZ_DEPKOD_ID,
        [Display(Description = "Bavel Dosya Adresi")]
        [DefaultValue(typeof(string), null)]
        BAVEL_DOSYA_ADRES,
        [Display(Description = "Oda Geliri Kdv Oranı")]
        [DefaultValue(typeof(int), null)]
        ODA_GELIRI_KDV_ID,
        [Display(Description = "Peşin Müşteriler Cari Id")]
        [DefaultValue(typeof(int), null)]
        PESIN_MUS_CARI_ID,
        [Display(Description = "Geçmiş Silinen Rezervasyon Geri Alınabilsin")]
        [DefaultValue(typeof(bool), "false")]
        GECMIS_SILINEN_GERI_ALINABILSIN,
        [Display(Description = "C/L Departman Kodu")]
        [DefaultValue(typeof(int), null)]
        KREDI_DEPARTMAN_KODU,
        [Display(Description = "Extra Folio Yarat")]
        [DefaultValue(typeof(bool), "false")]
        EXTRA_FOLIO_YARAT,
        /// <summary>
        /// WIDGET_SAT_SAY is 21 and WIDGET_COL_SAY is 22. WidgetSatirSay (498) and WidgetColumnSay
        /// (497) in the tail are different numbers, so each pair names two separate keys.
        /// </summary>
        [Display(Description = "Widget Satir Sayisi")]
        [DefaultValue(typeof(int), null)]
        WIDGET_SAT_SAY,
        [Display(Description = "Widget Column Sayisi")]
        [DefaultValue(typeof(int), null)]
        WIDGET_COL_SAY,
        /// <summary>
        /// MUHASEBE_SERVER_IP is 23 and MUHASEBE_WS_PORT is 24, with the port typed as string
        /// rather than int. MuhasebeServerIp (457) and MuhasebeWSPort (459) in the tail are
        /// separate keys.
        /// </summary>
        [Display(Description = "Muhasebe Server Ip (.NetCore)")]
        [DefaultValue(typeof(string), null)]
        MUHASEBE_SERVER_IP,
        [Display(Description = "Muhasebe Web Servis Port(.NetCore)")]
        [DefaultValue(typeof(string), null)]
        MUHASEBE_WS_PORT,
        [Display(Description = "Muhasebe Şirket Klasörü")]
        [DefaultValue(typeof(string), null)]
        MUHASEBE_SIRKET_KLASOR,
        /// <summary>
        /// The default type here is the KimlikBildirimSistemi enum, not a primitive. The stored
        /// value is read as one of that enum's members.
        /// </summary>
        [Display(Description = "Kimlik Bildirim Sistemi")]
        [DefaultValue(typeof(KimlikBildirimSistemi), null)]
        KIMLIK_BILDIRIM_SISTEMI,
        [Display(Description = "Kimlik Bildirim Sistemi Kodu")]
        [DefaultValue(typeof(string), null)]
        KIMLIK_BILDIRIM_SISTEMI_KODU,
        [Display(Description = "Kimlik Bildirim Sistemi Şifresi")]
        [DefaultValue(typeof(string), null)]
        KIMLIK_BILDIRIM_SISTEMI_SIFRESI,
        /// <summary>
        /// REFERANS_NEREDEN is 29 and holds a ReferansNereden enum value. The tail members
        /// ReferansNereden (485), RefNereden (482) and RezRefNereden (488) each have their own
        /// number, so none of them addresses this key.
        /// </summary>
        [Display(Description = "Referans Nereden")]
        [DefaultValue(typeof(ReferansNereden), null)]
        REFERANS_NEREDEN,
        [Display(Description = "Oda Upgrade Sistemi Devrede")]
        [DefaultValue(typeof(bool), "false")]
        ODA_UPGRADE_SISTEMI_DEVREDE,
        [Display(Description = "Fatura Dizayn")]
        [DefaultValue(typeof(int), null)]
        FATURA_FOLIO_DIZAYN,
        [Display(Description = "Gün Sonunda Otomatik Cash Folio Açılsın")]
        [DefaultValue(typeof(bool), "false")]
        OTOMATIK_CASH_FOLIO_ACILSIN,
        /// <summary>
        /// CASH_FOLIO_ACENTA (33) and CASH_FOLIO_ODA (34) are int keys. GunSonuCashFolio (427) and
        /// the names at 428–430 are separate numbers.
        /// </summary>
        [Display(Description = "Cash Folio Acenta Kodu")]
        [DefaultValue(typeof(int), null)]
        CASH_FOLIO_ACENTA,
        [Display(Description = "Cash Folio Oda Numarası")]
        [DefaultValue(typeof(int), null)]
        CASH_FOLIO_ODA,
        [Display(Description = "Tahakkuk Hesaplarini Kullanma")]
        [DefaultValue(typeof(bool), "false")]
        TAHAKKUK_HESAPLARINI_KULLANMA,
        [Display(Description = "Web Servis Adres")]
        [DefaultValue(typeof(string), null)]
        WEB_SERVIS_ADRES,
        /// <summary>
        /// GUNSONU_ODA_KIRLET is 37, and ELEKTRONIK_FATURA_GECIS_TARIHI follows at 38.
        /// </summary>
        [Display(Description = "Gün Sonunda Dolu Odaları Kirlet")]
        [DefaultValue(typeof(bool), "false")]
        GUNSONU_ODA_KIRLET,
        /// <summary>
        /// The default date is given as invariant text. "1900-01-01" is parsed as 1 January 1900 on
        /// every culture.
        /// </summary>
        [Display(Description = "Elektronik Fatura Geçiş Tarihi")]
        [DefaultValue(typeof(System.DateTime), "1900-01-01")]
        ELEKTRONIK_FATURA_GECIS_TARIHI,
        /// <summary>
        /// The XBis pair takes 39 and 40 by position. OnburoXbisMuhasebeServerIp (546) and
        /// OnburoXbisMuhasebeWsPort (547) are distinct keys.
        /// </summary>
        [Display(Description = "Muhasebe Server Ip (XBis)")]
        [DefaultValue(typeof(string), null)]
        MUHASEBE_SERVER_IP_XBIS,
        [Display(Description = "Muhasebe Web Servis Port(XBis)")]
        [DefaultValue(typeof(string), null)]
        MUHASEBE_WS_PORT_XBIS,
        /// <summary>
        /// Implicit numbering gives this key 41 (CALISMA_TARIHI = 1 plus 40 steps). The explicit 42
        /// on VARSAYILAN_EARSIV_SERISI follows right after it. Inserting a new implicit member
        /// above this line shifts every later implicit number and can collide with 42.
        /// </summary>
        [Display(Description = "Bellek Gün Sayısı(Eksi(-) Değer Giriniz)")]
        [DefaultValue(typeof(double), "-20")]
        [Range(-360, -20, ErrorMessage = "Minumum -20 Olabilir")]
        BELLEK_GUN_SAYISI,
        /// <summary>
        /// The number jumps to 401 here. This member and the next three sit in a separate 401–404
        /// block, apart from the 1–88 range.
        /// </summary>
        [Display(Description = "Tarih Perdelemesi")]
        [DefaultValue(typeof(System.DateTime), "1900-01-01")]
        TARIH_PERDELEMESI = 401,
        /// <summary>
        /// Keys 402–404 are bools that default to false. Numbers from 405 upward are taken by the
        /// attribute-free names at the end of the enum, so this block cannot grow past 404 without
        /// a clash.
        /// </summary>
        [Display(Description = "Sistem Tarihinden İleri Bir Tarihe Fiş Girilemesin.")]
        [DefaultValue(typeof(bool), "false")]
        ILERI_TARIHE_FIS_GIRILEMESIN = 402,
        [Display(Description = "Fatura Girişinde Birim Fiyat Sorsun.")]
        [DefaultValue(typeof(bool), "false")]
        FATURADA_BIRIM_FIYAT_SOR = 403,
        [Display(Description = "Muhasebeleştirmede Kdv Oranlarını Hareketten Al")]
        [DefaultValue(typeof(bool), "false")]
        KDVYI_HAREKETTEN_AL = 404,
        /// <summary>
        /// The 234–237 block is numbered apart from both neighbouring ranges. These keys take
        /// nullable values, so an absent value is null rather than 0.
        /// </summary>
        [Display(Description = "Default Grup Bilbord")]
        [DefaultValue(typeof(int?), null)]
        DEFAULTGRUPBILBORD = 234,
        /// <summary>
        /// DEFAULTBILBORD is 235. DefaultBilbord is 411, and C# names are case-sensitive, so both
        /// names exist with different values. The OtelDefault*BilbordId keys at 473–475 are
        /// separate again.
        /// </summary>
        [Display(Description = "Default Acenta Bilbord")]
        [DefaultValue(typeof(int?), null)]
        DEFAULTBILBORD = 235,
        [Display(Description = "Default Kontenjan Bilbord")]
        [DefaultValue(typeof(int?), null)]
        DEFAULTKONTENJANBILBORD = 236,
        /// <summary>
        /// This is a nullable date with no default, unlike CALISMA_TARIHI, which is a plain
        /// DateTime.
        /// </summary>
        [Display(Description = "POS Çalışma Tarihi")]
        [DefaultValue(typeof(System.DateTime?), null)]
        POSCALISMATARIHI = 237,
        /// <summary>
        /// Numbering resumes from 42 here, right after the last implicit value (41). Any new key
        /// must use a number not already taken in 1–88, 234–237 or 401–404.
        /// </summary>
        [Display(Description = "Varsayılan E-Arşiv Fatura Serisi")]
        [DefaultValue(typeof(string), null)]
        VARSAYILAN_EARSIV_SERISI = 42,
        /// <summary>
        /// The FATMAHSUP keys are spread out rather than grouped: 43 here, then 69, 70 and 87.
        /// </summary>
        [Display(Description = "Fatura Mahsubu Nakit Faturalar Acenta Cariden")]
        [DefaultValue(typeof(bool), "false")]
        FATMAHSUP_NAKIT_ACENTADAN = 43,
        [Display(Description = "Departman Çıkış Mahsubu Departman Bazında")]
        [DefaultValue(typeof(bool), "false")]
        DEPARTMAN_CIKIS_DEPARTMAN_BAZINDA = 44,
        [Display(Description = "Muhasebe Entegrasyonu Dovizli")]
        [DefaultValue(typeof(bool), "false")]
        MUHASEBE_ENTEGRASYON_DOVIZLI = 45,
        [Display(Description = "Stok Referanslı")]
        [DefaultValue(typeof(bool), "false")]
        STOK_REFERANSLI = 46,
        [Display(Description = "Fiyat Değişim Uyarısı Verirken Irsaliyeleri Dikkate Alma")]
        [DefaultValue(typeof(bool), "false")]
        FIYAT_DEGISIM_IRSALIYE_HARIC = 47,
        [Display(Description = "Fatura Girişinde Malzeme Markası Sor")]
        [DefaultValue(typeof(bool), "false")]
        FATURA_GIRISINDE_MALZEME_MARKASI_SOR = 48,
        [Display(Description = "Sipariş Bitiminde Kasa Fişi Yazdır")]
        [DefaultValue(typeof(bool), "false")]
        SIPARIS_BITIMINDE_KASA_FISI_YAZDIR = 49,
        /// <summary>
        /// The default of 0 is a double, given as text and converted with the invariant culture.
        /// </summary>
        [Display(Description = "Maksimum Tutar Kontrolü")]
        [DefaultValue(typeof(double), "0")]
        MAKSIMUM_TUTAR_KONTROLU = 50,
        [Display(Description = "Doviz Bozum Sonrası Çıktı Ver")]
        [DefaultValue(typeof(bool), "false")]
        DOVIZ_BOZUM_CIKTI_VER = 51,
        [Display(Description = "Arızalı Odaya Blokaj Atılamasın")]
        [DefaultValue(typeof(bool), "false")]
        ARIZALI_ODA_BLOKAJ_ATILAMASIN = 52,
        [Display(Description = "Breakdown Sistemi Devrede")]
        [DefaultValue(typeof(bool), "false")]
        BREAKDOWN_SISTEMI_DEVREDE = 53,
        [Display(Description = "Extra Foliolar Gün Sonunda Kontrol Edilsin")]
        [DefaultValue(typeof(bool), "false")]
        EXTRA_FOLIO_GUNSONU_KONTROL = 54,
        /// <summary>
        /// ADISYON_BOSLUK (55) and ADISYON_FONT (56) are nullable ints, so an unset value reads as
        /// null instead of 0.
        /// </summary>
        [Display(Description = "Adisyon Üst Boşluk")]
        [DefaultValue(typeof(int?), null)]
        ADISYON_BOSLUK = 55,
        [Display(Description = "Adisyon Font")]
        [DefaultValue(typeof(int?), null)]
        ADISYON_FONT = 56,
        [Display(Description = "Kirli Odaya C-In Yapılamasın")]
        [DefaultValue(typeof(bool), "false")]
        KIRLI_ODA_CIN_YAPILMASIN = 57,
        /// <summary>
        /// The number 66 is written out of file order, between 57 and 58. Values, not positions,
        /// identify keys, so check the numbers in use before adding a key.
        /// </summary>
        [Display(Description = "Matrahsız İrsaliyeleri Hesaplamaya Dahil Et")]
        [DefaultValue(typeof(bool), "false")]
        MATRAHSIZ_IRSALIYE_DAHIL_ET = 66,
        /// <summary>
        /// After 66, the values go back to 58 and run up to 65. MUHASEBE_REF_KODU then takes 67, so
        /// 66 fills the only hole.
        /// </summary>
        [Display(Description = "Hesap Kapatıldığında Adisyon Yazdır")]
        [DefaultValue(typeof(bool), "false")]
        HESAP_KAPAT_ADISYON_YAZDIR = 58,
        /// <summary>
        /// RAPOR_DOVIZ_KODU (59) is a plain int with no default text. FOLIO_HAREKET_SABIT_DOVIZ
        /// (84) further down is a nullable int instead.
        /// </summary>
        [Display(Description = "Rapor Doviz Kodu")]
        [DefaultValue(typeof(int), null)]
        RAPOR_DOVIZ_KODU = 59,
        [Display(Description = "Gün Sonunda Sıfır (0) Fiyat Basılamaz")]
        [DefaultValue(typeof(bool), "false")]
        GUNSONU_SIFIR_FIYAT = 60,
        [Display(Description = "Açık Hesap Folio Aktif")]
        [DefaultValue(typeof(bool), "false")]
        ACIK_HESAP_AKTIF = 61,
        /// <summary>
        /// These four keys hold the API connection values as plain strings. They have no defaults,
        /// so each must be set before use.
        /// </summary>
        [Display(Description = "İYS Api Key(MobilDEV)")]
        [DefaultValue(typeof(string), null)]
        IYS_API_KEY = 62,
        [Display(Description = "İYS Api Secret(MobilDEV)")]
        [DefaultValue(typeof(string), null)]
        IYS_API_SECRET = 63,
        [Display(Description = "İYS Api Collector(MobilDEV)")]
        [DefaultValue(typeof(string), null)]
        IYS_API_COLLECTOR = 64,
        [Display(Description = "İYS Api Endpoint(MobilDEV)")]
        [DefaultValue(typeof(string), null)]
        IYS_API_ENDPOINT = 65,
        /// <summary>
        /// With 66 placed above, every value from 42 through 88 is used exactly once, and no two
        /// keys in that run share a number.
        /// </summary>
        [Display(Description = "Muhasebe Referans Kodu (Önbüro Referans Yok)")]
        [DefaultValue(typeof(string), null)]
        MUHASEBE_REF_KODU = 67,
        /// <summary>
        /// DOLU_ODA_HK_KODU (68) is a nullable int with no default.
        /// </summary>
        [Display(Description = "Dolu Oda HouseKeeping Kodu")]
        [DefaultValue(typeof(int?), null)]
        DOLU_ODA_HK_KODU = 68,
        /// <summary>
        /// The value type is the MahsupAciklamaTip enum, with no default given.
        /// </summary>
        [Display(Description = "Fatura Mahsup Aciklama Tipi")]
        [DefaultValue(typeof(MahsupAciklamaTip), null)]
        FATMAHSUP_ACIKLAMA_TIP = 69,
        /// <summary>
        /// FATMAHSUP_SADECE_CITYLEDGER takes 70, one after FATMAHSUP_ACIKLAMA_TIP at 69.
        /// </summary>
        [Display(Description = "Fatura Mahsup Sadece CityLedger")]
        [DefaultValue(typeof(bool), "false")]
        FATMAHSUP_SADECE_CITYLEDGER = 70,
          [Display(Description = "Acenta Ödeme Hatırlatma Servisi Aktif")]
        [DefaultValue(typeof(bool), "false")]
        ACENTA_ODEME_HATIRLATMA = 71,
        /// <summary>
        /// KIMLIK_BILDIRIM_SISTEMI_POLIS_TC (72) is a string. KIMLIK_BILDIRIM_SISTEMI (26), _KODU
        /// (27), _SIFRESI (28), KIMLIK_BILDIRIM_SISTEMI_ID_NUMBER (446) and KimlikBildrmSistm (451)
        /// are all different keys.
        /// </summary>
        [Display(Description = "Kimlik Bildirim Sistemi Polis TC")]
        [DefaultValue(typeof(string), null)]
        KIMLIK_BILDIRIM_SISTEMI_POLIS_TC = 72,
        [Display(Description = "KVKK Anket Aktif")]
        [DefaultValue(typeof(bool), "false")]
        KVKK_ANKET_AKTIF = 73,
        [Display(Description = "Gün Sonu Otomatik Proforma Gönder")]
        [DefaultValue(typeof(bool), "false")]
        GUNSONU_OTOPROFORMA_GONDER = 74,
        [Display(Description = "Gün Sonu Otomatik Upgrade Mail Gönder")]
        [DefaultValue(typeof(bool), "false")]
        GUNSONU_OTOPUPGRADE_GONDER = 75,
        /// <summary>
        /// POS_PRINT_PC_ADI sits between 75 and 76 in the file, but 570 is the highest value in the
        /// whole enum. It is also the only key with attributes numbered above 404. posPrinterIP
        /// (503) is a separate key.
        /// </summary>
        [Display(Description = "POS Print PC Adi")]
        [DefaultValue(typeof(string), null)]
        POS_PRINT_PC_ADI = 570,
        /// <summary>
        /// EB_VIRMAN_MAHSUBU_AKTIF continues at 76 from GUNSONU_OTOPUPGRADE_GONDER (75). The 570
        /// between them does not affect explicit numbers.
        /// </summary>
        [Display(Description = "Eb Virman Mahsubu Aktif")]
        [DefaultValue(typeof(bool), "false")]
        EB_VIRMAN_MAHSUBU_AKTIF = 76,
        [Display(Description = "Sabit Fiyat Kullanılamaz...")]
        [DefaultValue(typeof(bool), "false")]
        SABIT_FIYAT_KULLANILAMAZ = 77,
        [Display(Description = "Gün Sonu City Ledger Kontrol")]
        [DefaultValue(typeof(bool), "false")]
        GUNSONU_CITY_KONTROL = 78,
        /// <summary>
        /// The default is a two-letter general country code, "DE", per the caption.
        /// </summary>
        [Display(Description = "Default Web Ülke Kodu..2 Haneli Genel Kod")]
        [DefaultValue(typeof(string), "DE")]
        DEFAULT_WEB_ULKE = 79,
        /// <summary>
        /// ERAYSOFT_DYS (80) is a bool. UrlDys (491) and dysdokumanyukleme (500) are separate keys.
        /// </summary>
        [Display(Description = "Eraysoft DYS")]
        [DefaultValue(typeof(bool), "false")]
        ERAYSOFT_DYS = 80,
        [Display(Description = "Upgrade Sisteminde TL Rezervasyonlar EURO Kuruyla Hesaplansın")]
        [DefaultValue(typeof(bool), "false")]
        UPGRADE_TL_REZ_EURO_HESAPLA = 81,
        /// <summary>
        /// This key and MIKTAR_KONTROL_SISTEMI take enum-typed values, not booleans.
        /// </summary>
        [Display(Description = "Stok Çalışma Sistemi")]
        [DefaultValue(typeof(StokCalismaSistemi), null)]
        STOK_CALISMA_SISTEMI = 82,
        [Display(Description = "Miktar Sistemi")]
        [DefaultValue(typeof(MiktarKontrolSistemi), null)]
        MIKTAR_KONTROL_SISTEMI = 83,
        [Display(Description = "Folio Hareket İşle Default Döviz Kodu")]
        [DefaultValue(typeof(int?), null)]
        FOLIO_HAREKET_SABIT_DOVIZ = 84,
        /// <summary>
        /// ERAYSOFT_KOLBANDI takes 85, leaving 86–88 for the last three keys with attributes.
        /// </summary>
        [Display(Description = "Eraysoft KolBandı Entegrasyonu")]
        [DefaultValue(typeof(bool), "false")]
        ERAYSOFT_KOLBANDI = 85,
        [Display(Description = "Dış Hat Aç-Kapa Aktif")]
        [DefaultValue(typeof(bool), "false")]
        DIS_HAT_AC_KAPA = 86,
        [Display(Description = "Fatura Mahsup Tek Fişte")]
        [DefaultValue(typeof(bool), "false")]
        FATMAHSUP_TEK_FIS = 87,
        /// <summary>
        /// This is the highest number in the 42–88 run. A new key added after it would naturally
        /// take 89.
        /// </summary>
        [Display(Description = "Grup Fiyatlar Unite")]
        [DefaultValue(typeof(bool), "false")]
        GRUP_FIYATLAR_UNITE = 88,
        /// <summary>
        /// From here to the end, only BuyukKucukSifre carries an attribute. Acenta takes 405, the
        /// first number after the 401–404 block.
        /// </summary>
        Acenta = 405,
        /// <summary>
        /// AktifTarih equals 1. Enum.Parse("AktifTarih") yields the same value as CALISMA_TARIHI.
        /// Calling ToString on value 1 returns one of the many names that share it, with no
        /// guarantee which, so code that looks up attributes by that name can land on a field that
        /// has none.
        /// </summary>
        AktifTarih = CALISMA_TARIHI,
        /// <summary>
        /// Ayar12Sayi, Ayar1Tarih and BesinGrupları take 406–408. After them, 409 is used by no
        /// member.
        /// </summary>
        Ayar12Sayi = 406,
        Ayar1Tarih = 407,
        BesinGrupları = 408,
        BugunTarihi = CALISMA_TARIHI,
        /// <summary>The advanced password option (KullaniciGelismisSifre reads parameter 146), a bool.</summary>
        [DefaultValue(typeof(bool), "false")]
        BuyukKucukSifre = 146,
        /// <summary>
        /// CalismaTarihi and Calisma_Tarihi both equal 1. A switch cannot list two of these aliases
        /// as separate case labels, because their constant values are the same.
        /// </summary>
        CalismaTarihi = CALISMA_TARIHI,
        Calisma_Tarihi = CALISMA_TARIHI,
        /// <summary>
        /// Coklu_Muhasebe_Baglantisi (410) and OnBuroCokluMuhasebeKurumuBaglantisiVarmi (467) are
        /// two separate keys.
        /// </summary>
        Coklu_Muhasebe_Baglantisi = 410,
        DefaultBilbord = 411,
        Doviz_ParaBirimi = 412,
        EFaturaEBelgeCariHesap = 413,
        /// <summary>
        /// EFaturaGecisTarihi (414), EFatura_EArsivGecisTarihi (416) and OnburoEFaturaGecisTarihi
        /// (470) are distinct. None of them equals ELEKTRONIK_FATURA_GECIS_TARIHI (38).
        /// </summary>
        EFaturaGecisTarihi = 414,
        EFaturaNormalDepoKod = 415,
        EFatura_EArsivGecisTarihi = 416,
        ExtraPosting = 417,
        ExtraPostingSonrasiTarihinIlkGunu = 418,
        F_mHizmetEBelgeBankaHesap = 419,
        FatBilirKisi = 420,
        Fatura = 421,
        FirmaKrediKartiParaBirimi = 422,
        FiyatsizOdadaPostingeDevamOl = 423,
        FolioAciliyorModalKaldirilsin = 424,
        /// <summary>
        /// GecerliTarih is another alias for value 1.
        /// </summary>
        GecerliTarih = CALISMA_TARIHI,
        GecisHesabi = 425,
        GelecekAyVarsayilanTicariHesap = 426,
        GunSonuCashFolio = 427,
        GunSonuCashFolioAc = 428,
        GunSonuCashFolioKontrol = 429,
        GunSonuCashOdaTipi = 430,
        /// <summary>
        /// GunSonuCityKontrol (431) and GUNSONU_CITY_KONTROL (78) are different keys.
        /// </summary>
        GunSonuCityKontrol = 431,
        GunSonuKirliyeAlama = 432,
        /// <summary>
        /// The six IFS names occupy 433–438 back to back.
        /// </summary>
        IFS_BASE_ADRESS = 433,
        IFS_CLIENT_ID = 434,
        IFS_CLIENT_SECRET = 435,
        IFS_COMPANY_ID = 436,
        IFS_SERVICE_ROOT = 437,
        IFS_TOKEN_ROOT = 438,
        /// <summary>
        /// IYSEndpoint (439) is not IYS_API_ENDPOINT (65). The Iys* names that follow take 440–445.
        /// </summary>
        IYSEndpoint = 439,
        IsDate = CALISMA_TARIHI,
        IysPermissionsApiEndpoint = 440,
        IysPermissionsApiKey = 441,
        IysPermissionsApiSecret = 442,
        IysPermissionsApiSource = 443,
        IysSmsServiceApiKey = 444,
        IysSmsServiceApiSecret = 445,
        KIMLIK_BILDIRIM_SISTEMI_ID_NUMBER = 446,
        KambiyoKarHesap = 447,
        KambiyoZararHesap = 448,
        KarHesap = 449,
        KdvOran = 450,
        /// <summary>
        /// KimlikBildrmSistm takes 451. KonayTarih_Param reuses 1, so 452 is left unused.
        /// </summary>
        KimlikBildrmSistm = 451,
        KonayTarih_Param = CALISMA_TARIHI,
        /// <summary>
        /// MAKSSATIS (453) is a separate key from MAKSIMUM_TUTAR_KONTROLU (50). The next name
        /// reuses 41, so 454 stays unused.
        /// </summary>
        MAKSSATIS = 453,
        /// <summary>
        /// MaksimumBellekGunSayisi equals 41. The Range(-360, -20) check exists only on the
        /// BELLEK_GUN_SAYISI field, with both ends inclusive: -30 passes, while -10 and -361 fail.
        /// </summary>
        MaksimumBellekGunSayisi = BELLEK_GUN_SAYISI,
        /// <summary>
        /// MhpAciklamaTip (455) is a separate key from FATMAHSUP_ACIKLAMA_TIP (69).
        /// </summary>
        MhpAciklamaTip = 455,
        MuhKasaListeKonfi = 456,
        MuhasebeServerIp = 457,
        MuhasebeSirketKlasor = 458,
        MuhasebeWSPort = 459,
        Mutfak_Yazici_Ip_SifreTanimlama = 460,
        NegatifFiyataIzinVer = 461,
        ONB_MINIBAR_POS_DEPARTMANI = 462,
        /// <summary>
        /// ONB_POS_ALTERNATIF_OTO_TARIH and Pos_Tarihi both equal POSCALISMATARIHI (237), the
        /// nullable date. ONB_POS_TARIHI below equals 1, and PosTarih is 518, so these similar
        /// names point at three different keys.
        /// </summary>
        ONB_POS_ALTERNATIF_OTO_TARIH = POSCALISMATARIHI,
        ONB_POS_TARIHI = CALISMA_TARIHI,
        OTURUMTARIHI = CALISMA_TARIHI,
        /// <summary>
        /// OdaFiyat_Referans takes 464, which leaves 463 unused.
        /// </summary>
        OdaFiyat_Referans = 464,
        OdaKonumReferandi = 465,
        OdtoUpgradeMail = 466,
        OnBuroCokluMuhasebeKurumuBaglantisiVarmi = 467,
        OnbDate = CALISMA_TARIHI,
        OnbPostingDate = CALISMA_TARIHI,
        /// <summary>
        /// OnbaslangicTarihi takes 469, which leaves 468 unused.
        /// </summary>
        OnbaslangicTarihi = 469,
        OnburoCalismaTarihi = CALISMA_TARIHI,
        OnburoEFaturaGecisTarihi = 470,
        OnburoTarihi = CALISMA_TARIHI,
        OnburoXbisIp = 471,
        OncelikliSonOda = 472,
        OtelDefaultBookingBilbordId = 473,
        OtelDefaultElleBilbordId = 474,
        OtelDefaultTurBilbordId = 475,
        OtoOdemeHatirlatmaGonder = 476,
        OtoProformaGonderme = 477,
        /// <summary>
        /// OutOfOrderBasTarih reuses 1. OtoProformaGonderme (477) and PosVarsayilanDovizKodu (479)
        /// leave 478 unused.
        /// </summary>
        OutOfOrderBasTarih = CALISMA_TARIHI,
        PosVarsayilanDovizKodu = 479,
        Pos_Tarihi = POSCALISMATARIHI,
        RaporKayma = 480,
        RaporYuksekligi = 481,
        RefNereden = 482,
        Referans = 483,
        ReferansEkrani = 484,
        ReferansNereden = 485,
        RenvivelGothamDayaniklimi = 486,
        ResPostSonrasiOdaDoldur = 487,
        RezRefNereden = 488,
        SISTEM_TARIHI = CALISMA_TARIHI,
        SistemTarihi = CALISMA_TARIHI,
        TARIH = CALISMA_TARIHI,
        TarifeyeKonaklamaVergisiEkle = 489,
        Tarih = CALISMA_TARIHI,
        TvEntegrasyonSis = 490,
        UrlDys = 491,
        Urun_Eklerken_Uyari_Uygula_Tutar = 492,
        /// <summary>
        /// VarsayilanEarsivSerisi (493) is a separate key from VARSAYILAN_EARSIV_SERISI (42).
        /// </summary>
        VarsayilanEarsivSerisi = 493,
        VirtualSQLServerIsActive = 494,
        WebApiTokenAktif = 495,
        WebApiUrl = 496,
        WidgetColumnSay = 497,
        WidgetSatirSay = 498,
        ZararHesap = 499,
        dysdokumanyukleme = 500,
        efaturasiparisdizin = 501,
        hsFarkBilirkisi = 502,
        posPrinterIP = 503,
        sabitfiyatgir = 504,
        GrupHesapJandarmaKbsKimlikleri = 505,
        KaleKilitInitialize = 506,
        BILINMEYENULKEVARSAYILANULKE = 507,
        YIPRANMAHESABIKONUMEKLENECEK = 508,
        Breakdown_Utilizationu = 509,
        ENT_0104 = 510,
        MobServisAdresi = 511,
        Pansiyon_Depart_Katki = 512,
        Dayanak = 513,
        SetrowApiKey = 514,
        PertemizDolu_BosRezKalintilari_KontrolEtme = 515,
        PertemizDolu_BosRezC_Out_KontrolEtme = 516,
        Hataciliktipi = 517,
        PosTarih = 518,
        KvkkCharacterForRandomNumberSelection = 519,
        KvkkDoNotHideTheDigitalValue = 520,
        ON_ACTIVESTP = 521,
        ON_ACTIVESTS = 522,
        /// <summary>
        /// Names with non-ASCII letters, such as this one, BesinGrupları and AcenteParçalamaAktif,
        /// are valid identifiers. Enum.Parse must be given these exact letters to match them.
        /// </summary>
        RAPOR_ILK_GEÇERLİ_TARİH = 523,
        AcentalarReferansBilgisiZorunlu = 524,
        OtoAcmaDefault = 525,
        PoseLimitKontrol = 526,
        OtomatikGolden = 527,
        OtomatikGoldenMin = 528,
        TvEntegrasyonSistemi = 529,
        IntegratorWorkingDir = 530,
        KrediKartiDepKodu = 531,
        RezervasyonSistemiOdaKonaklamaDepKodu = 532,
        AcenteParçalamaAktif = 533,
        AcenteParçalamaReferans = 534,
        AcikHesap = 535,
        ResimsizleriGizle = 536,
        ENK_OnlineRefKontrol = 537,
        OnbReferans = 538,
        OdaPazariDegeriNullAlinsinMi = 539,
        FolioAltSatiriGizle = 540,
        TemelDovizId = 541,
        DefaultVip = 542,
        DefaultVip_Kac = 543,
        FirmaliDefaultPlasman = 544,
        OnburoSqlDataSource = 545,
        OnburoXbisMuhasebeServerIp = 546,
        OnburoXbisMuhasebeWsPort = 547,
        RefReferansGiriliyormu = 548,
        IncludePmOnvaleable = 549,
        /// <summary>
        /// The names at 550–555 are separate keys from MUHASEBE_SERVER_IP, MUHASEBE_WS_PORT and
        /// MUHASEBE_SIRKET_KLASOR (23–25).
        /// </summary>
        MuhasebeSirketId = 550,
        MuhasebeIp = 551,
        MuhasebePort = 552,
        MuhaSplIP = 553,
        MuhasebeSirketi = 554,
        MuhaWSPort = 555,
        RaporYetki = 556,
        ApiLogAktif = 557,
        MelsatoToken = 558,
        SystemDefaultCompany = 559,
        SadeceCrmIcinReferansNerdenSecilsin = 560,
        MerYuzdesiOran = 561,
        KonumAdrReferansNereden = 562,
        /// <summary>
        /// OnbTarihi, OnbTarih, LastOnb and IsGunTarihi all equal 1.
        /// </summary>
        OnbTarihi = CALISMA_TARIHI,
        OnbTarih = CALISMA_TARIHI,
        LastOnb = CALISMA_TARIHI,
        IsGunTarihi = CALISMA_TARIHI,
        /// <summary>
        /// PlanlamaModu continues at 563 from KonumAdrReferansNereden (562), and the names after it
        /// run to 566.
        /// </summary>
        PlanlamaModu = 563,
        UpgradeMail = 564,
        FormTl = 565,
        Dolardovid = 566,
        /// <summary>
        /// onburoDefaultTarih reuses 1, so 567 is left unused.
        /// </summary>
        onburoDefaultTarih = CALISMA_TARIHI,
        /// <summary>
        /// HesapClKodu (568) and DepKod (569) close the enum. Because POS_PRINT_PC_ADI holds 570,
        /// the first number free above every member is 571.
        /// </summary>
        HesapClKodu = 568,
        DepKod = 569,
    }
}
