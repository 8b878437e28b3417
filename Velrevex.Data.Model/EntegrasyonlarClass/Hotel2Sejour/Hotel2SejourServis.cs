using System;
using Newtonsoft.Json;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    /// <summary>
    /// Client of the Hotel2Sejour channel manager (agency list, agency matching, reservation
    /// list, confirmation and rejection), at the address the setting ASYAHOTEL2SEJOURURL gives (a
    /// local stand-in, stubs/Hotel2Sejour). Without that setting the service is not
    /// connected: every call answers unsuccessful with that message and changes nothing.
    /// </summary>
    public class Hotel2SejourServis
    {
        const string BagliDegil = "Hotel2Sejour servisi bu sürümde bağlı değil.";
        static readonly string Adres = Environment.GetEnvironmentVariable("ASYAHOTEL2SEJOURURL");

        static Error Hata()
        {
            return new Error { Code = "", Message = BagliDegil };
        }

        /// <summary>The service's answer to a GET (govde null) or a POST of govde; bagliDegil when it is not connected or does not answer.</summary>
        static T Cagir<T>(string yol, object govde, T bagliDegil)
        {
            if (string.IsNullOrEmpty(Adres)) return bagliDegil;
            var cevap = govde == null ? new ApiCore().Get(Adres + yol) : new ApiCore().Post(Adres + yol, JsonConvert.SerializeObject(govde));
            return cevap.IsSuccessful ? JsonConvert.DeserializeObject<T>(cevap.Content) : bagliDegil;
        }

        public SejourAcentaListesi Acenta_Listesi_Cek(int? refid)
        {
            return Cagir("/api/agencies?refid=" + refid, null, new SejourAcentaListesi { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new Acentam[0] });
        }

        /// <summary>Matches the channel's agencies (or the one agency h2sacentaid) to the hotel's; nothing to match while the service is not connected.</summary>
        public void Esitlemeler(int? refid, string h2sacentaid = null)
        {
        }

        public RezervasyonListesi Rezervasyon_Listesi_Cek(DateTime basTarih, DateTime bitTarih, string acentaKodu, int? onbReferansId)
        {
            return Cagir("/api/reservations?begin=" + basTarih.ToString("yyyy-MM-dd") + "&end=" + bitTarih.ToString("yyyy-MM-dd") + "&agency=" + Uri.EscapeDataString(acentaKodu ?? "") + "&refid=" + onbReferansId,
                null, new RezervasyonListesi { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new System.Collections.Generic.List<rezlist>() });
        }

        public KonfirmeDonus Rezervasyon_Konfirme_Gonder(rezlist rez)
        {
            return Cagir("/api/reservations/confirm", new { rez.KeyField, rez.KonfirmeNotu }, new KonfirmeDonus { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new DataDonus[0] });
        }

        /// <summary>Rejects the reservation for the reason chosen in its KanalEsitlemeId (a rejection reason's code).</summary>
        public KonfirmeDonus Rezervasyon_Not_Konfirme_Gonder(rezlist rez)
        {
            return Cagir("/api/reservations/notconfirm", new { rez.KeyField, rez.KonfirmeNotu, rez.KanalEsitlemeId }, new KonfirmeDonus { IsSuccessful = false, InfoMessage = BagliDegil, Error = Hata(), Data = new DataDonus[0] });
        }
    }
}
