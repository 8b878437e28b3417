/*
 * Writes the selected invoice rows out as export files: either one comma-separated text file or
 * one XML invoice, always for the agency of the first row. Both builders follow the same steps.
 * They check that the first row is selected and that the agency has AcenteBavelEk data. They then
 * subtract matching package discounts from each row, ask MuhasebeStatik.EfaturaNoGuncelle for an
 * invoice number, and print amounts with a Turkish culture altered to use '.' decimals. The CSV
 * builder joins the rows itself and writes the file. The XML builder streams through the writer
 * returned by XmlDosyaAyar, using the small start, end and finish helpers at the bottom.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Base.ForUpload;
using Velrevex.Data;
using Velrevex.DesktopUtil.ExcelIslemi;
using Velrevex.Data.Model.Muhasabe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.Muhasebe;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml;
using Velrevex.Data.Model.BaseModels;
using DevExpress.XtraBars;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Builds one CSV line per row and writes them to a file under dosya_adres, returning the
        /// path as the OperationResult's third argument. It fails with a message and writes nothing
        /// when the list is empty, the first row's Secim is false, or the first row's agency has no
        /// AcenteBavelEk record. Only the first row is checked, so the whole list is treated as one
        /// agency.
        /// </summary>
        public OperationResult BavelCsvOlustur(List<KrediFaturaSira> gelen_liste, string baslangictagname)
        {
            // Deleted rates too: a VAT rate deleted since the line was posted is still read.
            var kdv_liste = Data.ReadRam<Kdv>();
            // With '.' as the decimal separator and ',' as the group separator, ToString("N2",
            // provider) turns 1234.5 into "1,234.50". The later Replace(",", string.Empty) then
            // gives "1234.50", so amounts never carry a comma into a CSV field.
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("tr-TR");
            provider.NumberFormat.NumberDecimalSeparator = ".";
            provider.NumberFormat.NumberGroupSeparator = ",";
            // This check comes before any FirstOrDefault call, since FirstOrDefault on an empty
            // list yields null and the property reads below would throw.
            if(gelen_liste.Count==0)
            {
                return new OperationResult(false, false, null, new List<string>() { "gelenliste boş olamaz" });

            }
            else if(gelen_liste.FirstOrDefault().Secim == false)
            {
                return new OperationResult(false, false, null, new List<string>() { "Seçim YApılmayan Fatura" });
            }
            var acentebaveek = Data.ReadSrv<AcenteBavelEk>(gelen_liste.FirstOrDefault().AcenId);
            if(acentebaveek==null)
            {
                return new OperationResult(false, false, null, new List<string>() { "acentebavelek boş olamaz" });
            }

            // Rows are kept as string lists rather than joined at once, because the grand total
            // column can only be added after every row has been summed.
            List<List<string>> gelenListeStr = new List<List<string>>();
            var referans = Data.ReadRam<OnbReferans>(x => x.Id == Convert.ToInt32(lkpref.EditValue)).FirstOrDefault();
            double totalcsv = 0;
            foreach (var tekeleman in gelen_liste)
            {
                double BasilanFinal = tekeleman.Basilan;
                double netfiyatfinal = tekeleman.NetFiyat;
                double toplamfiyatfinal = tekeleman.ToplamNetFiyat;
                var paketPesenattanIndirim = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.pesinattansonra && x.periyot == tekeleman.P)?.tutar;
                var paketSonrasindanIndirimYuzdelik = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.paketindirimsonrasindan && x.periyot == tekeleman.P)?.tutar;
                // Both discount kinds are subtracted as flat amounts from all three figures. For
                // example, ToplamNetFiyat 500 with entries of 50 and 20 gives 430. Of the three
                // figures, only toplamfiyatfinal reaches the CSV.
                if (Convert.ToDouble(paketPesenattanIndirim) != 0)
                {
                    BasilanFinal += (Convert.ToDouble(paketPesenattanIndirim) * -1);
                    netfiyatfinal += (Convert.ToDouble(paketPesenattanIndirim) * -1);
                    toplamfiyatfinal += (Convert.ToDouble(paketPesenattanIndirim) * -1);

                }
                if (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) != 0)
                {
                    BasilanFinal += (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) * -1);
                    netfiyatfinal += (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) * -1);
                    toplamfiyatfinal += (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) * -1);

                }
                totalcsv += toplamfiyatfinal;
                // The number service is called once per row with the form's invoice date. If the
                // response is null or has Hata set, the row's own faturano is written unchanged.
                var serv = MuhasebeStatik.EfaturaNoGuncelle((DateTime)fattarih.EditValue, tekeleman.faturano);
                string yenifatno = "";
                var serval = (ServisDonus)serv.Response;
                if (serval != null)
                {
                    if (serval.Hata == false)
                    {
                        yenifatno = serval.DonusAlan1.ToString();

                    }
                    else
                    {
                        yenifatno = tekeleman.faturano;

                    }
                }
                else
                {
                    yenifatno = tekeleman.faturano;

                }
                // The rate is looked up in kdv_liste by kdvid, and kvOran is added only when
                // positive, so 10 plus a kvOran of 2 writes 12.
                int kdvoran = kdv_liste.FirstOrDefault(x => x.Id == tekeleman.kdvid).Oran.Value;
                if (tekeleman.kvOran > 0)
                {
                    kdvoran += Convert.ToInt32(tekeleman.kvOran);
                }
                Doviz doviz = Data.ReadRam<Doviz>(tekeleman.dovizid);
                List<string> icliste = new List<string>();
                // Column order: supplier code, the fixed "D", invoice number, empty, check-out
                // date, voucher, "KONAKLAMA", guest name, check-in date, nights, quantity 1,
                // amount, currency code, empty, the same amount again, and the VAT rate. The file
                // total becomes the seventeenth column in the second pass.
                icliste.Add(bavelbilgi.SupplierKodu);
                icliste.Add("D");
                icliste.Add(yenifatno);
                icliste.Add("");
                icliste.Add((Convert.ToDateTime(tekeleman.CoutTarihi)).ToString("yyyy-MM-dd"));
                icliste.Add(tekeleman.voucher.ToString());
                icliste.Add("KONAKLAMA");
                icliste.Add(tekeleman.Adi + " " + tekeleman.Soyadi);
                icliste.Add((Convert.ToDateTime(tekeleman.CinTarihi)).ToString("yyyy-MM-dd"));
                icliste.Add(tekeleman.Gun.ToString());
                icliste.Add("1");
                icliste.Add(toplamfiyatfinal.ToString("N2", provider).Replace(",", string.Empty));
                icliste.Add(doviz.MbKodu);
                icliste.Add("");
                icliste.Add(toplamfiyatfinal.ToString("N2", provider).Replace(",", string.Empty));
                icliste.Add(kdvoran.ToString());


                gelenListeStr.Add(icliste);
            }

            List<string> new5 = new List<string>();
            foreach (var tekeleman in gelenListeStr)
            {
                // Every line ends with the same file total. For example, rows of 430 and 270 both
                // get 700.00.
                tekeleman.Add(totalcsv.ToString("N2", provider).Replace(",", string.Empty));

                string satır = string.Join(",", tekeleman);
                new5.Add(satır);
            }
            // Lines are separated by Environment.NewLine, with no header line and no newline after
            // the last line.
            string yazıdosya=string.Join(Environment.NewLine, new5);

            // The file name uses the agency name and falls back to the numeric AcenId when no
            // Acenta record is found. '/' is replaced so the name cannot add a directory level.
            var aceteURun = Data.ReadRam<Acenta>(gelen_liste.FirstOrDefault().AcenId);
            var dosyaacenteadi=gelen_liste.FirstOrDefault().AcenId.ToString();
            if(aceteURun!=null)
            {
                dosyaacenteadi =aceteURun.Adi;
            }
            
            string dosyaadi = "";
            // The name takes muhfaturano when it is non-null and longer than five characters,
            // otherwise faturano. For example, a muhfaturano of "A12" falls back to faturano.
            // These are the first row's stored numbers, not the number returned by the service.
            if (gelen_liste.FirstOrDefault().muhfaturano == null)
            {
                dosyaadi = dosya_adres + "bavc_" + dosyaacenteadi.Replace("/","_")+ "_" + gelen_liste.FirstOrDefault().faturano + ".csv";
            }
            else
            {
                dosyaadi = dosya_adres + "bavc_" + dosyaacenteadi.Replace("/", "_") + "_" + (gelen_liste.FirstOrDefault().muhfaturano.Length> 5 ? gelen_liste.FirstOrDefault().muhfaturano: gelen_liste.FirstOrDefault().faturano) + ".csv";
            }
            // The '*' replacement runs over the whole path, dosya_adres included.
            dosyaadi = dosyaadi.Replace("*", "-");
            // Create a file to write to.
            File.WriteAllText(dosyaadi, yazıdosya);
            // WriteAllText creates or overwrites the file, so exporting the same invoice again
            // replaces the earlier file.
            return new OperationResult(true, false, dosyaadi,null);
        }
        /// <summary>
        /// Streams one XML invoice for the whole list: Header, Supplier, Client, Remarks, one Item
        /// per row, then TotalSummary. Only the first row is checked for Secim, and it alone
        /// supplies the agency, invoice number, header date and currency.
        /// </summary>
        public OperationResult BavelXmlOlustur(List<KrediFaturaSira> gelen_liste, string baslangictagname)
        {
            if(gelen_liste.FirstOrDefault().Secim==false)
            {
                return new OperationResult(false, false, null, new List<string>() { "Seçim YApılmayan Fatura" });
            }
            AcenteBavelEk acentebavel = Data.ReadSrv<AcenteBavelEk>(gelen_liste.FirstOrDefault().AcenId);
            // Deleted rates too: a VAT rate deleted since the line was posted is still read.
            var kdv_liste = Data.ReadRam<Kdv>();
            if (acentebavel == null)
            {
                return new OperationResult(false, false, null, new List<string>() { "acentebaveek datası boş olamaz" });
            }
                 System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("tr-TR");
            provider.NumberFormat.NumberDecimalSeparator = ".";
            provider.NumberFormat.NumberGroupSeparator = ",";

            // Taxtop sums the taxable (net) amounts, tax1liste sums the VAT amounts and
            // LinGrosstop sums the gross line amounts. Tax1 and Tax11 are overwritten for every
            // row.
            double Taxtop = 0;
            double LinGrosstop = 0;
            double tax1liste = 0;
            double Tax1 = 0;
            double Tax11 = 0;
            var xmlWriterSettings = new System.Xml.XmlWriterSettings();
            // The writer is created only after both checks pass, so a failed check never reaches
            // XmlDosyaAyar. The root element named by the caller stays open until XmlBitir.
            System.Xml.XmlWriter xmlwriter = XmlDosyaAyar(xmlWriterSettings, gelen_liste.FirstOrDefault());
            XmlWriteStartElement(xmlwriter, baslangictagname);
            string yenifatno = "";
            // Unlike the CSV builder, the service is called once, for the first row only. On
            // success its value is kept unless it is null or shorter than five characters, in
            // which case muhfaturano and then faturano are tried. On failure or a null response,
            // muhfaturano is used only when it is longer than five characters.
            var serv = MuhasebeStatik.EfaturaNoGuncelle((DateTime)fattarih.EditValue, gelen_liste.FirstOrDefault().faturano);
            var serval = (ServisDonus)serv.Response;

            if (serval != null)
            {
                if (serval.Hata == false)
                {
                    yenifatno = serval.DonusAlan1.ToString();
                    if (yenifatno == null || yenifatno.Length < 5) yenifatno = gelen_liste.FirstOrDefault().muhfaturano;
                    if (yenifatno == null || yenifatno.Length < 5) yenifatno = gelen_liste.FirstOrDefault().faturano;

                }
                else
                {
                    if (gelen_liste.FirstOrDefault().muhfaturano == null)
                    {
                        yenifatno = gelen_liste.FirstOrDefault().faturano;

                    }
                    else
                    {
                        yenifatno = gelen_liste.FirstOrDefault().muhfaturano.Length > 5 ? gelen_liste.FirstOrDefault().muhfaturano : gelen_liste.FirstOrDefault().faturano;
                    }
                    
                }
            }
            else
            {
                if (gelen_liste.FirstOrDefault().muhfaturano == null)
                {
                    yenifatno = gelen_liste.FirstOrDefault().faturano;

                }
                else
                {
                    yenifatno = gelen_liste.FirstOrDefault().muhfaturano.Length > 5 ? gelen_liste.FirstOrDefault().muhfaturano : gelen_liste.FirstOrDefault().faturano;
                }
            }
            if (yenifatno == "")
            {
                yenifatno = gelen_liste.FirstOrDefault().faturano;
            }
            Doviz doviz = Data.ReadRam<Doviz>(gelen_liste.FirstOrDefault().dovizid);
            XmlWriteStartElement(xmlwriter, "Header");
            BavelxmlElemanYaz(xmlwriter, "Ref", yenifatno);
            BavelxmlElemanYaz(xmlwriter, "Type", "DebitInvoice");
            // CoutTarihi.Value throws InvalidOperationException when the first row has no
            // check-out date, whereas the item dates below fall back to an empty string.
            BavelxmlElemanYaz(xmlwriter, "Date", gelen_liste.FirstOrDefault().CoutTarihi.Value.Date.ToString("yyyy-MM-dd"));
            BavelxmlElemanYaz(xmlwriter, "Currency", doviz.MbKodu);
            BavelxmlElemanYaz(xmlwriter, "TaxIncluded", "true");
            BavelxmlElemanYaz(xmlwriter, "OnlyArchive", "false");
            XmlWriteEndElement(xmlwriter);

            XmlWriteStartElement(xmlwriter, "Supplier");
            // Supplier fields come from bavelbilgi and are trimmed, so each of these properties
            // must be non-null or Trim throws. Client fields below are written as stored.
            BavelxmlElemanYaz(xmlwriter, "Email", bavelbilgi.Email.Trim());
            BavelxmlElemanYaz(xmlwriter, "UnitAddr", bavelbilgi.UnitAdress.Trim());
            BavelxmlElemanYaz(xmlwriter, "UnitName", bavelbilgi.UnitName.Trim());
            BavelxmlElemanYaz(xmlwriter, "Country", bavelbilgi.Country.Trim());
            BavelxmlElemanYaz(xmlwriter, "Province", bavelbilgi.Province.Trim());
            BavelxmlElemanYaz(xmlwriter, "ZIP", bavelbilgi.Zip.Trim());
            BavelxmlElemanYaz(xmlwriter, "City", bavelbilgi.City.Trim());
            BavelxmlElemanYaz(xmlwriter, "Address", bavelbilgi.Address.Trim());
            BavelxmlElemanYaz(xmlwriter, "TaxID", bavelbilgi.TaxNumber.Trim());
            BavelxmlElemanYaz(xmlwriter, "Company", bavelbilgi.Company.Trim());
            BavelxmlElemanYaz(xmlwriter, "SupplierID", bavelbilgi.SupplierKodu.Trim());
            XmlWriteEndElement(xmlwriter);

            XmlWriteStartElement(xmlwriter, "Client");
            BavelxmlElemanYaz(xmlwriter, "Email", acentebavel.Email);
            BavelxmlElemanYaz(xmlwriter, "Country", acentebavel.Country);
            BavelxmlElemanYaz(xmlwriter, "Province", acentebavel.Province);
            BavelxmlElemanYaz(xmlwriter, "ZIP", acentebavel.Zip);
            BavelxmlElemanYaz(xmlwriter, "City", acentebavel.City);
            BavelxmlElemanYaz(xmlwriter, "Address", acentebavel.Adress);
            BavelxmlElemanYaz(xmlwriter, "TaxID", acentebavel.TaxNo);
            BavelxmlElemanYaz(xmlwriter, "Company", acentebavel.Company);
            BavelxmlElemanYaz(xmlwriter, "ClientID", acentebavel.ClientNo);
            XmlWriteEndElement(xmlwriter);

            XmlWriteStartElement(xmlwriter, "Remarks");
            XmlWriteStartElement(xmlwriter, "Remark");
            BavelxmlElemanYaz(xmlwriter, "Body", "All taxes inclusive");
            XmlWriteEndElement(xmlwriter);
            XmlWriteEndElement(xmlwriter);

            XmlWriteStartElement(xmlwriter, "LineItems");
            // Each row gets the same package discount handling as in the CSV builder, applied to
            // its own reservation and period.
            foreach (var tekeleman in gelen_liste)
            {

                double BasilanFinal = tekeleman.Basilan;
                double netfiyatfinal = tekeleman.NetFiyat;
                double toplamfiyatfinal = tekeleman.ToplamNetFiyat;
                var paketPesenattanIndirim = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.pesinattansonra && x.periyot == tekeleman.P)?.tutar;
                var paketSonrasindanIndirimYuzdelik = rezindirims.FirstOrDefault(x => x.rezid == tekeleman.RezId && x.paketIndirimSekli == PaketIndirimSekli.paketindirimsonrasindan && x.periyot == tekeleman.P)?.tutar;
                if (Convert.ToDouble(paketPesenattanIndirim) != 0)
                {
                    BasilanFinal += (Convert.ToDouble(paketPesenattanIndirim) * -1);
                    netfiyatfinal += (Convert.ToDouble(paketPesenattanIndirim) * -1);
                    toplamfiyatfinal += (Convert.ToDouble(paketPesenattanIndirim) * -1);

                }
                if (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) != 0)
                {
                    BasilanFinal += (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) * -1);
                    netfiyatfinal += (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) * -1);
                    toplamfiyatfinal += (Convert.ToDouble(paketSonrasindanIndirimYuzdelik) * -1);

                }


                XmlWriteStartElement(xmlwriter, "Item");

                // LineTotal and GrossTotal both carry the discounted Basilan amount, not
                // ToplamNetFiyat as the CSV does, and UnitPrice carries the discounted NetFiyat.
                BavelxmlElemanYaz(xmlwriter, "LineTotal", BasilanFinal.ToString("N2", provider).Replace(",", string.Empty));
                BavelxmlElemanYaz(xmlwriter, "GrossTotal", BasilanFinal.ToString("N2", provider).Replace(",", string.Empty));
                BavelxmlElemanYaz(xmlwriter, "UnitPrice", netfiyatfinal.ToString("N2", provider).Replace(",", string.Empty));
                BavelxmlElemanYaz(xmlwriter, "Quantity", tekeleman.Gun.ToString());
                BavelxmlElemanYaz(xmlwriter, "Description", "Accomodation");
                BavelxmlElemanYaz(xmlwriter, "SupplierBookingRef", tekeleman.RezNo.ToString());
                BavelxmlElemanYaz(xmlwriter, "ClientBookingRef", tekeleman.voucher);
                int kdvoran = kdv_liste.FirstOrDefault(x => x.Id == tekeleman.kdvid).Oran.Value;
                // The gross amount is split back into its net part. For example, 118 at rate 18
                // gives 118 / 1.18 = 100.00. When kvOran is positive, the rate is raised and the
                // split redone: with kvOran 2 the rate is 20 and 118 / 1.20 = 98.33.
                Tax1 = Math.Round(BasilanFinal / ((100 + Convert.ToDouble(kdvoran)) / 100), 2, MidpointRounding.AwayFromZero);
                if(tekeleman.kvOran > 0)
                {
                    kdvoran += Convert.ToInt32(tekeleman.kvOran);
                    Tax1 = Math.Round(BasilanFinal / ((100 + Convert.ToDouble(kdvoran)) / 100), 2, MidpointRounding.AwayFromZero);
                }
                // VAT is the gross minus the net, rounded again: 18.00 or 19.67 in the examples
                // above. TaxableAmount gets the net value and Rate prints as "20.00".
                Tax11 =Math.Round(BasilanFinal - Tax1,2, MidpointRounding.AwayFromZero);
                XmlWriteStartElement(xmlwriter, "LineTaxes");
                XmlWriteStartElement(xmlwriter, "Tax");
                BavelxmlElemanYaz(xmlwriter, "Type", "VAT");
                BavelxmlElemanYaz(xmlwriter, "Amount", Tax11.ToString("N2", provider).Replace(",", string.Empty));
                BavelxmlElemanYaz(xmlwriter, "Rate", kdvoran.ToString("N2", provider).Replace(",", string.Empty));
                BavelxmlElemanYaz(xmlwriter, "TaxableAmount", Tax1.ToString("N2", provider).Replace(",", string.Empty));
                XmlWriteEndElement(xmlwriter);
                XmlWriteEndElement(xmlwriter);

                XmlWriteStartElement(xmlwriter, "ServicesData");
                XmlWriteStartElement(xmlwriter, "Service");
                BavelxmlElemanYaz(xmlwriter, "RoomCategory", tekeleman.FiyatKonumu);
                // Missing stay dates give empty elements instead of throwing.
                BavelxmlElemanYaz(xmlwriter, "EndDate", tekeleman.CoutTarihi== null ? "":Convert.ToDateTime(tekeleman.CoutTarihi).Date.ToString("yyyy-MM-dd"));
                BavelxmlElemanYaz(xmlwriter, "BeginDate", tekeleman.CinTarihi==null?"": Convert.ToDateTime(tekeleman.CinTarihi).Date.ToString("yyyy-MM-dd"));
                BavelxmlElemanYaz(xmlwriter, "KidsNumber", tekeleman.Child.ToString());
                // AdultsNumber and PaxNumber both take Pax, while KidsNumber takes Child.
                BavelxmlElemanYaz(xmlwriter, "AdultsNumber", tekeleman.Pax.ToString());
                BavelxmlElemanYaz(xmlwriter, "PaxNumber", tekeleman.Pax.ToString());
                BavelxmlElemanYaz(xmlwriter, "PaxLeader", tekeleman.Adi + ", " + tekeleman.Soyadi);
                // ClientAgentID is the fixed text "xxx" for every item.
                BavelxmlElemanYaz(xmlwriter, "ClientAgentID", "xxx");


                XmlWriteEndElement(xmlwriter);
                XmlWriteEndElement(xmlwriter);


                // The two preceding end calls close Service and ServicesData, and this one closes
                // Item, keeping the nesting balanced for the next row.
                XmlWriteEndElement(xmlwriter);
                Taxtop += Tax1;
                tax1liste += Tax11;
                LinGrosstop += BasilanFinal;
               
            }

            // Closes LineItems.
            XmlWriteEndElement(xmlwriter);

            XmlWriteStartElement(xmlwriter, "TotalSummary");

            // GrossTotal and SubTotal both carry the net sum Taxtop, InvoiceTotal carries the
            // gross sum and Tax the VAT sum. For example, a single line of 118 at rate 20 gives
            // 98.33, 118.00 and 19.67.
            BavelxmlElemanYaz(xmlwriter, "GrossTotal", Taxtop.ToString("N2", provider).Replace(",", string.Empty));
            BavelxmlElemanYaz(xmlwriter, "InvoiceTotal", LinGrosstop.ToString("N2", provider).Replace(",", string.Empty));
            BavelxmlElemanYaz(xmlwriter, "Tax", tax1liste.ToString("N2", provider).Replace(",", string.Empty));
            BavelxmlElemanYaz(xmlwriter, "SubTotal", Taxtop.ToString("N2", provider).Replace(",", string.Empty));
            BavelxmlElemanYaz(xmlwriter, "Discounts", "0.00");
            // TotalSummary is still open here: XmlBitir's single end call closes it, and
            // WriteEndDocument then closes the root.
            XmlBitir(xmlwriter);
            // The path returned comes from CreatePath for the first row, not from the writer
            // itself.
            return new OperationResult(true, false, CreatePath(gelen_liste.FirstOrDefault()));
        }
        /// <summary>
        /// The single WriteEndElement closes the innermost open element, WriteEndDocument closes
        /// any elements still open, including the root, and Close releases the writer. The writer
        /// can take no further writes after this call.
        /// </summary>
        public void XmlBitir(System.Xml.XmlWriter writer)
        {
            XmlWriteEndElement(writer);
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }
        /// <summary>
        /// Every call must match an earlier start in nesting order. XmlWriter throws
        /// InvalidOperationException when an end is written with no open element.
        /// </summary>
        public void XmlWriteEndElement(System.Xml.XmlWriter writer)
        {
            writer.WriteEndElement();
        }
        /// <summary>
        /// Opens an element that stays current until the matching XmlWriteEndElement, so values
        /// written in between become its children.
        /// </summary>
        public void XmlWriteStartElement(System.Xml.XmlWriter writer, string baslangictagname)
        {
            writer.WriteStartElement(baslangictagname);
        }
    }
}
