// Stand-in for the central bank's daily exchange-rate files, which end of day reads
// (Velrevex.Data.Model's TcmbKurAl: "<address>today.xml" and "<address>yyyyMM/ddMMyyyy.xml", the
// address from the ASYAKURADRES setting). It serves, over HTTP on this machine, the rates of a plain
// text file, one line a currency and day (decimals with a dot; '#' starts a comment):
//     dd.MM.yyyy;CODE;Name;ForexBuying;ForexSelling;BanknoteBuying;BanknoteSelling
// A day's file holds that day's lines; today.xml the lines of the latest day up to today; a day
// with no line answers 404. The file is read again for each request.
//     mono KurDosyasi.exe <port> <rates file>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace KurDosyasi
{
    public class KurSunucu : IDisposable
    {
        readonly HttpListener dinleyici = new HttpListener();
        readonly string dosya;

        /// <summary>Starts answering on http://127.0.0.1:port/kurlar/.</summary>
        public KurSunucu(int port, string kurDosyasi)
        {
            dosya = kurDosyasi;
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/kurlar/");
            dinleyici.Start();
            dinleyici.BeginGetContext(Cevapla, null);
        }

        void Cevapla(IAsyncResult ar)
        {
            HttpListenerContext istek;
            try { istek = dinleyici.EndGetContext(ar); }
            catch (Exception) { return; }   // stopped
            dinleyici.BeginGetContext(Cevapla, null);
            using (var cevap = istek.Response)
            {
                string xml = Gunun(istek.Request.Url.AbsolutePath);
                cevap.StatusCode = xml == null ? 404 : 200;
                if (xml == null) return;
                byte[] govde = Encoding.UTF8.GetBytes(xml);
                cevap.ContentType = "text/xml; charset=utf-8";
                cevap.OutputStream.Write(govde, 0, govde.Length);
            }
        }

        /// <summary>The rates file of the path asked for, or null where there is none.</summary>
        public string Gunun(string yol)
        {
            var satirlar = File.ReadAllLines(dosya, Encoding.UTF8)
                .Select(s => s.Trim()).Where(s => s != "" && !s.StartsWith("#"))
                .Select(s => s.Split(';')).Where(a => a.Length == 7)
                .Select(a => new { Tarih = DateTime.ParseExact(a[0].Trim(), "dd.MM.yyyy", CultureInfo.InvariantCulture), Alan = a })
                .ToList();
            DateTime gun;
            var m = Regex.Match(yol, @"/kurlar/(\d{6})/(\d{2})(\d{2})(\d{4})\.xml$");
            if (m.Success && m.Groups[1].Value == m.Groups[4].Value + m.Groups[3].Value)
                gun = new DateTime(int.Parse(m.Groups[4].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[2].Value));
            else if (yol.EndsWith("/kurlar/today.xml"))
            {
                var onceki = satirlar.Where(s => s.Tarih <= DateTime.Today).ToList();
                if (onceki.Count == 0) return null;
                gun = onceki.Max(s => s.Tarih);
            }
            else return null;
            var gunun = satirlar.Where(s => s.Tarih == gun).ToList();
            if (gunun.Count == 0) return null;
            // The date in a form the reader's DateTime.Parse takes in any culture.
            return new XDocument(new XElement("Tarih_Date", new XAttribute("Tarih", gun.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                gunun.Select(s => new XElement("Currency", new XAttribute("Kod", s.Alan[1].Trim()),
                    new XElement("Isim", s.Alan[2].Trim()),
                    new XElement("ForexBuying", s.Alan[3].Trim()),
                    new XElement("ForexSelling", s.Alan[4].Trim()),
                    new XElement("BanknoteBuying", s.Alan[5].Trim()),
                    new XElement("BanknoteSelling", s.Alan[6].Trim()))))).ToString();
        }

        public void Dispose() => dinleyici.Close();

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("mono KurDosyasi.exe <port> <rates file>");
                Environment.Exit(2);
            }
            using (new KurSunucu(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("Rates of " + args[1] + " at http://127.0.0.1:" + args[0] + "/kurlar/ (ASYAKURADRES); Ctrl+C ends.");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
