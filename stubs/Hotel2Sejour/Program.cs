// Stand-in for the Hotel2Sejour channel manager's web service, an outside service this machine
// cannot reach: the calls of the front office's channel import screen (FrmHotel2Sejour, through
// Hotel2SejourServis, pointed here by ASYAHOTEL2SEJOURURL), over the reservations a user gives
// it. Written from those callers, not from the service's own documentation.
//
//   dotnet Hotel2Sejour.dll PORT FOLDER
//
// Each FOLDER/*.json file is one reservation as the screen lists it (the fields of
// Hotel2Sejour.rezlist: KeyField, AgencyId, CheckIn, PmsStatus 0 new / 2 changed / 3 cancelled,
// Customers...), read afresh on every call; one that has been answered carries its answer in
// ConfirmationStatus (Konfirme or NotKonfirme) and is no longer listed.
//   GET  /api/agencies                              the agencies of the reservations (Id, Name)
//   GET  /api/reservations?begin=&end=&agency=      the unanswered reservations of the agency
//                                                   arriving between begin and end
//   POST /api/reservations/confirm     {KeyField, KonfirmeNotu}      confirms it: Status E and
//                                                   its voucher's address
//   POST /api/reservations/notconfirm  {KeyField, KonfirmeNotu, KanalEsitlemeId}   rejects it for
//                                                   that reason
// An unknown key is answered IsSuccessful false, with the reason in Error.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Hotel2Sejour PORT FOLDER");
            Environment.Exit(2);
        }
        string klasor = args[1];
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add("http://localhost:" + args[0] + "/");
        dinleyici.Start();
        Console.WriteLine("Hotel2Sejour stand-in on port " + args[0] + ", reservations from " + klasor);
        while (true)
        {
            var baglam = dinleyici.GetContext();
            var istek = baglam.Request;
            var q = istek.QueryString;
            int durum = 200;
            JsonObject cevap;
            string yol = istek.HttpMethod + " " + istek.Url.AbsolutePath;
            if (yol == "GET /api/agencies")
                cevap = Sonuc(new JsonArray(Oku(klasor).Select(x => x.rez).GroupBy(r => (string)r["AgencyId"])
                    .Select(g => (JsonNode)new JsonObject { ["Id"] = g.Key, ["Name"] = (string)g.First()["AgencyName"] }).ToArray()));
            else if (yol == "GET /api/reservations")
                cevap = Sonuc(new JsonArray(Oku(klasor).Select(x => x.rez)
                    .Where(r => Acik(r) && (string)r["AgencyId"] == q["agency"] && Gun(r["CheckIn"]) >= Gun(q["begin"]) && Gun(r["CheckIn"]) <= Gun(q["end"]))
                    .Select(r => r.DeepClone()).ToArray()));
            else if (yol == "POST /api/reservations/confirm" || yol == "POST /api/reservations/notconfirm")
                (durum, cevap) = Cevapla(klasor, JsonNode.Parse(new StreamReader(istek.InputStream).ReadToEnd()).AsObject(), yol.EndsWith("/confirm"), args[0]);
            else
                (durum, cevap) = (404, Hata("Not found"));
            Console.WriteLine(istek.HttpMethod + " " + istek.Url.PathAndQuery + " -> " + durum);
            byte[] govde = Encoding.UTF8.GetBytes(cevap.ToJsonString());
            baglam.Response.StatusCode = durum;
            baglam.Response.ContentType = "application/json";
            baglam.Response.OutputStream.Write(govde, 0, govde.Length);
            baglam.Response.Close();
        }
    }

    static (string dosya, JsonObject rez)[] Oku(string klasor)
    {
        return Directory.GetFiles(klasor, "*.json").OrderBy(x => x).Select(x => (x, JsonNode.Parse(File.ReadAllText(x)).AsObject())).ToArray();
    }

    static bool Acik(JsonObject rez) => string.IsNullOrEmpty((string)rez["ConfirmationStatus"]);

    static DateTime Gun(JsonNode deger) => DateTime.Parse((string)deger).Date;

    /// <summary>Records the hotel's answer on the first unanswered reservation with the key.</summary>
    static (int, JsonObject) Cevapla(string klasor, JsonObject istek, bool konfirme, string port)
    {
        string anahtar = (string)istek["KeyField"];
        var bulunan = Oku(klasor).FirstOrDefault(x => Acik(x.rez) && (string)x.rez["KeyField"] == anahtar);
        if (bulunan.rez == null) return (200, Hata("Reservation " + anahtar + " not found"));
        bulunan.rez["ConfirmationStatus"] = konfirme ? "Konfirme" : "NotKonfirme";
        bulunan.rez["ConfirmeNote"] = konfirme ? (string)istek["KonfirmeNotu"] : (string)istek["KanalEsitlemeId"];
        bulunan.rez["ConfirmDate"] = DateTime.Now.ToString("s");
        File.WriteAllText(bulunan.dosya, bulunan.rez.ToJsonString());
        var veri = new JsonObject { ["KeyField"] = anahtar, ["Status"] = "E", ["VoucherUrl"] = "http://localhost:" + port + "/vouchers/" + Uri.EscapeDataString(anahtar) };
        return (200, Sonuc(new JsonArray(veri)));
    }

    static JsonObject Sonuc(JsonArray veri) => new JsonObject { ["IsSuccessful"] = true, ["InfoMessage"] = "", ["Error"] = null, ["Data"] = veri };

    static JsonObject Hata(string mesaj) =>
        new JsonObject { ["IsSuccessful"] = false, ["InfoMessage"] = mesaj, ["Error"] = new JsonObject { ["Code"] = "404", ["Message"] = mesaj }, ["Data"] = new JsonArray() };
}
