using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HESCodeQuery
{
    /// <summary>
    /// The client of the health-code (HES) query service: asks it for a code's holder and health
    /// state with the hotel's account (HesBilgi). The service's address is the setting
    /// ASYAHESSERVISURL; with none there is no service to ask.
    /// </summary>
    public class HesCodeManager
    {
        /// <summary>The code's masked holder and state, or null when the service does not know it or cannot be reached.</summary>
        public HesCodeResult HesCodeQuery(string kullaniciAdi, string parola, string hesKodu, LocationInformation konum)
        {
            string adres = Environment.GetEnvironmentVariable("ASYAHESSERVISURL");
            if (string.IsNullOrEmpty(adres) || string.IsNullOrEmpty(hesKodu)) return null;
            try
            {
                using (var istemci = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                {
                    istemci.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(kullaniciAdi + ":" + parola)));
                    var govde = JsonConvert.SerializeObject(new { hes_code = hesKodu.Trim(), location = konum });
                    var cevap = istemci.PostAsync(adres.TrimEnd('/') + "/hes/sorgu", new StringContent(govde, Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
                    if (cevap.StatusCode != HttpStatusCode.OK) return null;
                    return JsonConvert.DeserializeObject<HesCodeResult>(cevap.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is System.Threading.Tasks.TaskCanceledException || ex is JsonException)
            {
                return null;
            }
        }

        /// <summary>The health state the answer names; none (or one not known) when the code was not found or the query failed.</summary>
        public HesSaglikDurum SetHesSaglikDurum(HesCodeResult sonuc)
        {
            if (sonuc == null || !Enum.TryParse(sonuc.current_health_status, out HesSaglikDurum durum) || !Enum.IsDefined(typeof(HesSaglikDurum), durum))
                return HesSaglikDurum.BulunamadiVeyaIstisna;
            return durum;
        }
    }

    /// <summary>The service's answer for a code: its holder's masked names, health state and dates.</summary>
    public class HesCodeResult
    {
        public string hesCode { get; set; }
        public string masked_firstname { get; set; }
        public string masked_lastname { get; set; }
        public string current_health_status { get; set; }
        public DateTime expiration_date { get; set; }
        public DateTime? last_negative_test_date { get; set; }
    }

    /// <summary>Where the query is made from (the hotel's address).</summary>
    public class LocationInformation
    {
        public string city { get; set; }
        public string district { get; set; }
        public Location location { get; set; }
    }

    public class Location
    {
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
}
