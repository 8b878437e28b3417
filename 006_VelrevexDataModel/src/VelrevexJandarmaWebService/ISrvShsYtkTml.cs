// The contract SrvShsYtkTmlClient calls and the data types its operations carry.
namespace Velrevex.Data.Model.VelrevexJandarmaWebService {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VelrevexJandarmaWebService.ISrvShsYtkTml")]
    public interface ISrvShsYtkTml {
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


    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriKimlikNoCikisTalep {
        public long KIMLIKNO { get; set; }
        public snfEnumKonaklayanCikisTurleri CKSTIP { get; set; }
        public System.DateTime CKSTRH { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriKimlikNoGirisSonuc {
        public Sonuc sonuc { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriKimlikNoGirisTalep {
        public long KIMLIKNO { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public bool ILERITARIHLI { get; set; }
        public snfEnumKonaklayanKullanimSekli KULLANIMSEKLI { get; set; }
        public string ODANO { get; set; }
        public string PLKNO { get; set; }
        public string TELNO { get; set; }
        public snfEnumUlkeler ULKKOD { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriKimlikNoGuncelleTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriKimlikNoListe {
        public MusteriKimlikNo[] mItems { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriYabanciCikisTalep {
        public string BELGENO { get; set; }
        public snfEnumKonaklayanCikisTurleri CKSTIP { get; set; }
        public System.DateTime CKSTRH { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriYabanciGirisSonuc {
        public Sonuc sonuc { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriYabanciGirisTalep {
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public string ANAADI { get; set; }
        public string BABADI { get; set; }
        public string BELGENO { get; set; }
        public snfEnumCinsiyet CINSIYET { get; set; }
        public System.DateTime DOGUMTARIHI { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public bool ILERITARIHLI { get; set; }
        public snfEnumKonaklayanKullanimSekli KULLANIMSEKLI { get; set; }
        public string ODANO { get; set; }
        public string PLKNO { get; set; }
        public string TELNO { get; set; }
        public snfEnumUlkeler ULKKOD { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriYabanciGuncelleTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriYabanciListe {
        public MusteriYabanci[] mItems { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class Parametreler {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelKimlikNoCikisTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelKimlikNoGirisSonuc {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelKimlikNoGirisTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelKimlikNoGuncelleTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelKimlikNoListe {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelYabanciCikisTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelYabanciGirisSonuc {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelYabanciGirisTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelYabanciGuncelleTalep {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PersonelYabanciListe {
    }


    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class Sonuc {
        public bool Basarili { get; set; }
        public SrvShsYtkTmlKodlar HataKodu { get; set; }
        public string Mesaj { get; set; }
    }


    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum snfEnumServisUstKodParametreler {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum snfEnumCinsiyet {
        TANIMSIZ,
        ERKEK,
        KADIN,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum snfEnumKonaklayanKullanimSekli {
        SHSNORMAL,
        SHSDEPREMZEDE,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum snfEnumKonaklayanCikisTurleri {
        SHSNORMAL,
        CHK24,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriKimlikNo {
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public long KIMLIKNO { get; set; }
        public int ULKKOD { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public string ODANO { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MusteriYabanci {
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public string BELGENO { get; set; }
        public int ULKKOD { get; set; }
        public System.DateTime GRSTRH { get; set; }
        public System.DateTime DOGUMTARIHI { get; set; }
        public string ODANO { get; set; }
    }

    /// <summary>Result codes of the KBS service; BILINMEYEN is the client's own code for an exception.</summary>
    public enum SrvShsYtkTmlKodlar {
        BASARILI = 0,
        BILINMEYEN = 1,
        Tamam,
        GondderdginizKimlikNoYaAaitokolunuzda,
        x0100_Ba_arl_yan_t_Kayd_ba_ar_l,
    }
}
