using Velrevex.Base.Parametreler.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm.Parametreler
{
    //alacarte de 
    public static class CrmAlacarteParametreler
    {
        //ayni gun birden daha fazla rezervasyon girebilme limiti
        public static int RezervasyonLimit = 1;
        //masa rezervasyon tipini verir
        public static CrmMasaRezervasyon MasaRezervasyonTipi = CrmMasaRezervasyon.TekRezervasyon;
        //cikis gunu rezervasyon ı verebilmesini saglar
        public static CrmAlacarteCikisGunuRezervasyon CikisGunuRezervasyon = CrmAlacarteCikisGunuRezervasyon.Giremez;
        //aynı günü tekrar rezervasyon girebilirmi
        public static CrmAlacarteAyniGunBirRez AyniGunBirRez = CrmAlacarteAyniGunBirRez.Evet;
        //masa kapasitesi aşılabilirmi
        public static CrmAlacarteMasaKapasitesiAsilamaz MasaKapasitesiAilamaz = CrmAlacarteMasaKapasitesiAsilamaz.Asilamaz;
        //iptal rezarvasyonları sorulsun mu
        public static CrmAlacarteRezIptalNedenSorsun IptalNedeniSorsun = CrmAlacarteRezIptalNedenSorsun.Evet;
        /// <summary>
        /// tam dolu olmayan masaya başka rezervasyonmu girilebilsin
        /// </summary>
        public static CrmAlacarteTamDoluOlmayanMasayaBaskaRez DoluOlmayanMasayaBaskaRez = CrmAlacarteTamDoluOlmayanMasayaBaskaRez.Girilemez;
        /// <summary>
        /// ücretli mi
        /// </summary>
        public static CrmAlacarteUcretliRez UcretliRez = CrmAlacarteUcretliRez.Evet;
        /// <summary>
        /// restoran bilgileri gösterilsinmi
        /// </summary>
        public static CrmAlacarteRestoranInfoGoster RestoranInfoGoster = CrmAlacarteRestoranInfoGoster.Evet;
        /// <summary>
        /// gunluk restoran kapasitesi değiştirilebilirmi
        /// </summary>
        public static CrmAlacarteRestoranKapasitesiGunlukDegisebilir RestoranKapasitesiGunlukDegisebilir = CrmAlacarteRestoranKapasitesiGunlukDegisebilir.Evet;
        /// <summary>
        /// kiosktan rezarvasyon girilebilirmi
        /// </summary>
        public static CrmKiosktanAlacarteRezGirilebilir KiosktanAlacarteRezGirilebilir = CrmKiosktanAlacarteRezGirilebilir.Evet;

        /// <summary>
        /// When Evet, AlacarteBusiness compares the birth dates of the guests on the reservation
        /// with the YasSiniri of the restaurant, the section and the table being booked, and
        /// refuses the booking if any guest is younger than one of those limits. A limit of 0 at a
        /// level means that level has no age limit.
        /// </summary>
        public static CrmAlacarteCocukYasSiniri CocukYasSiniri = CrmAlacarteCocukYasSiniri.Evet;
    }
}
