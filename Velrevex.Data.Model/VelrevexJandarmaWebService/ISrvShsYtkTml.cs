// The contract SrvShsYtkTmlClient calls and the data types its operations carry: plain classes,
// which the data-contract serializer writes and reads member by member, by name.
namespace Velrevex.Data.Model.VelrevexJandarmaWebService {
    /// <summary>
    /// The client's endpoint configuration finds this contract by the ConfigurationName string, so
    /// renaming or moving the interface leaves that name as it is, while changing this string
    /// changes what the configuration must name.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VelrevexJandarmaWebService.ISrvShsYtkTml")]
    public interface ISrvShsYtkTml {
        /// <summary>
        /// Every operation is declared twice, once returning its result and once returning a Task
        /// of it, with the same Action and ReplyAction; WCF treats such a pair as one operation, so
        /// both declarations must keep identical Actions, parameter names and parameter types. The
        /// Action strings are written out in full and are what the service dispatches on; they are
        /// not derived from the method names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGirisResponse")]
        MusteriKimlikNoGirisSonuc MusteriKimlikNoGiris(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoGirisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGirisResponse")]
        System.Threading.Tasks.Task<MusteriKimlikNoGirisSonuc> MusteriKimlikNoGirisAsync(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoGirisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoCikisResponse")]
        Sonuc MusteriKimlikNoCikis(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoCikisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoCikisResponse")]
        System.Threading.Tasks.Task<Sonuc> MusteriKimlikNoCikisAsync(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoCikisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGuncelleResponse")]
        Sonuc MusteriKimlikNoGuncelle(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoGuncelleTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoGuncelleResponse")]
        System.Threading.Tasks.Task<Sonuc> MusteriKimlikNoGuncelleAsync(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoGuncelleTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoListeleResponse")]
        MusteriKimlikNoListe MusteriKimlikNoListele(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriKimlikNoListeleResponse")]
        System.Threading.Tasks.Task<MusteriKimlikNoListe> MusteriKimlikNoListeleAsync(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGirisResponse")]
        MusteriYabanciGirisSonuc MusteriYabanciGiris(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciGirisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGirisResponse")]
        System.Threading.Tasks.Task<MusteriYabanciGirisSonuc> MusteriYabanciGirisAsync(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciGirisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciCikisResponse")]
        Sonuc MusteriYabanciCikis(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciCikisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciCikisResponse")]
        System.Threading.Tasks.Task<Sonuc> MusteriYabanciCikisAsync(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciCikisTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGuncelleResponse")]
        Sonuc MusteriYabanciGuncelle(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciGuncelleTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciGuncelleResponse")]
        System.Threading.Tasks.Task<Sonuc> MusteriYabanciGuncelleAsync(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciGuncelleTalep musteri);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciListeleResponse")]
        MusteriYabanciListe MusteriYabanciListele(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/MusteriYabanciListeleResponse")]
        System.Threading.Tasks.Task<MusteriYabanciListe> MusteriYabanciListeleAsync(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGirisResponse")]
        PersonelKimlikNoGirisSonuc PersonelKimlikNoGiris(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoGirisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGirisResponse")]
        System.Threading.Tasks.Task<PersonelKimlikNoGirisSonuc> PersonelKimlikNoGirisAsync(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoGirisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoCikisResponse")]
        Sonuc PersonelKimlikNoCikis(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoCikisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoCikisResponse")]
        System.Threading.Tasks.Task<Sonuc> PersonelKimlikNoCikisAsync(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoCikisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGuncelleResponse")]
        Sonuc PersonelKimlikNoGuncelle(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoGuncelleTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoGuncelleResponse")]
        System.Threading.Tasks.Task<Sonuc> PersonelKimlikNoGuncelleAsync(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoGuncelleTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoListeleResponse")]
        PersonelKimlikNoListe PersonelKimlikNoListele(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelKimlikNoListeleResponse")]
        System.Threading.Tasks.Task<PersonelKimlikNoListe> PersonelKimlikNoListeleAsync(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGirisResponse")]
        PersonelYabanciGirisSonuc PersonelYabanciGiris(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciGirisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGiris", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGirisResponse")]
        System.Threading.Tasks.Task<PersonelYabanciGirisSonuc> PersonelYabanciGirisAsync(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciGirisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciCikisResponse")]
        Sonuc PersonelYabanciCikis(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciCikisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciCikis", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciCikisResponse")]
        System.Threading.Tasks.Task<Sonuc> PersonelYabanciCikisAsync(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciCikisTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGuncelleResponse")]
        Sonuc PersonelYabanciGuncelle(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciGuncelleTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGuncelle", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciGuncelleResponse")]
        System.Threading.Tasks.Task<Sonuc> PersonelYabanciGuncelleAsync(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciGuncelleTalep personel);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciListeleResponse")]
        PersonelYabanciListe PersonelYabanciListele(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/PersonelYabanciListeleResponse")]
        System.Threading.Tasks.Task<PersonelYabanciListe> PersonelYabanciListeleAsync(long KullaniciTC, long TssKod, string Sifre);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/ParametreListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/ParametreListeleResponse")]
        Parametreler ParametreListele(long KullaniciTC, long TssKod, string Sifre, snfEnumServisUstKodParametreler parametreTuru);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISrvShsYtkTml/ParametreListele", ReplyAction="http://tempuri.org/ISrvShsYtkTml/ParametreListeleResponse")]
        System.Threading.Tasks.Task<Parametreler> ParametreListeleAsync(long KullaniciTC, long TssKod, string Sifre, snfEnumServisUstKodParametreler parametreTuru);
    }


    public partial class MusteriKimlikNoCikisTalep {
        /// <summary>
        /// KIMLIKNO is a long and is never null, so a request built without setting it carries 0.
        /// </summary>
        public long KIMLIKNO { get; set; }
        /// <summary>
        /// An unset CKSTIP is SHSNORMAL, the first member of snfEnumKonaklayanCikisTurleri and so
        /// its value 0.
        /// </summary>
        public snfEnumKonaklayanCikisTurleri CKSTIP { get; set; }
        /// <summary>
        /// A DateTime is never null: an unset CKSTRH goes out as DateTime.MinValue, not as a
        /// missing element.
        /// </summary>
        public System.DateTime CKSTRH { get; set; }
    }

    public partial class MusteriKimlikNoGirisSonuc {
        /// <summary>
        /// The only member; the result of a MusteriKimlikNoGiris call is read from this Sonuc.
        /// </summary>
        public Sonuc sonuc { get; set; }
    }

    public partial class MusteriKimlikNoGirisTalep {
        public long KIMLIKNO { get; set; }
        public System.DateTime GRSTRH { get; set; }
        /// <summary>
        /// A bool left unset is sent as false.
        /// </summary>
        public bool ILERITARIHLI { get; set; }
        /// <summary>
        /// An unset KULLANIMSEKLI is SHSNORMAL, the 0 member of snfEnumKonaklayanKullanimSekli; it
        /// has the same name as the SHSNORMAL of the exit enum, but the two are separate types.
        /// </summary>
        public snfEnumKonaklayanKullanimSekli KULLANIMSEKLI { get; set; }
        /// <summary>
        /// ODANO, PLKNO and TELNO are strings and may be null; the data-contract serializer then
        /// writes them as nil elements rather than as empty text.
        /// </summary>
        public string ODANO { get; set; }
        public string PLKNO { get; set; }
        public string TELNO { get; set; }
        public snfEnumUlkeler ULKKOD { get; set; }
    }

    public partial class MusteriKimlikNoGuncelleTalep {
    }

    public partial class MusteriKimlikNoListe {
        /// <summary>
        /// mItems is filled from the reply; when the reply carries no such element, the array stays
        /// null rather than empty.
        /// </summary>
        public MusteriKimlikNo[] mItems { get; set; }
    }

    public partial class MusteriYabanciCikisTalep {
        /// <summary>
        /// A Yabanci exit names the person by the string BELGENO instead of a numeric KIMLIKNO;
        /// CKSTIP and CKSTRH default the same way as in MusteriKimlikNoCikisTalep.
        /// </summary>
        public string BELGENO { get; set; }
        public snfEnumKonaklayanCikisTurleri CKSTIP { get; set; }
        public System.DateTime CKSTRH { get; set; }
    }

    public partial class MusteriYabanciGirisSonuc {
        public Sonuc sonuc { get; set; }
    }

    public partial class MusteriYabanciGirisTalep {
        /// <summary>
        /// Carries ADI, SOYADI, ANAADI, BABADI, BELGENO, CINSIYET and DOGUMTARIHI on top of the
        /// fields it shares with MusteriKimlikNoGirisTalep, and has no KIMLIKNO.
        /// </summary>
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public string ANAADI { get; set; }
        public string BABADI { get; set; }
        public string BELGENO { get; set; }
        /// <summary>
        /// An unset CINSIYET is TANIMSIZ, the enum's 0 member.
        /// </summary>
        public snfEnumCinsiyet CINSIYET { get; set; }
        /// <summary>
        /// An unset DOGUMTARIHI is DateTime.MinValue and is sent as that value.
        /// </summary>
        public System.DateTime DOGUMTARIHI { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public bool ILERITARIHLI { get; set; }
        public snfEnumKonaklayanKullanimSekli KULLANIMSEKLI { get; set; }
        public string ODANO { get; set; }
        public string PLKNO { get; set; }
        public string TELNO { get; set; }
        public snfEnumUlkeler ULKKOD { get; set; }
    }

    public partial class MusteriYabanciGuncelleTalep {
    }

    public partial class MusteriYabanciListe {
        /// <summary>
        /// As in MusteriKimlikNoListe, the array stays null when the reply carries no items
        /// element.
        /// </summary>
        public MusteriYabanci[] mItems { get; set; }
    }

    public partial class Parametreler {
    }

    public partial class PersonelKimlikNoCikisTalep {
    }

    public partial class PersonelKimlikNoGirisSonuc {
    }

    public partial class PersonelKimlikNoGirisTalep {
    }

    public partial class PersonelKimlikNoGuncelleTalep {
    }

    public partial class PersonelKimlikNoListe {
    }

    public partial class PersonelYabanciCikisTalep {
    }

    public partial class PersonelYabanciGirisSonuc {
    }

    public partial class PersonelYabanciGirisTalep {
    }

    public partial class PersonelYabanciGuncelleTalep {
    }

    public partial class PersonelYabanciListe {
    }


    public partial class Sonuc {
        public bool Basarili { get; set; }
        /// <summary>
        /// An unset or absent HataKodu reads as BASARILI, the enum's 0 value, so a freshly made
        /// Sonuc has Basarili false alongside HataKodu BASARILI.
        /// </summary>
        public SrvShsYtkTmlKodlar HataKodu { get; set; }
        public string Mesaj { get; set; }
    }


    public enum snfEnumServisUstKodParametreler {
    }

    public enum snfEnumCinsiyet {
        TANIMSIZ,
        ERKEK,
        KADIN,
    }

    public enum snfEnumKonaklayanKullanimSekli {
        SHSNORMAL,
        SHSDEPREMZEDE,
    }

    public enum snfEnumKonaklayanCikisTurleri {
        SHSNORMAL,
        CHK24,
    }

    public partial class MusteriKimlikNo {
        /// <summary>
        /// Rows of MusteriKimlikNoListe. Besides the KIMLIKNO, ULKKOD, GRSTRH and ODANO that the
        /// entry request also has, each row carries ADI and SOYADI, which MusteriKimlikNoGirisTalep
        /// does not send.
        /// </summary>
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public long KIMLIKNO { get; set; }
        public snfEnumUlkeler ULKKOD { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public string ODANO { get; set; }
    }

    public partial class MusteriYabanci {
        /// <summary>
        /// Rows of MusteriYabanciListe; each carries the same BELGENO string that the Yabanci entry
        /// and exit requests use.
        /// </summary>
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public string BELGENO { get; set; }
        public snfEnumUlkeler ULKKOD { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public System.DateTime DOGUMTARIHI { get; set; }
        public string ODANO { get; set; }
    }

    /// <summary>Result codes of the KBS service; BILINMEYEN is the client's own code for an exception.</summary>
    public enum SrvShsYtkTmlKodlar {
        /// <summary>
        /// The members after BILINMEYEN have no explicit values and count on from it: Tamam is 2,
        /// the next member 3 and the last 4, so a member inserted here shifts the numbers of every
        /// member below it.
        /// </summary>
        BASARILI = 0,
        BILINMEYEN = 1,
        Tamam,
        GondderdginizKimlikNoYaAaitokolunuzda,
        /// <summary>
        /// The data-contract serializer writes and reads enum members by name, so these names, as
        /// they stand, are the text a reply must carry; renaming one breaks the reading of replies
        /// that use it.
        /// </summary>
        x0100_Ba_arl_yan_t_Kayd_ba_ar_l,
    }
}
