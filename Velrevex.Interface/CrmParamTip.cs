/*
 * Names the CRM parameter keys as an enum with fixed numbers, and marks the yes/no keys with a
 * bool DefaultValue; that attribute is the only thing taken from System.ComponentModel. Code that
 * needs a key's default finds it by reflection on the member's field. Members without the
 * attribute have none to find, and GetCustomAttribute returns null for them.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// The key of a CRM parameter row (CrmParam.Parametre). The keys read as yes/no default to
    /// "false" (the settings screen writes a new key's default, and an empty one does not convert).
    /// </summary>
    public enum CrmParamTip
    {
        /// <summary>
        /// Every member has an explicit value, 1 through 80 with none repeated, so inserting or
        /// reordering names leaves the existing values unchanged. A new key should take the next
        /// free number, 81.
        /// </summary>
        AlacarteFoloyonaAtilacDepartmanlarYazilmismi = 1,
        AlerjenNotuAnketTemasi = 2,
        AlerjenSoruDepartmanId = 3,
        /// <summary>
        /// DefaultValueAttribute(typeof(bool), "false") converts the text with the bool type
        /// converter, so its Value is the boolean false, not the string "false".
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        AnketAlerjenMailOtomaikGonder = 4,
        AnketAlerjenTemaIdParams = 5,
        Anket_VarsayilanDil = 6,
        BebekUcretiniHesabaDahilEt = 7,
        CRM_ALACARTE_AYNIGUN_BIR_REZ = 8,
        CRM_ALACARTE_CIKISGUNU_REZERVASYON = 9,
        CRM_ALACARTE_COCUK_YAS_SINIRINI_KONTROL_ET = 10,
        CRM_ALACARTE_DEFAULT_DIL = 11,
        CRM_ALACARTE_HAK_TANIM_SEKLI = 12,
        CRM_ALACARTE_KIOSKTAN_ALACARTE_REZ_GIRILEBILIR = 13,
        CRM_ALACARTE_MASA_KAPASITE_ASILAMAZ = 14,
        CRM_ALACARTE_RESTORAN_INFO_GOSTER = 15,
        CRM_ALACARTE_RESTORAN_KAPASITESI_GUNLUK_DEGISEBILIR = 16,
        CRM_ALACARTE_REZ_DEFAULT_ICERIK = 17,
        CRM_ALACARTE_REZ_IPTAL_NEDEN_SORSUN = 18,
        CRM_ALACARTE_REZ_TIPINDE_UYARI_VER = 19,
        CRM_ALACARTE_REZ_UCRETLI_EKSTRA_CIKIS_ZAMANI = 20,
        CRM_ALACARTE_SIRAYLA_TAM_DOLU_OLMAYAN_MASAYA_GIR = 21,
        CRM_ANKET_GECMIS_TARIHE_ANKET_GIRISI = 22,
        CRM_ANKET_ILERI_TARIHLI_KAYIT_GIRISI = 23,
        CRM_ANKET_KIOSKTAN_ANKET_GIRILEBILIR = 24,
        CRM_KYP_ANKET_DEFAULT_SORU = 25,
        CRM_KYP_ATESTE_HANGI_BOLUM_GIDSIN = 26,
        CRM_KYP_ATESTE_HANGI_ISTIPI_GIDSIN = 27,
        CRM_KYP_CEVAP_DEFAULT_SORU = 28,
        [DefaultValue(typeof(bool), "false")]
        CRM_KullaniciGorebilecegiYerOzellikleri = 29,
        CRM_MisafirKonaklamaGecmisiAnketTipId = 30,
        [DefaultValue(typeof(bool), "false")]
        CRM_VipSetup = 31,
        ChildUcretiniHesabaDahilEt = 32,
        [DefaultValue(typeof(bool), "false")]
        CrmAlacarteDefaultDate = 33,
        /// <summary>
        /// CrmAlacarteHakTanimSekli (34) and CRM_ALACARTE_HAK_TANIM_SEKLI (12) are separate members
        /// with separate values, as are the two table-capacity keys 14 and 36. Code that reads one
        /// of them does not see the other.
        /// </summary>
        CrmAlacarteHakTanimSekli = 34,
        CrmAlacarteManuelKapakSaati = 35,
        CrmAlacarteMasaKapasitesiAsilamaz = 36,
        [DefaultValue(typeof(bool), "false")]
        CrmAlacarteMisafirDogumGunuUyarisi = 37,
        CrmAlacarteRezIptalNedenSor = 38,
        CrmAlacarteRezIptalSebSorsun = 39,
        [DefaultValue(typeof(bool), "false")]
        CrmAlacarteRezervasyonPaxChildSifirdanBuyuk = 40,
        CrmAlacarteTamDoluOlmayanMasayaBaskaRez = 41,
        CrmAlacarteUcretliRez = 42,
        [DefaultValue(typeof(bool), "false")]
        CrmAnketOtoFisNo = 43,
        [DefaultValue(typeof(bool), "false")]
        CrmGirisSirketEki = 44,
        CrmRezervasyonSonDegistirilmeTarihi = 45,
        [DefaultValue(typeof(bool), "false")]
        ExtraRecordEntryRestaurantCapacityCheck = 46,
        FreeUcretiniHesabaDahilEt = 47,
        HesapliOzelDurum = 48,
        KacGunIleriRez = 49,
        KacKezWebdenGirilebilmeleri = 50,
        Kis_Saati_BaslangicTarihi_gun_ay = 51,
        [DefaultValue(typeof(bool), "false")]
        KosegenYazKisSaatKontrolu = 52,
        [DefaultValue(typeof(bool), "false")]
        KullaniciSadeceKendineIzinVerilenReferanslariGorsun = 53,
        /// <summary>
        /// The name ends in an underscore, and Enum.ToString and Enum.Parse use the name exactly as
        /// written.
        /// </summary>
        Misafirin_Tercihleri_Anket_Tema_Id_ = 54,
        OlumluCevapIcerikId = 55,
        PaxUcretiniHesabaDahilEt = 56,
        PermissionDuringReservationBebAdultEquivalent = 57,
        PermissionDuringReservationChildAdultEquivalent = 58,
        PermissionDuringReservationFreeAdultEquivalent = 59,
        PermissionDuringReservationPaxAdultEquivalent = 60,
        RZRV_SAAT_IDX = 61,
        [DefaultValue(typeof(bool), "false")]
        ReklamasyonMailGonderilsin = 62,
        [DefaultValue(typeof(bool), "false")]
        RezFormu_BalkonTeras = 63,
        [DefaultValue(typeof(bool), "false")]
        RezFormu_BalkonwinterGarden = 64,
        [DefaultValue(typeof(bool), "false")]
        RezFormu_TerasBalkon = 65,
        [DefaultValue(typeof(bool), "false")]
        RezFormu_TeraswinterGarden = 66,
        [DefaultValue(typeof(bool), "false")]
        RezFormu_winterGardenBalkon = 67,
        [DefaultValue(typeof(bool), "false")]
        RezFormu_winterGardenTeras = 68,
        RezervasyondaMasaKapasitesiFakl = 69,
        RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin = 70,
        [DefaultValue(typeof(bool), "false")]
        SaglikKaydiMailGonderilsin = 71,
        Servis_S = 72,
        [DefaultValue(typeof(bool), "false")]
        SistemAktifMiMGBAnketYanitlarindaMailGonderilsin = 73,
        VarsayilanAnketDili = 74,
        Yaz_Saati_BaslangicTarihi_gun_ay = 75,
        [DefaultValue(typeof(bool), "false")]
        Yaz_kis_saati_uygulamasi = 76,
        [DefaultValue(typeof(bool), "false")]
        crmRestoranYetkileriGor = 77,
        [DefaultValue(typeof(bool), "false")]
        icraGerceklestirFonksiyonlariniAc = 78,
        /// <summary>
        /// This member (79) is a different key from RezervasyondaMasaKapasitesiFakl (69). It and
        /// Servis_Sınırlı_Data use non-ASCII letters, so a lookup by name must match those
        /// characters exactly.
        /// </summary>
        RezervasyondaMasaKapasitesiFaklık = 79,
        [DefaultValue(typeof(bool), "false")]
        Servis_Sınırlı_Data = 80,
    }
}
