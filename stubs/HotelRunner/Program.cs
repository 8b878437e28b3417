// Stand-in for the HotelRunner channel manager's web service, an outside service this machine
// cannot reach: the two calls the integration service's HOTELRUNNER mode makes
// (HotelRunnerService.HotelRunnerReservations and HotelRunnerConfirmDeliveration, at the addresses
// of HotelRunnerUrlService, pointed here by ASYAHOTELRUNNERURL), over the reservations a user gives
// it. Written from those callers, not from the service's own documentation.
//
//   dotnet HotelRunner.dll PORT FOLDER TOKEN HR_ID
//
// Each FOLDER/*.json file is one reservation as the channel manager hands it over (the fields of
// HotelRunner.Models.Reservation), read afresh on every call. A request whose token and hr_id are
// not TOKEN and HR_ID is refused (401).
//   GET  /api/v2/apps/reservations          the reservations whose message (message_uid) has not
//                                           been confirmed delivered: {"reservations":[...],...}
//   PUT  /api/v2/apps/reservations/~?message_uid=M&pms_number=N
//                                           confirms message M delivered as the hotel's
//                                           reservation N (written into the file as pms_number)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

public static class Program
{
    static readonly HashSet<string> Iletilen = new HashSet<string>();

    public static void Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.Error.WriteLine("usage: HotelRunner PORT FOLDER TOKEN HR_ID");
            Environment.Exit(2);
        }
        string klasor = args[1], token = args[2], hrId = args[3];
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add("http://localhost:" + args[0] + "/");
        dinleyici.Start();
        Console.WriteLine("HotelRunner stand-in on port " + args[0] + ", reservations from " + klasor);
        while (true)
        {
            var baglam = dinleyici.GetContext();
            var istek = baglam.Request;
            int durum;
            JsonObject cevap;
            if (istek.QueryString["token"] != token || istek.QueryString["hr_id"] != hrId)
                (durum, cevap) = (401, Sonuc("error", "Invalid token or hr_id"));
            else if (istek.HttpMethod == "GET" && istek.Url.AbsolutePath == "/api/v2/apps/reservations")
                (durum, cevap) = (200, Rezervasyonlar(klasor));
            else if (istek.HttpMethod == "PUT" && istek.Url.AbsolutePath == "/api/v2/apps/reservations/~")
                (durum, cevap) = Teslim(klasor, istek.QueryString["message_uid"], istek.QueryString["pms_number"]);
            else
                (durum, cevap) = (404, Sonuc("error", "Not found"));
            Console.WriteLine(istek.HttpMethod + " " + istek.Url.PathAndQuery + " -> " + durum);
            byte[] govde = Encoding.UTF8.GetBytes(cevap.ToJsonString());
            baglam.Response.StatusCode = durum;
            baglam.Response.ContentType = "application/json";
            baglam.Response.OutputStream.Write(govde, 0, govde.Length);
            baglam.Response.Close();
        }
    }

    static IEnumerable<(string dosya, JsonObject rez)> Oku(string klasor)
    {
        return Directory.GetFiles(klasor, "*.json").OrderBy(x => x).Select(x => (x, JsonNode.Parse(File.ReadAllText(x)).AsObject()));
    }

    static JsonObject Rezervasyonlar(string klasor)
    {
        var liste = new JsonArray();
        foreach (var (_, rez) in Oku(klasor).Where(x => !Iletilen.Contains((string)x.rez["message_uid"])))
            liste.Add(rez.DeepClone());
        return new JsonObject { ["reservations"] = liste, ["count"] = liste.Count, ["current_page"] = 1, ["pages"] = 1 };
    }

    static (int, JsonObject) Teslim(string klasor, string mesaj, string pmsNo)
    {
        var bulunan = Oku(klasor).FirstOrDefault(x => (string)x.rez["message_uid"] == mesaj);
        if (bulunan.rez == null || string.IsNullOrEmpty(pmsNo)) return (404, Sonuc("error", "Message not found"));
        Iletilen.Add(mesaj);
        bulunan.rez["pms_number"] = pmsNo;
        File.WriteAllText(bulunan.dosya, bulunan.rez.ToJsonString());
        var sonuc = Sonuc("ok", "Delivery confirmed");
        sonuc["transaction_id"] = Guid.NewGuid().ToString("N");
        return (200, sonuc);
    }

    static JsonObject Sonuc(string durum, string mesaj)
    {
        return new JsonObject { ["status"] = durum, ["message"] = mesaj };
    }
}
