/*
 * Downloads central-bank-style currency rate XML, parses each Currency element into a KurModel,
 * and returns the list inside a KurModelView with a success flag and message. KurGetir() reads
 * today.xml. KurGetir(DateTime) reads the dated file at folder YYYYMM, file DDMMYYYY.xml, and
 * falls back to today.xml when that file is not found. KurFinder walks back day by day to find the
 * newest dated file before a given date and returns only its address. Both KurGetir overloads pass
 * their result through KurlariDondur before returning. Download failures come back as an empty
 * string rather than an exception, so every caller tests for "".
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.TcmbKurAlXml
{
    public static class TcmbKurAl
    {
        /// <summary>
        /// The folder of the daily rate files: the ASYAKURADRES setting where it is given (an address
        /// on this machine, README), else the central bank's own.
        /// </summary>
        private static string KurAdresi => Environment.GetEnvironmentVariable("ASYAKURADRES") ?? "https://www.tcmb.gov.tr/kurlar/";

        private static bool YuzdeselKontrolGenel()
        {
            List<Banka> lst_banka = Velrevex.Interface.Data.ReadRam<Banka>(x => x.Silinmis == false);
            var y = lst_banka.Any(x => x.Oran != null || x.Oran > 0 || x.Oran <0);
            return y;
        }

        private static decimal YuzdeHesapla(decimal yuzde,decimal kur)
        {
            var tutar = (kur / 100) * yuzde;
            return tutar;
        }

        private static KurModelView Yuzdesel(KurModelView kurModelView)
        {
            foreach (var kurModel in kurModelView.KurModeller)
            {
                var dovizler = Velrevex.Interface.Data.ReadRam<Doviz>(x => x.Silinmis == false && x.MbKodu == kurModel.KurKodu).FirstOrDefault();
                if (dovizler == null) continue;
                var banka = Velrevex.Interface.Data.ReadRam<Banka>(x => x.Id == dovizler.BankaId).FirstOrDefault();
                if (banka == null) continue;
            }
            return kurModelView;
        }

        private static KurModelView KurlariDondur(KurModelView kurModelView)
        {
            // A failed fetch is handed back untouched; only a successful one goes on to the bank
            // check.
            if (kurModelView.ResultState == false)
                return kurModelView;

            if (YuzdeselKontrolGenel())
            {
                #region YUZDESELLI HESAPLA

                return Yuzdesel(kurModelView);
                #endregion
                
            }
            else
            {

                return kurModelView;
            }
           
        }

        private static void KurYuzdesel()
        {
            Banka  banka = Velrevex.Interface.Data.ReadRam<Banka>(x => x.Silinmis == false).FirstOrDefault();

        }

        private static string ReturnXml(string url)
        {
            // An empty address throws, while any download error below is swallowed and returned as
            // "". Callers therefore read "" as "no file for that day".
            if (url != "")
            {
                using (WebClient wC = new WebClient())
                {
                    try
                    {
                        // UTF-8 is set before downloading so that Turkish currency names in the
                        // XML decode correctly.
                        wC.Encoding = Encoding.UTF8;
                        return wC.DownloadString(url);
                        

                    }
                    catch (Exception ex)
                    {
                        return "";
                    }
                }
            }
            else
            {
                throw new ArgumentNullException("Link Boş Geçilemez");
            }
        }

        private static List<KurModel> KurModelMapping(string xml)
        {
            DateTime KurTarih = new DateTime();
            // tr-TR normally uses a comma for decimals, so the separator is switched to "." to
            // match the file; "32.5" then parses as 32.5 instead of failing or being misread.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("tr-TR");
            ci.NumberFormat.NumberDecimalSeparator = ".";
            XDocument xDoc = new XDocument();
            List<KurModel> kurModels = new List<KurModel>();
            decimal tempDecimal = 0;
            //dökümanı ayrıştırarak kurların listesini dön
            xDoc = XDocument.Parse(xml);
            XElement xRoot = xDoc.Root;
            // Parsed with the tr-TR culture, so the date read does not depend on the machine's
            // regional settings.
            KurTarih = DateTime.Parse(xRoot.Attribute("Tarih").Value.ToString(), ci);
            // A missing Isim element or Kod attribute throws here, and the caller's catch turns
            // that into a failed result. For each price, an empty element or one that fails the
            // TryParse check becomes 0; any other value is parsed with ci.
            kurModels = xRoot.Descendants("Currency").Select(
                sonuc => new KurModel()
                {
                    KurTarih = KurTarih,
                    KurAdi = sonuc.Element("Isim").Value.ToString(),     // ABD DOLARI
                    KurKodu = sonuc.Attribute("Kod").Value.ToString(),   // USD
                                                                         // DÖVİZ ALIŞ KURU            

                    KurDovizAlis = (sonuc.Element("ForexBuying").Value != "" && decimal.TryParse(sonuc.Element("ForexBuying").Value, out tempDecimal)) ? decimal.Parse(sonuc.Element("ForexBuying").Value.ToString(), ci) : 0,
                    // DÖVİZ SATIŞ KURU
                    KurDovizSatis = (sonuc.Element("ForexSelling").Value != "" && decimal.TryParse(sonuc.Element("ForexSelling").Value, out tempDecimal)) ? decimal.Parse(sonuc.Element("ForexSelling").Value.ToString(), ci) : 0,
                    // EFEKTİF ALIŞ KURU                    
                    KurEfektifAlis = (sonuc.Element("BanknoteBuying").Value != "" && decimal.TryParse(sonuc.Element("BanknoteBuying").Value, out tempDecimal)) ? decimal.Parse(sonuc.Element("BanknoteBuying").Value.ToString(), ci) : 0,
                    // EFEKTİF SATIŞ KURU
                    KurEfektikSatis = (sonuc.Element("BanknoteSelling").Value != "" && decimal.TryParse(sonuc.Element("BanknoteSelling").Value, out tempDecimal)) ? decimal.Parse(sonuc.Element("BanknoteSelling").Value.ToString(), ci) : 0
                }).ToList();
            //TL'ye TL eklemek lazım
            kurModels.Add(new KurModel
            {
                KurAdi = "Türk Lirasi",
                KurDovizAlis = 1,
                KurDovizSatis = 1,
                KurEfektifAlis = 1,
                KurEfektikSatis = 1,
                KurKodu = "TL",
                KurTarih = KurTarih
            });
            return kurModels.ToList();
        }

        public static KurModelView KurGetir()
        {
            KurModelView kurModelView = new KurModelView();
            try
            {
                // No date is given, so the file is whatever the source publishes as today's.
                var xml = ReturnXml(KurAdresi + "today.xml");
                if (xml != "")
                {
                    List<KurModel> kurModels = KurModelMapping(xml);
                    // ResultState is set to true only after the whole document has parsed; a parse
                    // exception skips these lines and lands in the catch.
                    kurModelView.ResultState = true;
                    kurModelView.ResultMessage = "OK";
                    kurModelView.KurModeller = kurModels.ToList();
                }
                else
                {
                    kurModelView.ResultState = false;
                    kurModelView.ResultMessage = "XML BOŞ DONDU.BELIRTTIGINIZ TARIHLERDE KUR KAYDI OLMAYABILIR.";
                }
                
            }
            catch (Exception ex)
            {
                kurModelView.ResultState = false;
                // The full exception text, stack trace included, becomes the message shown to the
                // caller.
                kurModelView.ResultMessage = ex.ToString();
            }
            return KurlariDondur(kurModelView);
        }

        public static string KurFinder(DateTime dateTime)
        {
            // onceki stays true until a file is found, and its final value decides between
            // returning the address and "".
            bool onceki=true;
            int DonguMax = 15;
            int Dongu = 1;
            // The offset starts at -1, so the given date itself is never tried, only the days
            // before it.
            int x = -1;
            string KurLink = "";
            while (onceki)
            {
                // Dongu runs from 1 to 14 before this stops, giving 14 attempts at offsets -1
                // through -14; if none of those days has a file, the loop ends and "" is returned.
                if (Dongu >= DonguMax)
                {
                    onceki = true;
                    break;
                }
                DateTime dt = dateTime.AddDays(x);
                // Year.ToString("d2") still gives all four digits, so the path takes the form
                // YYYYMM/DDMMYYYY.xml. The file is fully downloaded here only to test that it
                // exists; the caller must fetch it again from the returned address.
                var xml = ReturnXml(KurAdresi + dt.Year.ToString("d2") + dt.Month.ToString("d2") + "/" + dt.Day.ToString("d2") + dt.Month.ToString("d2") + dt.Year.ToString("d2") + ".xml");
                if (xml != "")
                {
                    onceki = false;
                    KurLink = KurAdresi + dt.Year.ToString("d2") + dt.Month.ToString("d2") + "/" + dt.Day.ToString("d2") + dt.Month.ToString("d2") + dt.Year.ToString("d2") + ".xml";
                }
                else
                {
                    x--;
                    Dongu++;
                }
            }

            if (!onceki)
            {
                return KurLink;
            }
            else
            {
                return "";
            }
        }

        public static KurModelView KurGetir(DateTime dateTime)
        {
            #region LINKLI
            KurModelView kurModelView = new KurModelView();
            try
            {
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("tr-TR");
                // The folder is the four-digit year followed by the zero-padded month; the file
                // name, built on the next line, is day, month and year with padding.
                string YearMonth = dateTime.Year.ToString(ci) + dateTime.Month.ToString("d2");
                string DayMonthYear = dateTime.Day.ToString("d2") + dateTime.Month.ToString("d2") + dateTime.Year.ToString("d2");
                var xml = ReturnXml(KurAdresi+YearMonth+"/"+DayMonthYear+".xml");
                if (xml != "")
                {
                    List<KurModel> kurModels = KurModelMapping(xml);
                    kurModelView.ResultState = true;
                    kurModelView.ResultMessage = "OK";
                    kurModelView.KurModeller = kurModels.ToList();
                }
                else
                {
                    // Fallback to today's rates, so a successful result may hold rates for a
                    // different day than the one asked for; each KurModel's KurTarih comes from
                    // the file's own Tarih attribute and shows which day was actually used.
                    var _xml = ReturnXml(KurAdresi + "today.xml");
                    if (_xml != "")
                    {
                        List<KurModel> kurModels = KurModelMapping(_xml);
                        kurModelView.ResultState = true;
                        kurModelView.ResultMessage = "OK";
                        kurModelView.KurModeller = kurModels.ToList();
                    }
                    else
                    {
                        kurModelView.ResultState = false;
                        kurModelView.ResultMessage = "XML BOŞ DONDU.BELIRTTIGINIZ TARIHLERDE KUR KAYDI OLMAYABILIR.";
                    }
                }
            }
            catch (Exception ex)
            {
                kurModelView.ResultState = false;
                kurModelView.ResultMessage = ex.ToString();
            }
            return KurlariDondur(kurModelView);
            #endregion
        }
    }

}
