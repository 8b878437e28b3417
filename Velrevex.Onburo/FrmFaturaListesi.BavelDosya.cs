/*
 * Builds invoice export files for a set of selected credit-invoice rows that belong to one agency:
 * a comma-separated text file and an XML document, both written under the folder in dosya_adres.
 * Both exporters rework each row the same way. They subtract the fixed and the percentage discount
 * found in rezindirims for the row's reservation and period, and they refresh the invoice number
 * through MuhasebeStatik.EfaturaNoGuncelle using the date in fattarih. The XML path depends on
 * call order: XmlDosyaAyar opens a writer on the file named by CreatePath, the caller balances
 * each start and end element, and XmlBitir closes the document. faturakes groups selected rows
 * that have no invoice number and passes each group to yenifatura.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Onburo;
using Velrevex.Muhasebe;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Data;
using DevExpress.XtraPrinting;
using System.IO;
using System.Xml;
using Velrevex.Data.Model.Ortak;
using Npgsql;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public partial class FrmFaturaListesi : BaseForm, Velrevex.Interface.IRenvivelListForm
    {
        /// <summary>
        /// Builds one text row per invoice line and appends the same grand total to every row. It
        /// then writes the rows to a "bavc_" file and returns that file's path in the result.
        /// </summary>
        public OperationResult BavelCsvOlustur(List<KrediFaturaSira> gelen_liste, string baslangictagname)
        {
            // Only the first row's Secim flag is tested. On an empty list this guard
            // short-circuits, and the next check returns the empty-list message.
            if (gelen_liste.Count > 0 && !gelen_liste.FirstOrDefault().Secim)
            {
                return new OperationResult(false, false, null, new List<String>(){ "Seçim YApılmayan Fatura"}, null);
            }
            if (gelen_liste.Count == 0)
            {
                return new OperationResult(false, false, null, new List<String>{ "gelenliste boş olamaz"}, null);
            }
            // The agency is taken from the first row, and all rows are treated as that agency's.
            // Only the presence of its extension record is required here; a null record stops the
            // export with an error.
            AcenteBavelEk acenteBavelEk = Data.ReadSrv<AcenteBavelEk>(gelen_liste.FirstOrDefault().AcenId);
            if (acenteBavelEk == null)
            {
                return new OperationResult(false, false, null, new List<String> { "acentebavelek boş olamaz"}, null);
            }
            // Deleted rates too: a VAT rate deleted since the line was posted is still read.
            List<Kdv> kdvlar = Data.ReadRam<Kdv>();

            // The Turkish culture is used with its separators overridden. "N2" then prints 1234.5
            // as "1,234.50", and stripping the commas gives "1234.50", so no grouping comma can
            // clash with the field delimiter.
            System.Globalization.CultureInfo myCIintl = new System.Globalization.CultureInfo("tr-TR");
            myCIintl.NumberFormat.NumberDecimalSeparator = ".";
            myCIintl.NumberFormat.NumberGroupSeparator = ",";

            // Holds one field list per line. The grand-total column can only be appended after the
            // loop, once every line has been summed.
            List<List<string>> satirlar = new List<List<string>>();

            double stokttutar = 0, stokvtutar = 0, kuruslarttutar = 0, kuruslarvtutar = 0, fiyatfarktutari = 0;
            //Ref
            OnbReferans reft = Data.ReadRam<OnbReferans>(x => x.Id == Convert.ToInt32(lkpref.EditValue)).FirstOrDefault();

            double grandtot = 0;
            foreach (KrediFaturaSira tekeleman in gelen_liste)
            {
                // Working copies, so the discounts never change the row objects themselves.
                double faturaonbasilan = tekeleman.Basilan, faturaonnetfiyat = tekeleman.NetFiyat, faturaontoplamnetfiyat = tekeleman.ToplamNetFiyat;

                //ÖNCE FİX İNDİRİM PERIYODA UYGUNSA DÜŞER..
                double? fiximtutar = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.fiximkonaklama && x.periyot == tekeleman.P)?.tutar;
                //ŞİMDİDE YÜZDE
                double? yuzdeimtutar = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.yuzdeimkonaklama && x.periyot == tekeleman.P)?.tutar;
                if (Convert.ToDouble(fiximtutar) != 0)
                {
                    faturaonbasilan = faturaonbasilan + (Convert.ToDouble(fiximtutar) * -1);
                    faturaonnetfiyat = faturaonnetfiyat + (Convert.ToDouble(fiximtutar) * -1);
                    faturaontoplamnetfiyat = faturaontoplamnetfiyat + (Convert.ToDouble(fiximtutar) * -1);
                }
                if (Convert.ToDouble(yuzdeimtutar) != 0)
                {
                    faturaonbasilan = faturaonbasilan + (Convert.ToDouble(yuzdeimtutar) * -1);
                    faturaonnetfiyat = faturaonnetfiyat + (Convert.ToDouble(yuzdeimtutar) * -1);
                    faturaontoplamnetfiyat = faturaontoplamnetfiyat + (Convert.ToDouble(yuzdeimtutar) * -1);
                }
                grandtot = grandtot + faturaontoplamnetfiyat;
                // A response with no Hata flag supplies the refreshed number from DonusAlan1. A
                // null response or an error keeps the row's own faturano.
                var donusfat = MuhasebeStatik.EfaturaNoGuncelle((DateTime)fattarih.EditValue, tekeleman.faturano);
                string faturano = "";
                ServisDonus donus = (ServisDonus)donusfat.Response;
                if (donus != null)
                {
                    if (!donus.Hata)
                    {
                        faturano = donus.DonusAlan1.ToString();
                    }
                    else
                    {
                        faturano = tekeleman.faturano;
                    }
                }
                else
                {
                    faturano = tekeleman.faturano;
                }
                // The tax rate comes from the full VAT list by kdvid. A positive kvOran is added
                // on top, so a rate of 10 with kvOran 2 is exported as 12.
                int aliciikdvorani = kdvlar.FirstOrDefault(x => x.Id == tekeleman.kdvid).Oran.Value;
                if (tekeleman.kvOran > 0)
                {
                    aliciikdvorani = aliciikdvorani + Convert.ToInt32(tekeleman.kvOran);
                }
                var doviz = Data.ReadRam<Doviz>(tekeleman.dovizid);
                // Field order: supplier code, "D", invoice number, empty, check-out date, voucher,
                // "KONAKLAMA", guest name, check-in date, days, quantity, amount, currency code,
                // empty, amount again and tax rate. The grand total is added later as the
                // seventeenth field.
                List<string> satir = new List<string>();
                satir.Add(bavelbilgi.SupplierKodu);
                satir.Add("D");
                satir.Add(faturano);
                satir.Add("");
                // Convert.ToDateTime of a null date yields DateTime.MinValue, which prints as
                // "0001-01-01".
                satir.Add(Convert.ToDateTime(tekeleman.CoutTarihi).ToString("yyyy-MM-dd"));

                satir.Add(tekeleman.voucher.ToString());
                satir.Add("KONAKLAMA");
                satir.Add(tekeleman.Adi + " " + tekeleman.Soyadi);
                satir.Add(Convert.ToDateTime(tekeleman.CinTarihi).ToString("yyyy-MM-dd"));
                satir.Add(tekeleman.Gun.ToString());
                satir.Add("1"); //Qty
                satir.Add(faturaontoplamnetfiyat.ToString("N2", myCIintl).Replace(",", string.Empty));
                satir.Add(doviz.MbKodu);
                satir.Add("");
                satir.Add(faturaontoplamnetfiyat.ToString("N2", myCIintl).Replace(",", string.Empty));
                satir.Add(aliciikdvorani.ToString());
                satirlar.Add(satir);
            }

            List<string> satirlarsalet = new List<string>();
            foreach (List<string> item in satirlar)
            {
                // Every row ends with the same total. Two lines of 425 and 300 both get "725.00".
                item.Add(grandtot.ToString("N2", myCIintl).Replace(",", string.Empty));
                string seri = string.Join(",", item);
                satirlarsalet.Add(seri);
            }
            var icerik = string.Join(Environment.NewLine, satirlarsalet);

            // The CSV file name uses the agency's Adi and falls back to the numeric AcenId when
            // the agency is not found.
            Acenta acenta = Data.ReadRam<Acenta>(gelen_liste.FirstOrDefault().AcenId);
            string acentadi = gelen_liste.FirstOrDefault().AcenId.ToString();
            if (acenta != null)
                acentadi = acenta.Adi;

            // The name uses the first row's original faturano, not the refreshed number. The "*"
            // replacement runs over the whole path string, dosya_adres included.
            var dosyaadres = dosya_adres + "bavc_" + acentadi.Replace("/", "_") + "_" + gelen_liste.FirstOrDefault().faturano + ".csv";
            dosyaadres = dosyaadres.Replace("*", "-");
            // File.WriteAllText creates the file or overwrites one of the same name, writing UTF-8
            // without a byte-order mark.
            File.WriteAllText(dosyaadres, icerik);
            return new OperationResult(true, false, dosyaadres, null, null);
        }

        /// <summary>
        /// Writes one XML document: a root element named by baslangictagname, then Header,
        /// Supplier, Client, Remarks, LineItems with one Item per row, and TotalSummary. Every
        /// value is passed with attvarmi true, so each one becomes an attribute of the element just
        /// opened.
        /// </summary>
        public OperationResult BavelXmlOlustur(List<KrediFaturaSira> gelen_liste, string baslangictagname)
        {
            if (!gelen_liste.FirstOrDefault().Secim)
            {
                return new OperationResult(false, false, null, new List<String>() { "Seçim YApılmayan Fatura" }, null);
            }
            AcenteBavelEk acenteBavelEk = Data.ReadSrv<AcenteBavelEk>(gelen_liste.FirstOrDefault().AcenId);
            // Deleted rates too: a VAT rate deleted since the line was posted is still read.
            List<Kdv> kdvlar = Data.ReadRam<Kdv>();
            if (acenteBavelEk == null)
            {
                return new OperationResult(false, false, null, new List<String> { "acentebaveek datası boş olamaz" }, null);
            }

            System.Globalization.CultureInfo myCIintl = new System.Globalization.CultureInfo("tr-TR");
            myCIintl.NumberFormat.NumberDecimalSeparator = ".";
            myCIintl.NumberFormat.NumberGroupSeparator = ",";

            double subtot = 0, taxtot = 0, grosstot = 0;
            double taxb = 0, taxv = 0;
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            // The writer targets CreatePath of the first row and stays open until XmlBitir closes
            // it at the end of this method.
            var writer = XmlDosyaAyar(xmlWriterSettings, gelen_liste.FirstOrDefault());

            XmlWriteStartElement(writer, baslangictagname);

            // The invoice number is refreshed once, from the first row, and that number serves the
            // whole document.
            var fat = MuhasebeStatik.EfaturaNoGuncelle((DateTime)fattarih.EditValue, gelen_liste.FirstOrDefault().faturano);
            string faturano = "";
            ServisDonus donus = (ServisDonus)fat.Response;
            if (donus != null)
            {
                if (!donus.Hata)
                {
                    faturano = donus.DonusAlan1.ToString();
                }
                else
                {
                    faturano = gelen_liste.FirstOrDefault().faturano;
                }
            }
            else
            {
                faturano = gelen_liste.FirstOrDefault().faturano;
            }

            // A successful response whose DonusAlan1 converts to an empty string also falls back
            // to the first row's number.
            if (faturano == "")
            {
                faturano = gelen_liste.FirstOrDefault().faturano;
            }

            var doviz = Data.ReadRam<Doviz>(gelen_liste.FirstOrDefault().dovizid);

            // Attributes must be written before any child element of the same element is started,
            // which is why each group of values follows its start element directly. The Header
            // comes out as a single element carrying Ref, Type, Date, Currency, TaxIncluded and
            // OnlyArchive attributes.
            XmlWriteStartElement(writer, "Header");
            BavelxmlElemanYaz(writer, "Ref", faturano, true);
            BavelxmlElemanYaz(writer, "Type", "DebitInvoice", true);
            BavelxmlElemanYaz(writer, "Date", gelen_liste.FirstOrDefault().CoutTarihi.Value.Date.ToString("yyyy-MM-dd"), true);
            BavelxmlElemanYaz(writer, "Currency", doviz.MbKodu, true);
            BavelxmlElemanYaz(writer, "TaxIncluded", "true", true);
            BavelxmlElemanYaz(writer, "OnlyArchive", "false", true);
            XmlWriteEndElement(writer);

            XmlWriteStartElement(writer, "Supplier");

            // Supplier values come from bavelbilgi and are trimmed. Client values come from
            // acenteBavelEk untrimmed, and a null value is written as an empty attribute.
            BavelxmlElemanYaz(writer, "Email", bavelbilgi.Email.Trim(), true);
            BavelxmlElemanYaz(writer, "UnitAddr", bavelbilgi.UnitAdress.Trim(), true);
            BavelxmlElemanYaz(writer, "UnitName", bavelbilgi.UnitName.Trim(), true);
            BavelxmlElemanYaz(writer, "Country", bavelbilgi.Country.Trim(), true);
            BavelxmlElemanYaz(writer, "Province", bavelbilgi.Province.Trim(), true);
            BavelxmlElemanYaz(writer, "ZIP", bavelbilgi.Zip.Trim(), true);
            BavelxmlElemanYaz(writer, "City", bavelbilgi.City.Trim(), true);
            BavelxmlElemanYaz(writer, "Address", bavelbilgi.Address.Trim(), true);
            BavelxmlElemanYaz(writer, "TaxID", bavelbilgi.TaxNumber.Trim(), true);
            BavelxmlElemanYaz(writer, "Company", bavelbilgi.Company.Trim(), true);
            BavelxmlElemanYaz(writer, "SupplierID", bavelbilgi.SupplierKodu.Trim(), true);
            XmlWriteEndElement(writer);

            XmlWriteStartElement(writer, "Client");

            BavelxmlElemanYaz(writer, "Email", acenteBavelEk.Email, true);
            BavelxmlElemanYaz(writer, "Country", acenteBavelEk.Country, true);
            BavelxmlElemanYaz(writer, "Province", acenteBavelEk.Province, true);
            BavelxmlElemanYaz(writer, "ZIP", acenteBavelEk.Zip, true);
            BavelxmlElemanYaz(writer, "City", acenteBavelEk.City, true);
            BavelxmlElemanYaz(writer, "Address", acenteBavelEk.Adress, true);
            BavelxmlElemanYaz(writer, "TaxID", acenteBavelEk.TaxNo, true);
            BavelxmlElemanYaz(writer, "Company", acenteBavelEk.Company, true);
            BavelxmlElemanYaz(writer, "ClientID", acenteBavelEk.ClientNo, true);
            XmlWriteEndElement(writer);

            // Nested start elements need two end calls, closing Remark and then Remarks.
            XmlWriteStartElement(writer, "Remarks");
            XmlWriteStartElement(writer, "Remark");
            BavelxmlElemanYaz(writer, "Body", "All taxes inclusive", true);
            XmlWriteEndElement(writer);
            XmlWriteEndElement(writer);

            XmlWriteStartElement(writer, "LineItems");

            // Each row gets the same discount adjustment as in the CSV export before its Item is
            // written.
            foreach (KrediFaturaSira tekeleman in gelen_liste)
            {

                double faturaonbasilan = tekeleman.Basilan, faturaonnetfiyat = tekeleman.NetFiyat, faturaontoplamnetfiyat = tekeleman.ToplamNetFiyat;

                //ÖNCE FİX İNDİRİM PERIYODA UYGUNSA DÜŞER..
                double? fiximtutar = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.fiximkonaklama && x.periyot == tekeleman.P)?.tutar;
                //ŞİMDİDE YÜZDE
                double? yuzdeimtutar = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.yuzdeimkonaklama && x.periyot == tekeleman.P)?.tutar;
                if (Convert.ToDouble(fiximtutar) != 0)
                {
                    faturaonbasilan = faturaonbasilan + (Convert.ToDouble(fiximtutar) * -1);
                    faturaonnetfiyat = faturaonnetfiyat + (Convert.ToDouble(fiximtutar) * -1);
                    faturaontoplamnetfiyat = faturaontoplamnetfiyat + (Convert.ToDouble(fiximtutar) * -1);
                }
                if (Convert.ToDouble(yuzdeimtutar) != 0)
                {
                    faturaonbasilan = faturaonbasilan + (Convert.ToDouble(yuzdeimtutar) * -1);
                    faturaonnetfiyat = faturaonnetfiyat + (Convert.ToDouble(yuzdeimtutar) * -1);
                    faturaontoplamnetfiyat = faturaontoplamnetfiyat + (Convert.ToDouble(yuzdeimtutar) * -1);
                }

                XmlWriteStartElement(writer, "Item");
                // LineTotal and GrossTotal both carry the discounted Basilan. UnitPrice carries
                // the discounted NetFiyat, and Quantity carries the day count.
                BavelxmlElemanYaz(writer, "LineTotal", faturaonbasilan.ToString("N2", myCIintl).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "GrossTotal", faturaonbasilan.ToString("N2", myCIintl).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "UnitPrice", faturaonnetfiyat.ToString("N2", myCIintl).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "Quantity", tekeleman.Gun.ToString(), true);
                BavelxmlElemanYaz(writer, "Description", "Accomodation", true);
                BavelxmlElemanYaz(writer, "SupplierBookingRef", tekeleman.RezNo.ToString(), true);
                BavelxmlElemanYaz(writer, "ClientBookingRef", tekeleman.voucher, true);
                // The amounts are tax-inclusive, so the taxable base is gross divided by (100 +
                // rate) / 100, rounded to two places away from zero. For example, 1180 at 18 gives
                // 1000.00 and a tax of 180.00.
                int aliciikdvorani = kdvlar.FirstOrDefault(x => x.Id == tekeleman.kdvid).Oran.Value;
                taxb = Math.Round(faturaonbasilan / ((100 + Convert.ToDouble(aliciikdvorani)) / 100), 2, MidpointRounding.AwayFromZero);//Stok Tutarini Ayirdigin
                // With kvOran the base is recomputed on the combined rate. For example, 1180 at 18
                // + 2 = 20 gives 983.33, and the tax then becomes 196.67.
                if (tekeleman.kvOran > 0)
                {
                    aliciikdvorani = aliciikdvorani + Convert.ToInt32(tekeleman.kvOran);
                    taxb = Math.Round(faturaonbasilan / ((100 + Convert.ToDouble(aliciikdvorani)) / 100), 2, MidpointRounding.AwayFromZero);//Stok Tutarini Ayirdigin 
                }
                // The tax is taken as the difference, so base plus tax always equals the gross
                // line amount exactly.
                taxv = Math.Round(faturaonbasilan - taxb, 2, MidpointRounding.AwayFromZero);//	stok tutarına gelen kdv

                XmlWriteStartElement(writer, "LineTaxes");
                XmlWriteStartElement(writer, "Tax");
                BavelxmlElemanYaz(writer, "Type", "VAT", true);
                BavelxmlElemanYaz(writer, "Amount", taxv.ToString("N2", myCIintl).Replace(",", string.Empty), true);
                // The rate is formatted like the amounts, so 20 is written as "20.00".
                BavelxmlElemanYaz(writer, "Rate", aliciikdvorani.ToString("N2", myCIintl).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "TaxableAmount", taxb.ToString("N2", myCIintl).Replace(",", string.Empty), true);
                XmlWriteEndElement(writer);
                XmlWriteEndElement(writer);
                XmlWriteStartElement(writer, "ServicesData");
                XmlWriteStartElement(writer, "Service");
                BavelxmlElemanYaz(writer, "RoomCategory", tekeleman.FiyatKonumu, true);
                // A missing check-in or check-out date is written as an empty attribute rather
                // than a default date.
                BavelxmlElemanYaz(writer, "EndDate", tekeleman.CoutTarihi.HasValue ? tekeleman.CoutTarihi.Value.Date.ToString("yyyy-MM-dd") : "", true);
                BavelxmlElemanYaz(writer, "BeginDate", tekeleman.CinTarihi.HasValue ? tekeleman.CinTarihi.Value.Date.ToString("yyyy-MM-dd") : "", true);
                BavelxmlElemanYaz(writer, "KidsNumber", tekeleman.Child.ToString(), true);
                BavelxmlElemanYaz(writer, "AdultsNumber", tekeleman.Pax.ToString(), true);
                BavelxmlElemanYaz(writer, "PaxNumber", tekeleman.Pax.ToString(), true);
                BavelxmlElemanYaz(writer, "PaxLeader", tekeleman.Adi + ", " + tekeleman.Soyadi, true);
                BavelxmlElemanYaz(writer, "ClientAgentID", "xxx", true);
                // These three calls close Service, ServicesData and Item, in that order.
                XmlWriteEndElement(writer);
                XmlWriteEndElement(writer);
                XmlWriteEndElement(writer);
                // The totals sum the already rounded per-line values, so the summary matches the
                // sum of the written lines.
                subtot += taxb;
                taxtot += taxv;
                grosstot += faturaonbasilan;

            }

            // Closes LineItems before the summary is opened.
            XmlWriteEndElement(writer);

            // TotalSummary is left open here, and XmlBitir's first end call closes it.
            XmlWriteStartElement(writer, "TotalSummary");
            BavelxmlElemanYaz(writer, "GrossTotal", subtot.ToString("N2", myCIintl).Replace(",", string.Empty), true);
            BavelxmlElemanYaz(writer, "InvoiceTotal", grosstot.ToString("N2", myCIintl).Replace(",", string.Empty), true);
            BavelxmlElemanYaz(writer, "Tax", taxtot.ToString("N2", myCIintl).Replace(",", string.Empty), true);
            BavelxmlElemanYaz(writer, "SubTotal", subtot.ToString("N2", myCIintl).Replace(",", string.Empty), true);
            BavelxmlElemanYaz(writer, "Discounts", "0.00", true);

            XmlBitir(writer);
            // The returned path is computed again from the first row, the same way the writer's
            // path was computed.
            return new OperationResult(true, false, CreatePath(gelen_liste.FirstOrDefault()), null, null);
        }

        /// <summary>
        /// Closes the innermost open element. WriteEndDocument then closes any elements still open,
        /// including the root. Flush and Close release the file.
        /// </summary>
        public void XmlBitir(XmlWriter writer)
        {
            XmlWriteEndElement(writer);
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        public void XmlWriteEndElement(XmlWriter writer)
        {
            writer.WriteEndElement();
        }

        public void XmlWriteStartElement(XmlWriter writer, string baslangictagname)
        {
            writer.WriteStartElement(baslangictagname);
        }

        /// <summary>
        /// Sets UTF-8 without a byte-order mark, indentation and character checking. It then opens
        /// the writer and writes an XML declaration marked standalone="yes".
        /// </summary>
        public XmlWriter XmlDosyaAyar(XmlWriterSettings xmlWriterSettings, KrediFaturaSira krediFaturaSira)
        {
            xmlWriterSettings.Encoding = new System.Text.UTF8Encoding(false);
            xmlWriterSettings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.CheckCharacters = true;
            Acenta acenta = Data.ReadRam<Acenta>(krediFaturaSira.AcenId);
            string acentadi = krediFaturaSira.AcenId.ToString();
            if (acenta != null)
                acentadi = acenta.Kodu;

            // XmlWriter.Create on a path creates the file or overwrites an existing one.
            var writer = XmlWriter.Create(CreatePath(krediFaturaSira), xmlWriterSettings);
            writer.WriteStartDocument(true);
            return writer;
        }

        /// <summary>
        /// XML names use the agency's Kodu, while the CSV uses Adi, and fall back to the numeric
        /// AcenId. No characters are replaced here. Agency code "ABC" with invoice "F1" gives
        /// dosya_adres + "bavx_ABC_F1.xml".
        /// </summary>
        public string CreatePath(KrediFaturaSira krediFaturaSira)
        {
            Acenta acenta = Data.ReadRam<Acenta>(krediFaturaSira.AcenId);
            string acentadi = krediFaturaSira.AcenId.ToString();
            if (acenta != null)
                acentadi = acenta.Kodu;
            return dosya_adres + "bavx_" + acentadi + "_" + krediFaturaSira.faturano + ".xml";
        }

        /// <summary>
        /// With attvarmi true the value becomes an attribute of the current element; with false it
        /// becomes a child element holding the value as text.
        /// </summary>
        public void BavelxmlElemanYaz(XmlWriter writer, string tagname, string deger, bool attvarmi)
        {
            if (attvarmi)
                writer.WriteAttributeString(tagname, deger != null ? deger.ToString() : null);
            else
                writer.WriteElementString(tagname, deger != null ? deger.ToString() : null);
        }

        /// <summary>
        /// Loads the rows from faturadatasirala and keeps only those that are selected and have no
        /// invoice number. It groups them by FaturaAdet, so rows sharing that value reach
        /// yenifatura in a single call.
        /// </summary>
        public void faturakes()
        {
            var kontrollanacaklar = faturadatasirala().Where(c => c.Secim && c.faturano == null).GroupBy(c => c.FaturaAdet).ToList();
            // The progress maximum counts all groups, including those skipped below, so the bar
            // does not step for groups with a key of zero or less.
            pb.Properties.Maximum = kontrollanacaklar.Count;
            foreach (var item in kontrollanacaklar)
            {
                // Only groups with a positive FaturaAdet produce an invoice, and kesilenadet
                // counts those groups.
                if (item.Key > 0)
                {
                    kesilenadet++;
                    yenifatura(item.ToList());
                    pb.PerformStep();
                    pb.Update();              
                }
            }
            // Refreshes the grid after all groups are processed, so the new invoice numbers show.
            velrevexGridControl1.RefreshDataSource();
        }
    }
}
