namespace Velrevex.Data.Model.VelrevexJandarmaWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SrvShsYtkTmlClient : System.ServiceModel.ClientBase<ISrvShsYtkTml>, ISrvShsYtkTml {
        public SrvShsYtkTmlClient() {
        }
        
#if NETFRAMEWORK
        public SrvShsYtkTmlClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SrvShsYtkTmlClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SrvShsYtkTmlClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
#endif
        public SrvShsYtkTmlClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MusteriKimlikNoGirisSonuc MusteriKimlikNoGiris(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoGirisTalep musteri) {
            return base.Channel.MusteriKimlikNoGiris(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public System.Threading.Tasks.Task<MusteriKimlikNoGirisSonuc> MusteriKimlikNoGirisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    MusteriKimlikNoGirisTalep musteri) {
            return base.Channel.MusteriKimlikNoGirisAsync(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public Sonuc MusteriKimlikNoCikis(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoCikisTalep musteri) {
            return base.Channel.MusteriKimlikNoCikis(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public System.Threading.Tasks.Task<Sonuc> MusteriKimlikNoCikisAsync(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoCikisTalep musteri) {
            return base.Channel.MusteriKimlikNoCikisAsync(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public Sonuc MusteriKimlikNoGuncelle(long KullaniciTC, long TssKod, string Sifre, MusteriKimlikNoGuncelleTalep musteri) {
            return base.Channel.MusteriKimlikNoGuncelle(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public System.Threading.Tasks.Task<Sonuc> MusteriKimlikNoGuncelleAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    MusteriKimlikNoGuncelleTalep musteri) {
            return base.Channel.MusteriKimlikNoGuncelleAsync(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public MusteriKimlikNoListe MusteriKimlikNoListele(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.MusteriKimlikNoListele(KullaniciTC, TssKod, Sifre);
        }
        
        public System.Threading.Tasks.Task<MusteriKimlikNoListe> MusteriKimlikNoListeleAsync(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.MusteriKimlikNoListeleAsync(KullaniciTC, TssKod, Sifre);
        }
        
        public MusteriYabanciGirisSonuc MusteriYabanciGiris(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciGirisTalep musteri) {
            return base.Channel.MusteriYabanciGiris(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public System.Threading.Tasks.Task<MusteriYabanciGirisSonuc> MusteriYabanciGirisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    MusteriYabanciGirisTalep musteri) {
            return base.Channel.MusteriYabanciGirisAsync(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public Sonuc MusteriYabanciCikis(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciCikisTalep musteri) {
            return base.Channel.MusteriYabanciCikis(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public System.Threading.Tasks.Task<Sonuc> MusteriYabanciCikisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    MusteriYabanciCikisTalep musteri) {
            return base.Channel.MusteriYabanciCikisAsync(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public Sonuc MusteriYabanciGuncelle(long KullaniciTC, long TssKod, string Sifre, MusteriYabanciGuncelleTalep musteri) {
            return base.Channel.MusteriYabanciGuncelle(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public System.Threading.Tasks.Task<Sonuc> MusteriYabanciGuncelleAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    MusteriYabanciGuncelleTalep musteri) {
            return base.Channel.MusteriYabanciGuncelleAsync(KullaniciTC, TssKod, Sifre, musteri);
        }
        
        public MusteriYabanciListe MusteriYabanciListele(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.MusteriYabanciListele(KullaniciTC, TssKod, Sifre);
        }
        
        public System.Threading.Tasks.Task<MusteriYabanciListe> MusteriYabanciListeleAsync(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.MusteriYabanciListeleAsync(KullaniciTC, TssKod, Sifre);
        }
        
        public PersonelKimlikNoGirisSonuc PersonelKimlikNoGiris(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoGirisTalep personel) {
            return base.Channel.PersonelKimlikNoGiris(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public System.Threading.Tasks.Task<PersonelKimlikNoGirisSonuc> PersonelKimlikNoGirisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    PersonelKimlikNoGirisTalep personel) {
            return base.Channel.PersonelKimlikNoGirisAsync(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public Sonuc PersonelKimlikNoCikis(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoCikisTalep personel) {
            return base.Channel.PersonelKimlikNoCikis(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public System.Threading.Tasks.Task<Sonuc> PersonelKimlikNoCikisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    PersonelKimlikNoCikisTalep personel) {
            return base.Channel.PersonelKimlikNoCikisAsync(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public Sonuc PersonelKimlikNoGuncelle(long KullaniciTC, long TssKod, string Sifre, PersonelKimlikNoGuncelleTalep personel) {
            return base.Channel.PersonelKimlikNoGuncelle(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public System.Threading.Tasks.Task<Sonuc> PersonelKimlikNoGuncelleAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    PersonelKimlikNoGuncelleTalep personel) {
            return base.Channel.PersonelKimlikNoGuncelleAsync(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public PersonelKimlikNoListe PersonelKimlikNoListele(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.PersonelKimlikNoListele(KullaniciTC, TssKod, Sifre);
        }
        
        public System.Threading.Tasks.Task<PersonelKimlikNoListe> PersonelKimlikNoListeleAsync(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.PersonelKimlikNoListeleAsync(KullaniciTC, TssKod, Sifre);
        }
        
        public PersonelYabanciGirisSonuc PersonelYabanciGiris(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciGirisTalep personel) {
            return base.Channel.PersonelYabanciGiris(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public System.Threading.Tasks.Task<PersonelYabanciGirisSonuc> PersonelYabanciGirisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    PersonelYabanciGirisTalep personel) {
            return base.Channel.PersonelYabanciGirisAsync(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public Sonuc PersonelYabanciCikis(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciCikisTalep personel) {
            return base.Channel.PersonelYabanciCikis(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public System.Threading.Tasks.Task<Sonuc> PersonelYabanciCikisAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    PersonelYabanciCikisTalep personel) {
            return base.Channel.PersonelYabanciCikisAsync(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public Sonuc PersonelYabanciGuncelle(long KullaniciTC, long TssKod, string Sifre, PersonelYabanciGuncelleTalep personel) {
            return base.Channel.PersonelYabanciGuncelle(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public System.Threading.Tasks.Task<Sonuc> PersonelYabanciGuncelleAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    PersonelYabanciGuncelleTalep personel) {
            return base.Channel.PersonelYabanciGuncelleAsync(KullaniciTC, TssKod, Sifre, personel);
        }
        
        public PersonelYabanciListe PersonelYabanciListele(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.PersonelYabanciListele(KullaniciTC, TssKod, Sifre);
        }
        
        public System.Threading.Tasks.Task<PersonelYabanciListe> PersonelYabanciListeleAsync(long KullaniciTC, long TssKod, string Sifre) {
            return base.Channel.PersonelYabanciListeleAsync(KullaniciTC, TssKod, Sifre);
        }
        
        public Parametreler ParametreListele(long KullaniciTC, long TssKod, string Sifre, snfEnumServisUstKodParametreler parametreTuru) {
            return base.Channel.ParametreListele(KullaniciTC, TssKod, Sifre, parametreTuru);
        }
        
        public System.Threading.Tasks.Task<Parametreler> ParametreListeleAsync(
                    long KullaniciTC, 
                    long TssKod, 
                    string Sifre, 
                    snfEnumServisUstKodParametreler parametreTuru) {
            return base.Channel.ParametreListeleAsync(KullaniciTC, TssKod, Sifre, parametreTuru);
        }
    }
}
