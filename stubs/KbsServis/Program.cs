// Stand-in for the gendarmerie's guest-reporting web service (KBS, contract ISrvShsYtkTml), which
// the front office's FrmKbsPolis reaches through SrvShsYtkTmlClient (Velrevex.Data.Model/VelrevexJandarmaWebService)
// at the address of Velrevex.Onburo.exe.config. Only the operations the project calls: the
// check-in and check-out of a citizen (by identity number) and of a foreigner (by document number),
// and the two in-house lists. Each facility (TssKod) keeps its guests in house in memory while the
// program runs: a check-in adds the guest, a check-out takes it off, the lists read them back.
// Start: dotnet KbsServis.dll [http://127.0.0.1:18081/] (the prefix it listens on).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Runs one SOAP exchange at a time on a single loop: Isle picks the operation from the local name
/// of the body's first element, answers a failure result when the user number or facility code is
/// not positive or the password is empty (any non-empty password is taken), and otherwise runs the
/// check-in, check-out or list against that facility's guest list. Giris checks identity numbers
/// with their two check digits and refuses duplicates; Cikis finds the guest by identity or
/// document number. Results are built as name and value tuples that Yaz writes in ordinal name
/// order into the data contract namespace, with list rows under mItems. Refusals come back as a
/// normal result with Basarili false, while an unknown operation or unreadable XML gives a SOAP
/// fault with status 500.
/// </summary>
static class Program
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Servis = "http://tempuri.org/";
    // The client's data types are plain classes of this CLR namespace, so the serializer names them here.
    static readonly XNamespace Veri = "http://schemas.datacontract.org/2004/07/Velrevex.Data.Model.VelrevexJandarmaWebService";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    class Konaklayan { public string Adi, Soyadi, BelgeNo, Ulke, OdaNo; public long KimlikNo; public DateTime GirisTarihi, DogumTarihi; }

    static readonly Dictionary<long, List<Konaklayan>> Tesisler = new Dictionary<long, List<Konaklayan>>();

    static void Main(string[] args)
    {
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:18081/");
        dinleyici.Start();
        Console.WriteLine("KBS servisi: " + string.Join(" ", dinleyici.Prefixes));
        while (true)
        {
            var baglam = dinleyici.GetContext();
            string cevap;
            try { cevap = Isle(XDocument.Load(baglam.Request.InputStream)); }
            catch (Exception e) { cevap = Hata(e.Message); baglam.Response.StatusCode = 500; }
            var bayt = Encoding.UTF8.GetBytes(cevap);
            baglam.Response.ContentType = "text/xml; charset=utf-8";
            baglam.Response.OutputStream.Write(bayt, 0, bayt.Length);
            baglam.Response.Close();
        }
    }

    static string Isle(XDocument istek)
    {
        var islem = istek.Root.Element(Soap + "Body").Elements().First();
        string Deger(XElement e, string ad) => e.Elements().FirstOrDefault(x => x.Name.LocalName == ad)?.Value;
        var musteri = islem.Elements().FirstOrDefault(x => x.Name.LocalName == "musteri");
        long.TryParse(Deger(islem, "KullaniciTC"), out long kullanici);
        long.TryParse(Deger(islem, "TssKod"), out long tesis);
        object sonuc;
        if (kullanici <= 0 || tesis <= 0 || string.IsNullOrEmpty(Deger(islem, "Sifre")))
            sonuc = Sonuc(false, "BILINMEYEN", "Kullanıcı T.C. numarası, tesis kodu ve şifre girilmelidir.");
        else
        {
            if (!Tesisler.TryGetValue(tesis, out var konaklayanlar)) Tesisler[tesis] = konaklayanlar = new List<Konaklayan>();
            switch (islem.Name.LocalName)
            {
                case "MusteriKimlikNoGiris": sonuc = new[] { ("sonuc", (object)Giris(konaklayanlar, musteri, true)) }; break;
                case "MusteriYabanciGiris": sonuc = new[] { ("sonuc", (object)Giris(konaklayanlar, musteri, false)) }; break;
                case "MusteriKimlikNoCikis": sonuc = Cikis(konaklayanlar, musteri, true); break;
                case "MusteriYabanciCikis": sonuc = Cikis(konaklayanlar, musteri, false); break;
                case "MusteriKimlikNoListele":
                    sonuc = Liste("MusteriKimlikNo", konaklayanlar.Where(k => k.KimlikNo > 0).Select(k => Alanlar(
                        ("ADI", k.Adi), ("GRSTRH", k.GirisTarihi), ("KIMLIKNO", k.KimlikNo), ("ODANO", k.OdaNo), ("SOYADI", k.Soyadi), ("ULKKOD", k.Ulke))));
                    break;
                case "MusteriYabanciListele":
                    sonuc = Liste("MusteriYabanci", konaklayanlar.Where(k => k.KimlikNo == 0).Select(k => Alanlar(
                        ("ADI", k.Adi), ("BELGENO", k.BelgeNo), ("DOGUMTARIHI", k.DogumTarihi), ("GRSTRH", k.GirisTarihi), ("ODANO", k.OdaNo),
                        ("SOYADI", k.Soyadi), ("ULKKOD", k.Ulke))));
                    break;
                default: throw new InvalidOperationException("Bilinmeyen işlem: " + islem.Name.LocalName);
            }
        }
        var alanlar = (IEnumerable<(string ad, object deger)>)sonuc;
        alanlar = alanlar.FirstOrDefault(a => a.ad == "sonuc").deger as IEnumerable<(string, object)> ?? alanlar;
        Console.WriteLine(islem.Name.LocalName + " (" + tesis + "): " + alanlar.FirstOrDefault(a => a.ad == "Mesaj").deger);
        var zarf = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
            new XElement(Soap + "Body", new XElement(Servis + (islem.Name.LocalName + "Response"),
                new XElement(Servis + (islem.Name.LocalName + "Result"), new XAttribute(XNamespace.Xmlns + "a", Veri),
                    new XAttribute(XNamespace.Xmlns + "i", Xsi), Yaz(sonuc)))));
        return zarf.ToString(SaveOptions.DisableFormatting);
    }

    static (string, object)[] Giris(List<Konaklayan> konaklayanlar, XElement musteri, bool vatandas)
    {
        string Deger(string ad) => musteri.Elements().FirstOrDefault(x => x.Name.LocalName == ad)?.Value ?? "";
        var k = new Konaklayan
        {
            Adi = Deger("ADI"), Soyadi = Deger("SOYADI"), BelgeNo = Deger("BELGENO"), Ulke = Deger("ULKKOD"), OdaNo = Deger("ODANO"),
            GirisTarihi = Tarih(Deger("GRSTRH")), DogumTarihi = Tarih(Deger("DOGUMTARIHI"))
        };
        if (vatandas)
        {
            long.TryParse(Deger("KIMLIKNO"), out k.KimlikNo);
            if (!KimlikNoGecerli(Deger("KIMLIKNO")))
                return Sonuc(false, "BILINMEYEN", "Kimlik numarası geçersiz: " + Deger("KIMLIKNO"));
            if (konaklayanlar.Any(x => x.KimlikNo == k.KimlikNo))
                return Sonuc(false, "BILINMEYEN", k.KimlikNo + " kimlik numaralı müşteri tesisinizde zaten konaklıyor.");
        }
        else
        {
            if (k.BelgeNo == "" || k.Adi == "" || k.Soyadi == "")
                return Sonuc(false, "BILINMEYEN", "Yabancı müşteride belge numarası, ad ve soyad girilmelidir.");
            if (konaklayanlar.Any(x => x.KimlikNo == 0 && x.BelgeNo == k.BelgeNo))
                return Sonuc(false, "BILINMEYEN", k.BelgeNo + " belge numaralı müşteri tesisinizde zaten konaklıyor.");
        }
        konaklayanlar.Add(k);
        return Sonuc(true, "Tamam", (vatandas ? k.KimlikNo.ToString() : k.BelgeNo) + " oda " + k.OdaNo + " giriş bildirimi alındı.");
    }

    static (string, object)[] Cikis(List<Konaklayan> konaklayanlar, XElement musteri, bool vatandas)
    {
        string Deger(string ad) => musteri.Elements().FirstOrDefault(x => x.Name.LocalName == ad)?.Value ?? "";
        var k = vatandas ? konaklayanlar.FirstOrDefault(x => x.KimlikNo > 0 && x.KimlikNo.ToString() == Deger("KIMLIKNO"))
                         : konaklayanlar.FirstOrDefault(x => x.KimlikNo == 0 && x.BelgeNo == Deger("BELGENO"));
        if (k == null)
            return vatandas ? Sonuc(false, "GondderdginizKimlikNoYaAaitokolunuzda", "Gönderdiğiniz Kimlik No ya ait tesisinizde müşteri kaydı yoktur.")
                            : Sonuc(false, "BILINMEYEN", "Gönderdiğiniz belge numarasına ait tesisinizde müşteri kaydı yoktur.");
        konaklayanlar.Remove(k);
        return Sonuc(true, "Tamam", (vatandas ? k.KimlikNo.ToString() : k.BelgeNo) + " çıkış bildirimi alındı (" + Deger("CKSTIP") + ").");
    }

    /// <summary>The identity number's rules: 11 digits, not starting with 0, the 10th and 11th digits its check digits.</summary>
    static bool KimlikNoGecerli(string no)
    {
        if (no.Length != 11 || no[0] == '0' || !no.All(char.IsDigit)) return false;
        var d = no.Select(c => c - '0').ToArray();
        int tek = d[0] + d[2] + d[4] + d[6] + d[8], cift = d[1] + d[3] + d[5] + d[7];
        return ((tek * 7 - cift) % 10 + 10) % 10 == d[9] && d.Take(10).Sum() % 10 == d[10];
    }

    static (string, object)[] Sonuc(bool basarili, string kod, string mesaj) => Alanlar(("Basarili", basarili), ("HataKodu", kod), ("Mesaj", mesaj));

    static (string, object)[] Alanlar(params (string, object)[] alanlar) => alanlar;

    static (string, object)[] Liste(string tip, IEnumerable<(string, object)[]> ogeler) => new[] { ("mItems", (object)ogeler.Select(o => (tip, (object)o)).ToArray()) };

    /// <summary>Members in the order the client's serializer reads them (by name).</summary>
    static IEnumerable<XElement> Yaz(object deger) =>
        ((IEnumerable<(string ad, object deger)>)deger).OrderBy(a => a.ad, StringComparer.Ordinal).Select(a => new XElement(Veri + a.ad,
            a.deger is IEnumerable<(string, object)> ic ? (object)Yaz(ic)
            : a.deger is DateTime t ? XmlConvert.ToString(t, XmlDateTimeSerializationMode.RoundtripKind)
            : a.deger is bool b ? XmlConvert.ToString(b)
            : Convert.ToString(a.deger, CultureInfo.InvariantCulture)));

    static DateTime Tarih(string s) => s == "" ? DateTime.MinValue : XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind);

    static string Hata(string mesaj) => new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault",
        new XElement("faultcode", "s:Server"), new XElement("faultstring", mesaj)))).ToString(SaveOptions.DisableFormatting);
}
