// Stand-in for the accounting / e-invoice web service (SOAP, asyav2asya at
// /renvivel2web/asyav2toasya.srf) that the web API's Fatura, EKullanici and EfaturaNoGuncelle
// routes call (Velrevex.WebApis/Controllers/RenvivelCobol/AcuWsCall.cs) at the address of onbparam 39/40.
// Only the operations the project calls:
//   asyav2toasya  takes an invoice (header and lines) into the books of the accounting company
//                 (hotelcode), gives it the next e-invoice number of that company and year, and
//                 answers its UBL document, built from the invoice's lines, with an XSLT that shows it;
//                 islemturu IPT cancels an invoice taken before.
//   asyaefatnodon answers the e-invoice number given to a local invoice number and date.
//   asyav2efatci  answers whether a tax or identity number is a registered e-invoice user, from the
//                 register file given at start (lines "number;title;yyyyMMdd").
// Given the hotel's web API at start, it reports the e-invoice number of each invoice it takes to the
// route kept for it there (api/Fatura/GercekFatNoGuncelle: the hotel's number and the official one).
// Everything is kept in memory while the program runs.
// Start: dotnet MuhasebeServis.dll [http://127.0.0.1:18082/] [register file] [hotel web API, http://127.0.0.1:5005/]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Servis = "http://tempuri.org/renvivel/renvivel2asya";

    class Fatura { public string Sirket, YerelNo, EfaturaNo; public DateTime Tarih; public bool Iptal; }

    static readonly List<Fatura> Faturalar = new List<Fatura>();
    static readonly Dictionary<string, string[]> Kayitlilar = new Dictionary<string, string[]>();
    static HttpClient Otel;

    static void Main(string[] args)
    {
        if (args.Length > 1)
            foreach (var satir in File.ReadAllLines(args[1]).Select(s => s.Split(';')).Where(s => s.Length == 3))
                Kayitlilar[satir[0].Trim()] = satir;
        if (args.Length > 2) Otel = new HttpClient { BaseAddress = new Uri(args[2]) };
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:18082/");
        dinleyici.Start();
        Console.WriteLine("Muhasebe servisi: " + string.Join(" ", dinleyici.Prefixes) + ", " + Kayitlilar.Count + " kayıtlı e-fatura kullanıcısı");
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
        string Deger(string ad) => islem.Element(ad)?.Value ?? "";
        object[] govde;
        switch (islem.Name.LocalName)
        {
            case "asyav2toasya": govde = FaturaAl(islem, Deger); break;
            case "asyaefatnodon":
            {
                var f = Faturalar.FirstOrDefault(x => x.Sirket == Deger("asyaefatnodon-hotelcode") && !x.Iptal
                    && x.YerelNo == YerelNo(Deger("asyaefatnodon-yerel-belge-no")) && x.Tarih.ToString("yyyyMMdd") == Deger("asyaefatnodon-yerel-belge-tarih"));
                govde = new object[] { new XElement("asyaefatnodon-donus",
                    new XElement("asyaefatnodon-result", f != null ? "OK" : "HATA"),
                    new XElement("asyaefatnodon-donus-aciklama", f != null ? "Belgenin e-fatura numarası " + f.EfaturaNo
                        : Deger("asyaefatnodon-hotelcode") + " şirketinde " + Deger("asyaefatnodon-yerel-belge-tarih") + " tarihli " + Deger("asyaefatnodon-yerel-belge-no") + " numaralı belge yok"),
                    new XElement("asyaefatnodon-efatura-no", f?.EfaturaNo ?? "")) };
                break;
            }
            case "asyav2efatci":
            {
                var no = Deger("asyav2efatci-vkntckn-deger").Trim();
                bool gecerli = (no.Length == 10 || no.Length == 11) && no.All(char.IsDigit);
                Kayitlilar.TryGetValue(no, out var kayit);
                govde = new object[] { new XElement("asyav2efatci-donus",
                    new XElement("asyav2efatci-result", !gecerli ? "GECERSIZ" : kayit != null ? "OK" : "HATA"),
                    new XElement("asyav2efatci-giris-tarih", kayit?[2] ?? ""),
                    new XElement("asyav2efatci-unvan", kayit?[1] ?? (gecerli ? no + " e-fatura kullanıcısı değil" : no + " geçerli bir vergi / T.C. kimlik numarası değil")),
                    new XElement("asyav2efatci-durum", !gecerli ? "" : kayit != null ? "EFATURA" : "EARSIV")) };
                break;
            }
            default: throw new InvalidOperationException("Bilinmeyen işlem: " + islem.Name.LocalName);
        }
        Console.WriteLine(islem.Name.LocalName + ": " + string.Join(" ", ((XElement)govde[0]).Elements().Take(2).Select(e => e.Value)));
        return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
            new XElement(Soap + "Body", new XElement(Servis + (islem.Name.LocalName + "Response"), govde))).ToString(SaveOptions.DisableFormatting);
    }

    /// <summary>The local number as the client sends it: padded to 19, a tracked series' "Q" after.</summary>
    static string YerelNo(string no) => (no.Length > 19 ? no.Substring(0, 19) : no).Trim();

    static object[] FaturaAl(XElement islem, Func<string, string> deger)
    {
        string sirket = deger("hotelcode"), yerelNo = YerelNo(deger("faturano"));
        var eski = Faturalar.FirstOrDefault(x => x.Sirket == sirket && x.YerelNo == yerelNo && !x.Iptal);
        object[] Cevap(string sonuc, string aciklama, string ubl = "", string xslt = "") => new object[] {
            new XElement("asyav2toasya-donus", new XElement("result", sonuc), new XElement("asyav2toasya-donus-aciklama", aciklama)),
            new XElement("asyav2toasya-ubl-base64", ubl), new XElement("asyav2toasya-xslt-base64", xslt) };
        if (sirket == "" || yerelNo == "")
            return Cevap("Hata", "Muhasebe şirketi ve fatura numarası girilmelidir.");
        if (!DateTime.TryParseExact(deger("faturatarih"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tarih))
            return Cevap("Hata", "Fatura tarihi okunamadı: " + deger("faturatarih"));
        if (deger("islemturu").ToUpperInvariant() == "IPT")
        {
            if (eski == null) return Cevap("Hata", sirket + " şirketinde iptal edilecek " + yerelNo + " numaralı fatura yok.");
            eski.Iptal = true;
            return Cevap("Ok", eski.EfaturaNo + " numaralı fatura iptal edildi.");
        }
        var satirlar = islem.Element("faturasatiroccurs")?.Elements("faturasatiroccursItems").ToList() ?? new List<XElement>();
        if (satirlar.Count == 0) return Cevap("Hata", yerelNo + " numaralı faturanın satırı yok.");
        var fatura = eski ?? new Fatura { Sirket = sirket, YerelNo = yerelNo, Tarih = tarih, EfaturaNo = YeniNo(sirket, tarih.Year) };
        if (eski == null)
        {
            Faturalar.Add(fatura);
            if (Otel != null)
                Console.WriteLine("GercekFatNoGuncelle " + yerelNo + ": " + (int)Otel.GetAsync("api/Fatura/GercekFatNoGuncelle?OnburoFatNo=" + Uri.EscapeDataString(yerelNo)
                    + "&ResmiFatNo=" + fatura.EfaturaNo).Result.StatusCode);
        }
        var ubl = Belge(islem, deger, satirlar, fatura);
        return Cevap("Ok", yerelNo + " numaralı fatura " + fatura.EfaturaNo + " e-fatura numarasıyla alındı.",
            Convert.ToBase64String(Encoding.UTF8.GetBytes(ubl.ToString())), Convert.ToBase64String(Encoding.UTF8.GetBytes(Gorunum.ToString())));
    }

    /// <summary>Three letters of the company code, the year and a 9-digit serial, counted per company and year.</summary>
    static string YeniNo(string sirket, int yil)
    {
        var harfler = new string(sirket.ToUpperInvariant().Where(char.IsLetter).Take(3).ToArray()).PadRight(3, 'X');
        return harfler + yil + (Faturalar.Count(f => f.Sirket == sirket && f.Tarih.Year == yil) + 1).ToString("D9");
    }

    /// <summary>The numbers of a line as the client writes them (its culture's decimal comma or point).</summary>
    static double Sayi(string s) => double.TryParse((s ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;

    /// <summary>The invoice as a UBL-style document: the customer, each line, and the totals summed from the lines.</summary>
    static XElement Belge(XElement islem, Func<string, string> deger, List<XElement> satirlar, Fatura fatura)
    {
        string Alan(XElement s, string ad) => s.Element(ad)?.Value ?? "";
        double matrah = satirlar.Sum(s => Sayi(Alan(s, "satirmatrah"))), kdv = satirlar.Sum(s => Sayi(Alan(s, "satirkdvtutar")));
        string Tutar(double d) => d.ToString("0.00", CultureInfo.InvariantCulture);
        return new XElement("Invoice",
            new XElement("ID", fatura.EfaturaNo), new XElement("LocalID", fatura.YerelNo), new XElement("IssueDate", fatura.Tarih.ToString("yyyy-MM-dd")),
            new XElement("Customer", new XElement("Name", deger("misafirad")), new XElement("TaxOffice", deger("vd")),
                new XElement("TaxID", deger("vkn")), new XElement("Email", deger("email")), new XElement("Address", deger("adres1") + " " + deger("ilce") + " " + deger("il") + " " + deger("ulke"))),
            new XElement("Stay", new XElement("Room", deger("odano")), new XElement("CheckIn", deger("cintarih")), new XElement("CheckOut", deger("couttarih"))),
            satirlar.Select((s, i) => new XElement("InvoiceLine", new XElement("ID", i + 1), new XElement("Note", Alan(s, "satiraciklama")),
                new XElement("Quantity", Alan(s, "miktar")), new XElement("Unit", Alan(s, "birim")), new XElement("Price", Tutar(Sayi(Alan(s, "satirbirimfiyat")))),
                new XElement("TaxPercent", Alan(s, "satirkdvoran")), new XElement("TaxAmount", Tutar(Sayi(Alan(s, "satirkdvtutar")))),
                new XElement("LineExtensionAmount", Tutar(Sayi(Alan(s, "satirmatrah")))))),
            new XElement("TaxTotal", Tutar(kdv)), new XElement("LineExtensionAmount", Tutar(matrah)), new XElement("PayableAmount", Tutar(matrah + kdv)),
            new XElement("Payments", deger("odemeturu")));
    }

    /// <summary>The stylesheet the invoice screen shows the document with: a header and a table of the lines.</summary>
    static readonly XElement Gorunum = XElement.Parse(@"<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>
  <xsl:template match='/Invoice'>
    <html><body>
      <h2>e-Fatura <xsl:value-of select='ID'/></h2>
      <p><xsl:value-of select='IssueDate'/> - <xsl:value-of select='Customer/Name'/> (<xsl:value-of select='Customer/TaxID'/>)</p>
      <table border='1'>
        <tr><th>#</th><th>Açıklama</th><th>Miktar</th><th>Birim Fiyat</th><th>KDV %</th><th>KDV</th><th>Tutar</th></tr>
        <xsl:for-each select='InvoiceLine'>
          <tr><td><xsl:value-of select='ID'/></td><td><xsl:value-of select='Note'/></td><td><xsl:value-of select='Quantity'/></td>
              <td><xsl:value-of select='Price'/></td><td><xsl:value-of select='TaxPercent'/></td><td><xsl:value-of select='TaxAmount'/></td>
              <td><xsl:value-of select='LineExtensionAmount'/></td></tr>
        </xsl:for-each>
      </table>
      <p>Matrah <xsl:value-of select='LineExtensionAmount'/>, KDV <xsl:value-of select='TaxTotal'/>, Toplam <xsl:value-of select='PayableAmount'/></p>
    </body></html>
  </xsl:template>
</xsl:stylesheet>");

    static string Hata(string mesaj) => new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault",
        new XElement("faultcode", "s:Server"), new XElement("faultstring", mesaj)))).ToString(SaveOptions.DisableFormatting);
}
