// Stand-in for the IFS accounting service, an outside service, as IFSToRenvivel
// (Velrevex.Data.Model/EntegrasyonlarClass/IFSMuhasebeEntegrasyon) calls it. Only those calls:
//   POST /token                      a client-credentials token (form fields grant_type, client_id,
//                                    client_secret) for the client id and secret given at start;
//                                    answers access_token, token_type, expires_in (3600 s); else 401.
//   POST /ifs/BankAndCashPayments    with that token (Bearer): a day's cash and bank payments
//                                    ({Company, Dated, Data: [{Doviz, DovizAdi, Aciklama, MuhasebeHesaplari}]});
//                                    each day of a company is written, as received, to
//                                    FOLDER/BankAndCashPayments-<Company>-<Dated>.json (sent again, replaced)
//                                    and answered with its totals per currency.
//   GET /ifs/Companies               with that token: the companies given at start (CODE=Name), as OData
//                                    "value" rows {Company, Description}, for the settings screen's choice.
// The front office's settings point at it: IFS_BASE_ADRESS http://127.0.0.1:PORT, IFS_TOKEN_ROOT token,
// IFS_SERVICE_ROOT ifs, IFS_CLIENT_ID / IFS_CLIENT_SECRET as given here, IFS_COMPANY_ID the company.
// Start: dotnet IfsServis.dll http://127.0.0.1:18083/ CLIENT_ID CLIENT_SECRET FOLDER [CODE=Name ...]
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

static class Program
{
    static readonly ConcurrentDictionary<string, DateTime> Tokenlar = new ConcurrentDictionary<string, DateTime>();
    static readonly JsonSerializerOptions Secenekler = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    static void Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("dotnet IfsServis.dll ADRES CLIENT_ID CLIENT_SECRET KLASOR [KOD=Ad ...]");
            return;
        }
        Directory.CreateDirectory(args[3]);
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(args[0]);
        dinleyici.Start();
        Console.WriteLine("IFS servisi: " + args[0] + ", kayıtlar " + args[3]);
        while (true)
        {
            var baglam = dinleyici.GetContext();
            int durum;
            object govde;
            try { (durum, govde) = Isle(baglam.Request, args[1], args[2], args[3], args.Skip(4).ToArray()); }
            catch (Exception e) { (durum, govde) = (400, new { error = "invalid_request", error_description = e.Message }); }
            var bayt = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(govde, Secenekler));
            baglam.Response.StatusCode = durum;
            baglam.Response.ContentType = "application/json; charset=utf-8";
            baglam.Response.OutputStream.Write(bayt, 0, bayt.Length);
            baglam.Response.Close();
        }
    }

    static (int, object) Isle(HttpListenerRequest istek, string clientId, string clientSecret, string klasor, string[] sirketler)
    {
        string metin;
        using (var okuyucu = new StreamReader(istek.InputStream, Encoding.UTF8)) metin = okuyucu.ReadToEnd();
        string yol = istek.Url.AbsolutePath.TrimEnd('/');
        if (istek.HttpMethod == "POST" && yol == "/token")
        {
            var alan = metin.Split('&').Select(a => a.Split(new[] { '=' }, 2))
                .ToDictionary(a => WebUtility.UrlDecode(a[0]), a => a.Length > 1 ? WebUtility.UrlDecode(a[1]) : "");
            if (!alan.TryGetValue("grant_type", out var tur) || tur != "client_credentials")
                return (400, new { error = "unsupported_grant_type" });
            if (!alan.TryGetValue("client_id", out var id) || id != clientId || !alan.TryGetValue("client_secret", out var gizli) || gizli != clientSecret)
                return (401, new { error = "invalid_client", error_description = "Client id veya secret hatalı" });
            string token = Guid.NewGuid().ToString("N");
            Tokenlar[token] = DateTime.UtcNow.AddSeconds(3600);
            return (200, new { access_token = token, token_type = "Bearer", expires_in = "3600" });
        }
        string baslik = istek.Headers["Authorization"] ?? "";
        bool yetkili = baslik.StartsWith("Bearer ") && Tokenlar.TryGetValue(baslik.Substring(7), out var bitis) && bitis >= DateTime.UtcNow;
        if (istek.HttpMethod == "GET" && yol == "/ifs/Companies")
        {
            if (!yetkili) return (401, new { error = "invalid_token" });
            return (200, new { value = sirketler.Select(s => s.Split(new[] { '=' }, 2)).Select(s => new { Company = s[0], Description = s.Length > 1 ? s[1] : s[0] }).ToList() });
        }
        if (istek.HttpMethod == "POST" && yol == "/ifs/BankAndCashPayments")
        {
            if (!yetkili) return (401, new { error = "invalid_token" });
            var odeme = JsonNode.Parse(metin);
            string sirket = (string)odeme["Company"], gun = (string)odeme["Dated"];
            var satirlar = odeme["Data"] as JsonArray;
            if (string.IsNullOrWhiteSpace(sirket))
                return (400, new { error = "Company boş" });
            if (!DateTime.TryParseExact(gun, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                return (400, new { error = "Dated okunamadı: " + gun });
            if (satirlar == null || satirlar.Count == 0)
                return (400, new { error = gun + " için ödeme satırı yok" });
            File.WriteAllText(Path.Combine(klasor, "BankAndCashPayments-" + sirket + "-" + gun + ".json"), metin);
            var toplamlar = satirlar.GroupBy(s => (string)s["DovizAdi"]).Select(g => new { Currency = g.Key, Amount = g.Sum(s => (double)s["Doviz"]) }).ToList();
            Console.WriteLine("BankAndCashPayments " + sirket + " " + gun + ": " + string.Join(", ", toplamlar.Select(t => t.Amount.ToString(CultureInfo.InvariantCulture) + " " + t.Currency)));
            return (200, new { Company = sirket, Dated = gun, Totals = toplamlar });
        }
        return (404, new { error = "yok: " + istek.HttpMethod + " " + yol });
    }
}
