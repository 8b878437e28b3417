using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    /// <summary>
    /// Client of the Hotel2Sejour channel manager (agency list, agency matching, reservation
    /// list, confirmation and rejection). The outside service is not connected in this version:
    /// every call answers unsuccessful with that message and changes nothing.
    /// </summary>
    public class Hotel2SejourServis
    {
        const string BagliDegil = "Hotel2Sejour servisi bu sürümde bağlı değil.";

        static Error Hata()
        {
            return new Error { Code = "", Message = BagliDegil };
        }

        public SejourAcentaListesi Acenta_Listesi_Cek(int? refid)
        {
            return new SejourAcentaListesi { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new Acentam[0] };
        }

        /// <summary>Matches the channel's agencies (or the one agency h2sacentaid) to the hotel's; nothing to match while the service is not connected.</summary>
        public void Esitlemeler(int? refid, string h2sacentaid = null)
        {
        }

        public RezervasyonListesi Rezervasyon_Listesi_Cek(DateTime basTarih, DateTime bitTarih, string acentaKodu, int? onbReferansId)
        {
            return new RezervasyonListesi { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new System.Collections.Generic.List<rezlist>() };
        }

        public KonfirmeDonus Rezervasyon_Konfirme_Gonder(rezlist rez)
        {
            return new KonfirmeDonus { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new DataDonus[0] };
        }

        public KonfirmeDonus Rezervasyon_Not_Konfirme_Gonder(rezlist rez)
        {
            return new KonfirmeDonus { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new DataDonus[0] };
        }
    }
}
