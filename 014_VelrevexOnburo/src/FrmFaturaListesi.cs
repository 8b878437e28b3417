/*
 * Builds invoice export files from a list of selected KrediFaturaSira rows for one agency:
 * BavelCsvOlustur writes one comma-separated row per item, and BavelXmlOlustur writes a single XML
 * invoice whose header, supplier and client data come from the first row and from the form's
 * bavelbilgi. Both paths first ask MuhasebeStatik.EfaturaNoGuncelle for a reference number and
 * fall back to the row's faturano when no usable answer comes back. The XML path runs in a fixed
 * order: XmlDosyaAyar opens the writer at the path from CreatePath, the helpers write nested
 * elements whose values are all attributes, and XmlBitir closes and flushes it. faturakes groups
 * unbilled selected rows and hands each group to yenifatura.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.Report;
using Velrevex.Base.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Muhasebe;
using Newtonsoft.Json;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Returns a failed OperationResult with a message for an empty list, an unselected first
        /// row or a missing AcenteBavelEk record. Otherwise it returns success with the CSV path as
        /// its payload. Only the first row's Secim flag is checked, and that row's AcenId is used
        /// for the whole file.
        /// </summary>
        public OperationResult BavelCsvOlustur(List<KrediFaturaSira> gelen_liste, string baslangictagname)
        {
            var kdvlistesi = Data.ReadRam<Kdv>(x => !x.Silinmis);
            var ncifo = new System.Globalization.CultureInfo("tr-TR");
            ncifo.NumberFormat.NumberDecimalSeparator = ".";
            ncifo.NumberFormat.NumberGroupSeparator = ",";

            // The empty check must come before the FirstOrDefault() calls below, which all assume
            // at least one element.
            if (gelen_liste.Count == 0)
            {
                return new OperationResult(false, false, null, new List<string> { "gelenliste boş olamaz" });
            }

            if (!gelen_liste.FirstOrDefault().Secim)
            {

                return new OperationResult(false, false, null, new List<string> { "Seçim YApılmayan Fatura" });
            }

            // The agency's extra record is checked here so that a missing record returns before
            // any invoice number is requested or any file is written.
            var acentebavelek = Data.ReadSrv<AcenteBavelEk>(gelen_liste.FirstOrDefault().AcenId);
            if (acentebavelek == null)
            {
                return new OperationResult(false, false, null, new List<string> { "acentebavelek boş olamaz" });
            }
                
            var strtxt = new List<List<string>>();
            double topbs = 0;
            double topkdv = 0;
            double abgenel = 0;
            double tumdahil = 0;
            double netfiyatsayi = 0;
           
            var onbref = Data.ReadRam<OnbReferans>(x =>
                x.Id == Convert.ToInt32(lkpref.EditValue)).FirstOrDefault();
            // Sum of net totals over all rows. The same grand total is repeated as the last column
            // of every row.
            var genel_total = gelen_liste.Sum(x => x.ToplamNetFiyat);
         
            foreach (var tekeleman in gelen_liste)
            {
                
                // Called once per row, with the invoice date taken from the fattarih editor, which
                // must hold a DateTime.
                var hata = Muhasebe.MuhasebeStatik.EfaturaNoGuncelle(
                    (DateTime) fattarih.EditValue, tekeleman.faturano);
                var boolv = "";

                // A null Response leaves z null, and the row's own faturano is then used as RefNo.
                // A reply flagged Hata also falls back to faturano. Only a successful reply
                // supplies DonusAlan1.
                var z = (ServisDonus) hata.Response;

                if (z != null)
                {
                    if (z.Hata)
                    {
                        boolv = tekeleman.faturano;
                    }
                    else
                    {
                        boolv = z.DonusAlan1.ToString();
                    }
                }
                else
                {
                    boolv = tekeleman.faturano;
                }
                // Requires a non-deleted Kdv record whose Id equals the row's kdvid and whose Oran
                // has a value.
                var kdv_orani = kdvlistesi.FirstOrDefault(x => x.Id == tekeleman.kdvid).Oran.Value;
                var para_brm = Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(tekeleman.dovizid);
                var liste = new List<string>();
                // Column order is fixed by the Add sequence. The commented columns are supplier
                // id, type "D", reference, an empty voucher field and the check-out date, followed
                // by the booking voucher, service text, guest name, check-in date, day count,
                // quantity, amount, currency code, empty content, amount again, VAT rate and grand
                // total.
                liste.Add(bavelbilgi.SupplierKodu); //supplierid
                liste.Add("D");                                                                      //Type
                liste.Add(boolv);                                                         //RefNo
                liste.Add("");                                                             //voucher
                liste.Add(Convert.ToDateTime(tekeleman.CoutTarihi).ToString("yyyy-MM-dd")); //datum
                liste.Add(tekeleman.voucher.ToString());
                liste.Add("KONAKLAMA");
                liste.Add(tekeleman.Adi + " " + tekeleman.Soyadi);
                liste.Add(Convert.ToDateTime(tekeleman.CinTarihi).ToString("yyyy-MM-dd")); //service date
                liste.Add(tekeleman.Gun.ToString());
                liste.Add("1");
                // N2 with this culture gives group separator "," and decimal ".", and the commas
                // are then removed so the amount cannot split a CSV field. For example, 1234.5
                // becomes "1,234.50" and then "1234.50".
                liste.Add(tekeleman.ToplamNetFiyat.ToString("N2", ncifo).Replace(",", string.Empty));
                liste.Add(para_brm.MbKodu);
                liste.Add("");     //acik icerik
                liste.Add(tekeleman.ToplamNetFiyat.ToString("N2", ncifo).Replace(",", string.Empty));
                liste.Add(kdv_orani.ToString());//kdv orani
                liste.Add(genel_total.ToString("N2", ncifo).Replace(",", string.Empty));

                strtxt.Add(liste);
               
            }

            List<string> accb = new List<string>();

            foreach (var litem in strtxt)
            {
                // Fields are joined with plain commas and are not quoted. A comma inside a guest
                // name or code would therefore shift the columns.
                var ac = string.Join(",", litem);
                accb.Add(ac);
            }

            var jsonified = string.Join(Environment.NewLine, accb);
            var aca = Data.ReadRam<Acenta>(gelen_liste.FirstOrDefault().AcenId);

            var acacombo =  gelen_liste.FirstOrDefault().AcenId.ToString();
            if (aca != null)
            {
                acacombo = aca.Adi;
            }

            // The file name uses the agency's Adi, or the numeric AcenId if no Acenta is found,
            // plus the first row's invoice number. "/" in the name becomes "_", and every "*"
            // anywhere in the path becomes "-".
            var path1 = dosya_adres + "bavc_" + acacombo.Replace("/","_") + "_" + gelen_liste.FirstOrDefault().faturano + ".csv";
            path1 = path1.Replace("*", "-");
          
                // Overwrites any existing file at this path.
                File.WriteAllText(path1, jsonified);
            
            

            return new OperationResult(true, false, path1, null);
        }

        /// <summary>
        /// Writes one invoice document for the whole list. The reference, date, currency and file
        /// name come from the first row, and each row becomes one Item. On success, the result
        /// payload is the same path that CreatePath gives to the writer.
        /// </summary>
        public OperationResult BavelXmlOlustur(List<KrediFaturaSira> gelen_liste, string baslangictagname)
        {
            if (!gelen_liste.FirstOrDefault().Secim)
            {

                return new OperationResult(false, false, null, new List<string> { "Seçim YApılmayan Fatura" });
            }

            var acentebavelek = Data.ReadSrv<AcenteBavelEk>(gelen_liste.FirstOrDefault().AcenId);
            var kdvlistesi = Data.ReadRam<Kdv>(x => !x.Silinmis);
            // This check runs before XmlDosyaAyar creates the file, so a missing agency record
            // leaves no half-written XML behind.
            if (acentebavelek==null)
            {
                
                return new OperationResult(false, false, null, new List<string> { "acentebaveek datası boş olamaz" });
            }

            var ncifo = new System.Globalization.CultureInfo("tr-TR");
            ncifo.NumberFormat.NumberDecimalSeparator = ".";
            ncifo.NumberFormat.NumberGroupSeparator = ",";
            
            double topbs=0;
            double topkdv=0;
            double abgenel=0;
            double tumdahil=0;
            double netfiyatsayi = 0;
             
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            var writer = XmlDosyaAyar(xmlWriterSettings, gelen_liste.FirstOrDefault());

            // The root element name comes from the caller. XmlBitir closes it through
            // WriteEndDocument.
            XmlWriteStartElement(writer, baslangictagname);
            
            // The reference is requested once for the whole invoice, using the first row's
            // faturano.
            var hata = Muhasebe.MuhasebeStatik.EfaturaNoGuncelle((DateTime)fattarih.EditValue,gelen_liste.FirstOrDefault().faturano);
            var boolv = "";
      
            var z = (ServisDonus)hata.Response;

            if (z != null)
            {
                if (z.Hata)
                {
                    boolv = gelen_liste.FirstOrDefault().faturano;
                }
                else
                {
                    boolv = z.DonusAlan1.ToString();
                }
            }
            else
            {
                boolv = gelen_liste.FirstOrDefault().faturano;
            }
           
            // Also covers a successful reply whose DonusAlan1 converts to an empty string.
            if (boolv=="")
            {
                boolv = gelen_liste.FirstOrDefault().faturano;
            }

            var para_brm = Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(gelen_liste.FirstOrDefault().dovizid);

            // BavelxmlElemanYaz is called with attvarmi true everywhere, so every value is an
            // attribute of the element just opened. All attributes must be written right after
            // XmlWriteStartElement and before any child element starts, because XmlWriter allows
            // attributes only before content.
            XmlWriteStartElement(writer, "Header");
            BavelxmlElemanYaz(writer, "Ref", boolv, true);
            BavelxmlElemanYaz(writer, "Type", "DebitInvoice", true);
            BavelxmlElemanYaz(writer, "Date", gelen_liste.FirstOrDefault().CoutTarihi.Value.Date.ToString("yyyy-MM-dd"), true);
            BavelxmlElemanYaz(writer, "Currency", para_brm.MbKodu, true);
            BavelxmlElemanYaz(writer, "TaxIncluded", "true", true);
            BavelxmlElemanYaz(writer, "OnlyArchive", "false", true);
            XmlWriteEndElement(writer);

            XmlWriteStartElement(writer, "Supplier");
            // Supplier values are trimmed, so each of these bavelbilgi fields must be non-null.
            // Client values below are written untrimmed.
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
            BavelxmlElemanYaz(writer, "Email", acentebavelek.Email, true);
            BavelxmlElemanYaz(writer, "Country", acentebavelek.Country, true);
            BavelxmlElemanYaz(writer, "Province", acentebavelek.Province, true);
            BavelxmlElemanYaz(writer, "ZIP", acentebavelek.Zip, true);
            BavelxmlElemanYaz(writer, "City", acentebavelek.City, true);
            BavelxmlElemanYaz(writer, "Address", acentebavelek.Adress, true);
            BavelxmlElemanYaz(writer, "TaxID", acentebavelek.TaxNo, true);
            BavelxmlElemanYaz(writer, "Company", acentebavelek.Company, true);
            BavelxmlElemanYaz(writer, "ClientID", acentebavelek.ClientNo, true);
            XmlWriteEndElement(writer);

            XmlWriteStartElement(writer, "Remarks");
            XmlWriteStartElement(writer, "Remark");
            BavelxmlElemanYaz(writer, "Body", "All taxes inclusive", true);
            XmlWriteEndElement(writer);
            XmlWriteEndElement(writer);

            XmlWriteStartElement(writer, "LineItems");

            foreach (var tekeleman in gelen_liste)
            {
                XmlWriteStartElement(writer, "Item");
                BavelxmlElemanYaz(writer, "LineTotal",
                    tekeleman.Basilan.ToString("N2", ncifo).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "GrossTotal",
                    tekeleman.Basilan.ToString("N2", ncifo).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "UnitPrice",
                    tekeleman.NetFiyat.ToString("N2", ncifo).Replace(",", string.Empty), true);
                BavelxmlElemanYaz(writer, "Quantity", tekeleman.Gun.ToString(), true);
                BavelxmlElemanYaz(writer, "Description", "Accomodation", true);
                BavelxmlElemanYaz(writer, "SupplierBookingRef", tekeleman.RezNo.ToString(), true);
                BavelxmlElemanYaz(writer, "ClientBookingRef", tekeleman.voucher, true);

                // Basilan is treated as the tax-inclusive amount, and the net and tax shares are
                // derived from it using the row's VAT rate.
                int kdv_orani = kdvlistesi.FirstOrDefault(x => x.Id == tekeleman.kdvid).Oran.Value;
                var kdv_md1 = Convert.ToDouble(kdv_orani);
                // Net = Basilan / ((100 + rate) / 100), rounded to 2 places away from zero. With
                // Basilan 110 and rate 8, the net is 110 / 1.08 = 101.85185, which rounds to
                // 101.85.
                netfiyatsayi = Math.Round(tekeleman.Basilan /((100+ kdv_md1)/100),2,MidpointRounding.AwayFromZero);
                // The tax is the remainder, so net plus tax equals the rounded Basilan. Continuing
                // the example, 110 - 101.85 = 8.15.
                var kdv33 = Math.Round(tekeleman.Basilan - netfiyatsayi,2,MidpointRounding.AwayFromZero);

                XmlWriteStartElement(writer, "LineTaxes");
                XmlWriteStartElement(writer, "Tax");
                BavelxmlElemanYaz(writer, "Type", "VAT", true);
                BavelxmlElemanYaz(writer, "Amount", kdv33.ToString("N2", ncifo).Replace(",",string.Empty) , true);
                // The integer rate is also formatted with N2, so 18 is written as "18.00".
                BavelxmlElemanYaz(writer, "Rate", kdv_orani.ToString("N2",ncifo).Replace(",",string.Empty), true);
                BavelxmlElemanYaz(writer, "TaxableAmount", netfiyatsayi.ToString("N2", ncifo).Replace(",",string.Empty), true);
                XmlWriteEndElement(writer);
                XmlWriteEndElement(writer);

                XmlWriteStartElement(writer, "ServicesData");
                XmlWriteStartElement(writer, "Service");
                BavelxmlElemanYaz(writer, "RoomCategory", tekeleman.FiyatKonumu, true);
                BavelxmlElemanYaz(writer, "EndDate",tekeleman.CoutTarihi.HasValue?tekeleman.CoutTarihi.Value.Date.ToString("yyyy-MM-dd"):"", true);
                BavelxmlElemanYaz(writer, "BeginDate", tekeleman.CinTarihi.HasValue?tekeleman.CinTarihi.Value.Date.ToString("yyyy-MM-dd"):"", true);
                BavelxmlElemanYaz(writer, "KidsNumber", tekeleman.Child.ToString(), true);
                BavelxmlElemanYaz(writer, "AdultsNumber", tekeleman.Pax.ToString(), true);
                BavelxmlElemanYaz(writer, "PaxNumber", tekeleman.Pax.ToString(), true);
                BavelxmlElemanYaz(writer, "PaxLeader", tekeleman.Adi + ", " + tekeleman.Soyadi, true);
                BavelxmlElemanYaz(writer, "ClientAgentID", "xxx", true);
                
                // These three calls close Service, ServicesData and Item, in that order.
                XmlWriteEndElement(writer);
                XmlWriteEndElement(writer);
                XmlWriteEndElement(writer);

                // Running totals use the rounded per-line values, so the summary equals the sum of
                // the lines rather than a recalculation on the grand total.
                topbs = topbs + netfiyatsayi;
                topkdv = topkdv + kdv33;
                abgenel = abgenel + tekeleman.Basilan;

            }

            // Closes LineItems.
            XmlWriteEndElement(writer);

            // GrossTotal and SubTotal both carry the summed net amounts, InvoiceTotal carries the
            // summed Basilan, and Tax carries the summed line taxes. TotalSummary is left open
            // here and is closed by XmlBitir.
            XmlWriteStartElement(writer, "TotalSummary");
            BavelxmlElemanYaz(writer, "GrossTotal", topbs.ToString("N2",ncifo).Replace(",",string.Empty), true);
            BavelxmlElemanYaz(writer, "InvoiceTotal", abgenel.ToString("N2",ncifo).Replace(",",string.Empty), true);
            BavelxmlElemanYaz(writer, "Tax", topkdv.ToString("N2", ncifo).Replace(",",string.Empty), true);
            BavelxmlElemanYaz(writer, "SubTotal", topbs.ToString("N2",ncifo).Replace(",",string.Empty), true);
            BavelxmlElemanYaz(writer, "Discounts", "0.00", true);

            XmlBitir(writer);
            return new OperationResult(true, false, CreatePath(gelen_liste.FirstOrDefault()), null);
        }
        
        /// <summary>
        /// Must be the last call on a writer from XmlDosyaAyar. Its WriteEndElement closes the
        /// innermost open element, which is TotalSummary in BavelXmlOlustur.
        /// </summary>
        public void XmlBitir(XmlWriter writer)
        {
            XmlWriteEndElement(writer);
            // WriteEndDocument closes any elements still open, which includes the root started
            // with baslangictagname.
            writer.WriteEndDocument();
            writer.Flush();
            // Closing the writer releases the file, so the path returned afterwards can be opened
            // by others.
            writer.Close();
        }

        public void XmlWriteEndElement(XmlWriter writer)
        {
            writer.WriteEndElement();
        }
        
        public void XmlWriteStartElement(XmlWriter writer,string baslangictagname)
        {
            writer.WriteStartElement(baslangictagname);
        }
        
        /// <summary>
        /// Fills in the caller's settings, creates the file at CreatePath for the given row and
        /// writes the XML declaration. The caller owns the returned writer and must finish it with
        /// XmlBitir.
        /// </summary>
        public XmlWriter XmlDosyaAyar(XmlWriterSettings xmlWriterSettings,KrediFaturaSira krediFaturaSira)
        {
            // UTF-8 without a byte-order mark. CheckCharacters makes the writer throw on
            // characters that are illegal in XML, instead of writing them.
            xmlWriterSettings.Encoding = new UTF8Encoding(false);
            xmlWriterSettings.ConformanceLevel = ConformanceLevel.Auto;
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.CheckCharacters = true;

            var aca = Data.ReadRam<Acenta>(krediFaturaSira.AcenId);
            var acacombo =  krediFaturaSira.AcenId.ToString();
            if (aca != null)
            {
                acacombo = aca.Kodu;
            }

            var writer = XmlWriter.Create(CreatePath(krediFaturaSira), xmlWriterSettings);

            // Passing true adds standalone="yes" to the XML declaration.
            writer.WriteStartDocument(true);

            return writer;
        }
        
        /// <summary>
        /// The path is built from dosya_adres, the prefix "bavx_", the agency Kodu (or the numeric
        /// AcenId when no Acenta exists) and the row's faturano. Unlike the CSV name, it uses the
        /// code rather than the name and does no character replacement. The result is
        /// deterministic, so calling it again for the same row gives the path the writer used.
        /// </summary>
        public string CreatePath(KrediFaturaSira krediFaturaSira)
        {
          
            var aca = Data.ReadRam<Acenta>(krediFaturaSira.AcenId);
            var acacombo =  krediFaturaSira.AcenId.ToString();
            if (aca != null)
            {
                acacombo = aca.Kodu;
            }

            return dosya_adres + "bavx_" + acacombo + "_" + krediFaturaSira.faturano + ".xml";
        }

        /// <summary>
        /// When attvarmi is true, it writes an attribute on the current element. Otherwise it
        /// writes a complete child element holding the value as text. A null deger is passed
        /// through as null.
        /// </summary>
        public void BavelxmlElemanYaz(XmlWriter writer, string tagname, string deger, bool attvarmi)
        {
            if (attvarmi)
            {
                writer.WriteAttributeString(tagname, deger != null ? deger.ToString() : null);
            }
            else
            {
                writer.WriteElementString(tagname, deger != null ? deger.ToString() : null); 
            }

        }

        /// <summary>
        /// Cuts invoices for selected grid rows that have no invoice number yet. Rows are grouped
        /// by FaturaAdet, and each group becomes one yenifatura call.
        /// </summary>
        public void faturakes()
        {
            // For example, unbilled selected rows with FaturaAdet values 1, 1, 2 and 0 form three
            // groups. The 0 group is skipped, so yenifatura is called twice and kesilenadet
            // increases by 2.
            var gelenler = faturadatasirala().Where(c => c.Secim && c.faturano is null).GroupBy(c => c.FaturaAdet)
                .ToList();
            // The progress maximum counts every group, but skipped groups never step the bar, so
            // it can stop short of full.
            pb.Properties.Maximum = gelenler.Count;
            foreach (var gelen in gelenler)
            {
                // Only groups with a positive FaturaAdet are invoiced and counted in kesilenadet.
                if (gelen.Key >0)
                {
                    kesilenadet++;
                    yenifatura(gelen.ToList());
                    pb.PerformStep();
                    // Update repaints the progress bar immediately while the loop is still running
                    // on the UI thread.
                    pb.Update();
                }
           
            }
            
            // Refreshes the grid so that the invoice numbers yenifatura assigned become visible.
            velrevexGridControl1.RefreshDataSource();
        }
    }
 
}
