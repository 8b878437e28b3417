// Stand-in for the health-code (HES) query service, an outside service this machine cannot
// reach: a small HTTP service on this machine that answers HesCodeManager (the web API's and the
// front office's HES Sorgula). It keeps
// its own register (a JSON file: the accounts allowed to ask, and the codes with their holders),
// checks the account (HTTP basic), finds the code, masks its holder's names and reports the
// health state, "SuresiGecmis" once the code's validity has passed.
//   dotnet HesServisi.dll [address, default http://localhost:5090/] [register, default kayitlar.json]
// The web API and the front office find it through the setting ASYAHESSERVISURL (the same address).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;

namespace HesServisi
{
    public class Hesap
    {
        public string KullaniciAdi { get; set; }
        public string Parola { get; set; }
    }

    public class Kisi
    {
        public string HesKodu { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string SaglikDurumu { get; set; }
        public DateTime GecerlilikTarihi { get; set; }
        public DateTime? SonNegatifTestTarihi { get; set; }
    }

    public class Kayitlar
    {
        public List<Hesap> Hesaplar { get; set; } = new List<Hesap>();
        public List<Kisi> Kisiler { get; set; } = new List<Kisi>();
    }

    public static class Servis
    {
        public static void Main(string[] args)
        {
            var dinleyici = Baslat(args.Length > 0 ? args[0] : "http://localhost:5090/",
                Path.Combine(AppContext.BaseDirectory, args.Length > 1 ? args[1] : "kayitlar.json"));
            Console.WriteLine("HES servisi: " + string.Join(" ", dinleyici.Prefixes));
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts answering on adres (ending in /) from the register file; the register is read at each query.</summary>
        public static HttpListener Baslat(string adres, string kayitDosyasi)
        {
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add(adres);
            dinleyici.Start();
            System.Threading.Tasks.Task.Run(() =>
            {
                while (dinleyici.IsListening)
                {
                    HttpListenerContext istek;
                    try { istek = dinleyici.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    try { Cevapla(istek, JsonSerializer.Deserialize<Kayitlar>(File.ReadAllText(kayitDosyasi))); }
                    catch (Exception ex) { Yaz(istek.Response, 500, new { hata = ex.Message }); }
                }
            });
            return dinleyici;
        }

        static void Cevapla(HttpListenerContext istek, Kayitlar kayitlar)
        {
            if (istek.Request.HttpMethod != "POST" || istek.Request.Url.AbsolutePath.TrimEnd('/') != "/hes/sorgu")
            {
                Yaz(istek.Response, 404, new { hata = "yok" });
                return;
            }
            string[] kimlik = Kimlik(istek.Request.Headers["Authorization"]);
            if (kimlik == null || !kayitlar.Hesaplar.Any(h => h.KullaniciAdi == kimlik[0] && h.Parola == kimlik[1]))
            {
                Yaz(istek.Response, 401, new { hata = "Kullanıcı adı veya parola hatalı" });
                return;
            }
            string kod;
            using (var okuyucu = new StreamReader(istek.Request.InputStream, Encoding.UTF8))
                kod = JsonDocument.Parse(okuyucu.ReadToEnd()).RootElement.GetProperty("hes_code").GetString();
            var kisi = kayitlar.Kisiler.FirstOrDefault(k => Duz(k.HesKodu) == Duz(kod));
            if (kisi == null)
            {
                Yaz(istek.Response, 404, new { hata = "HES kodu bulunamadı" });
                return;
            }
            Yaz(istek.Response, 200, new
            {
                hesCode = kisi.HesKodu,
                masked_firstname = Maskele(kisi.Ad),
                masked_lastname = Maskele(kisi.Soyad),
                current_health_status = kisi.GecerlilikTarihi.Date < DateTime.Today ? "SuresiGecmis" : kisi.SaglikDurumu,
                expiration_date = kisi.GecerlilikTarihi,
                last_negative_test_date = kisi.SonNegatifTestTarihi
            });
        }

        /// <summary>The user name and password of an HTTP basic Authorization header.</summary>
        static string[] Kimlik(string baslik)
        {
            if (baslik == null || !baslik.StartsWith("Basic ")) return null;
            var cift = Encoding.UTF8.GetString(Convert.FromBase64String(baslik.Substring(6))).Split(new[] { ':' }, 2);
            return cift.Length == 2 ? cift : null;
        }

        /// <summary>A code as written without its dashes and spaces, upper case.</summary>
        static string Duz(string kod) => new string((kod ?? "").Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();

        /// <summary>Each word's first letter, the rest starred: "Ayşe Nur" gives "A*** N**".</summary>
        static string Maskele(string ad) =>
            string.Join(" ", (ad ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(k => k.Substring(0, 1) + new string('*', k.Length - 1)));

        static void Yaz(HttpListenerResponse cevap, int durum, object govde)
        {
            var veri = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(govde));
            cevap.StatusCode = durum;
            cevap.ContentType = "application/json; charset=utf-8";
            cevap.OutputStream.Write(veri, 0, veri.Length);
            cevap.Close();
        }
    }
}
