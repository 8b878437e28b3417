/*
 * Cuts or exports invoices from the invoice list form, with the route chosen by the selected list
 * type. Type 0 invoices selected lines that have no invoice number, type 1 prints the proforma
 * list, and types 2 and 3 export selected numbered lines, one file per invoice number, into the
 * configured e-invoice folder. Types 2 and 3 export as Bavel CSV/XML or as a tab-separated
 * agency-coded file. The click handler must fill the shared fields dosya_adres and bavelbilgi
 * before BavelSend or PegasSend run, and both drive the progress bar pb. The background worker
 * handlers run faturakes and, for dates before the e-invoice switch, print the resulting invoices.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

using Velrevex.Muhasebe;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using HtmlAgilityPack;
using Velrevex.Report;
using DevExpress.XtraPrinting;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Velrevex.Pos;
using Velrevex.Extensions;
using System.Data.SqlTypes;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Validates the selection for the current list type, runs that type's export or print
        /// step, and then always calls faturakes synchronously unless a check returned early; this
        /// includes types 1, 2 and 3.
        /// </summary>
        private void Btnfaturakes_Click (object sender, EventArgs e)
        {
            // Lets Bw_DoWork call CancelAsync on the worker without an exception.
            bw.WorkerSupportsCancellation = true;
            int FaturaAdet = 0;
            switch (listetip.SelectedIndex)
            {
                case 0:
                    // Counts distinct FaturaAdet values, not lines: selected unnumbered lines with
                    // FaturaAdet 1, 1 and 2 give 2, which becomes the progress bar maximum.
                    FaturaAdet = faturadatasirala()
                    .Where(c => c.Secim && c.faturano == null)
                    .GroupBy(c => c.FaturaAdet)
                    .ToList()
                    .Count();

                    pb.Properties.Maximum = FaturaAdet;

                    if (FaturaAdet == 0)
                    {
                        MessageBox.Show("Kesilecek Fatura Bulunamadı...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    break;
                case 1:
                    // Hands the whole krediFaturaSiras list to the proforma print routine under
                    // the "Proforma" key; no selection check is made for this type.
                    IRenvivelParam param = new BasitParams();
                    param.PutParam("Proforma", krediFaturaSiras);
                    var kf = new KrediFaturaSira();

                    kf.IDokumanYazdirRun(ref param);
                    break;
                case 2:
                    // Type 2 only counts lines that already carry an invoice number, since export
                    // works on existing invoices.
                    FaturaAdet = faturadatasirala()
                    .Where(c => c.Secim && c.faturano != null)
                    .GroupBy(c => c.FaturaAdet)
                    .ToList()
                    .Count();

                    pb.Properties.Maximum = FaturaAdet;

                    if (FaturaAdet == 0)
                    {
                        GenelStaticler.UserMessages.MesajVer("Gönderilecek Fatura Bulunamadı...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return;
                    }

                
                    // If the folder parameter is null, none of the checks or the export run and
                    // control drops straight to faturakes after the switch.
                    dosya_adres = EnumValues.GetParam<string>(OnbParamTip.efaturasiparisdizin);
                    if (dosya_adres != null)
                    {
                        if (Directory.Exists(dosya_adres))
                        {
                            // Starts with the first non-deleted Bavel company record; it is
                            // replaced below only when references are in use.
                            bavelbilgi =  bavelbilgi = Data.ReadSrv<BavelBilgiTanim>(x => x.Silinmis==false).FirstOrDefault();
                            if (refvar)
                            {
                                // When references are active and not taken from the reservation
                                // source, a reference must be picked and the Bavel record is
                                // looked up by that reference id.
                                if (onbRefNereden != ReferansNereden.nereden)
                                {
                                    if (lkpref.EditValue == null)
                                    {
                                        GenelStaticler.UserMessages.MesajVer("Referans Seçimi Yapmadan Gönderim Yapılamaz...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                                        return;
                                    }
                                    bavelbilgi = Data.ReadSrv<BavelBilgiTanim>(x => x.Silinmis == false && x.OnbReferansId == (int)lkpref.EditValue).FirstOrDefault();
                                }
                                else
                                {
                                    bavelbilgi = Data.ReadSrv<BavelBilgiTanim>(x => x.Silinmis == false).FirstOrDefault();
                                }
                            }
                            // BavelSend reads bavelbilgi.CiktiFormati, so it must not run with no
                            // record.
                            if (bavelbilgi == null)
                            {
                                GenelStaticler.UserMessages.MesajVer("Bavel Şirket Bilgileri Tanımsız..\n Tanımlamalar Menüsünden Şirket Bilgilerini Giriniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                                return;
                            }
                            BavelSend();
                        }
                        else
                        {
                            GenelStaticler.UserMessages.MesajVer("<b>" + dosya_adres + "</b> Klasörü Bulunamadı...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                            return;
                        }
                    }      
                    break;
                case 3:
                    #region

                    FaturaAdet = faturadatasirala()
                   .Where(c => c.Secim && c.faturano != null)
                   .GroupBy(c => c.FaturaAdet)
                   .ToList()
                   .Count();

                    pb.Properties.Maximum = FaturaAdet;

                    // With no numbered lines, type 3 stops only when references are not taken from
                    // the reservation source; otherwise it goes on and PegasSend finds no groups
                    // to write.
                    if (FaturaAdet == 0)
                    {
                        if (onbRefNereden != ReferansNereden.nereden)
                        {
                            GenelStaticler.UserMessages.MesajVer("Gönderilecek Fatura Bulunamadı...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                            return;
                        }
                        
                    }

                     // Unlike type 2, type 3 never loads bavelbilgi; PegasSend uses the company
                     // record instead.
                     dosya_adres = EnumValues.GetParam<string>(OnbParamTip.efaturasiparisdizin);
                    if (dosya_adres != null)
                    {
                        if (Directory.Exists(dosya_adres))
                        {
                            if (refvar)
                            {
                                if (onbRefNereden != ReferansNereden.nereden)
                                {
                                    if (lkpref.EditValue == null)
                                    {
                                        GenelStaticler.UserMessages.MesajVer("Referans Seçimi Yapmadan Gönderim Yapılamaz...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                                        return;
                                    }
                                }
                            }
                            PegasSend();
                            // This message is shown even if PegasCsvOlustur returned false for
                            // some or all groups.
                            GenelStaticler.UserMessages.MesajVer("Dosyalar <b>" + dosya_adres + "</b> 'Klasörüne oluşturuldu...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        }
                        else
                        {
                            GenelStaticler.UserMessages.MesajVer(dosya_adres + " Klasörü Bulunamadı...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                            return;
                        }
                    }

                    #endregion
                    break;
            }
            // Both buttons are off only while faturakes runs on the UI thread, so a second click
            // cannot start a parallel run.
            btnhazirla.Enabled = false;
            btnfaturakes.Enabled = false;

            faturakes();
            btnhazirla.Enabled = true;
            btnfaturakes.Enabled = true;

            // kesilenadet is read after faturakes; the grid is rebuilt only when at least one
            // invoice was cut.
            if (kesilenadet>0)
            {
                GenelStaticler.UserMessages.MesajVer("Faturalandırma İşlemi Tamamlanmıştır.Kontrol Ediniz...");
                GridListeHazirla();
            }
        }

        /// <summary>
        /// Re-enables the buttons and disposes the worker, then, only for invoice dates before
        /// EfaturaGecisTarihi, gathers the invoices linked to the listed folios and prints them.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnhazirla.Enabled = true;
            btnfaturakes.Enabled = true;
            bw.Dispose();
            if (fattarih.DateTime.Date < EfaturaGecisTarihi)
            {
                List<Fatura> faturable = new List<Fatura>();
                faturable.Clear();
                foreach (var item in krediFaturaSiras)
                {
                    // Lines without a folio, or whose folio has no FaturaId yet, are skipped, so
                    // only invoices that were actually created are printed.
                    if (item.Folio?.Id > 0)
                    {

                        Folio folio = Data.ReadSrv<Folio>(item.Folio.Id);
                        if (folio.FaturaId.HasValue)
                        {
                            // TamOku loads the full invoice by id through the shared context and
                            // returns it as Fatura.
                            var fatura = datastatic._dbContextyeni.TamOku(typeof(Fatura), folio.FaturaId.Value) as Fatura;
                            faturable.Add(fatura);
                        }
                    }

                }
                // Only list type 0 prints; the proforma branch does nothing here.
                switch (listetip.SelectedIndex)
                {
                    case 0:
                        
                        var setting = new VaytpeycmngSettings();
                        setting.Adet = 1;
                        setting.RaporId = 1;
                        setting.DataSource = faturable;
                        var fat = new Fatura();
                        IRenvivelParam param = new BasitParams();
                        // The printable invoices travel to IDokumanYazdirRun in the parameter bag
                        // under the "clfatura" key.
                        param.PutParam("clfatura", faturable);
                        fat.IDokumanYazdirRun(ref param);
                        
                        break;
                    case 1:
                        //proforma
                
                        break;
                }


            }
        }
        /// <summary>
        /// Runs faturakes on the worker thread for list type 0, then cancels and disposes the
        /// worker; any other type returns without work.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (listetip.SelectedIndex)
            {
                case 0:
                    faturakes();
                    // Setting Cancel marks the run as cancelled, so RunWorkerCompleted sees
                    // Cancelled as true.
                    e.Cancel = true;
                    bw.CancelAsync();
                    bw.Dispose();
                    GC.Collect();
                    break;
                case 1:
                    break;
            }
        }
        /// <summary>
        /// Writes one Bavel file per selected invoice number and shows one summary message listing
        /// the results.
        /// </summary>
        private void BavelSend()
        {
            // Groups selected lines with an invoice number, like the count in the click handler;
            // one file per invoice number.
            var gropufaturano = faturadatasirala()
                                .Where(c => c.Secim && c.faturano != null).GroupBy(c => c.faturano).ToList();
            // Overrides the maximum set in the click handler, which counted FaturaAdet groups,
            // with the number of invoice-number groups actually written.
            pb.Properties.Maximum = gropufaturano.Count;
            List<OperationResult> BavelEfaturaList = new List<OperationResult>();
            foreach (var item in gropufaturano)
            {
                // The company record's output format picks CSV; any other value writes XML. Both
                // builders take the lines of one invoice and the document kind "Invoice".
                if (bavelbilgi.CiktiFormati==CiktiFormati.csv)
                {
                    OperationResult op = BavelCsvOlustur(item.ToList(),"Invoice");
                    BavelEfaturaList.Add(op);
                    
                }
                else
                {
                    OperationResult op = BavelXmlOlustur(item.ToList(),"Invoice");
                    BavelEfaturaList.Add(op);

                }
                pb.PerformStep();
                
                pb.Update();
            }
            // The success count counts only results with no OperationResultMessages, while the
            // detail text joins every result's string data, successes and failures alike.
            if (BavelEfaturaList.Count>0)
            {
                List<string> bavlist = BavelEfaturaList.Select(x => x.GetData<string>()).ToList();
                string result = string.Join(Environment.NewLine, bavlist);
                GenelStaticler.UserMessages.MesajVer("<b>" + BavelEfaturaList.Where(x => x.OperationResultMessages == null).Count().ToString() + "</b> Adet Fatura" + "\n\n" + " <b>" + dosya_adres + " </b>dizinine oluşturulmuştur" + Environment.NewLine + Environment.NewLine + "<b>" + result + "</b>" + Environment.NewLine + Environment.NewLine + "Uyarıyı Kopyalamak İçin Tıklayınız ve CTRL + C Tuşlarına Basınız");
            }
            
            
        }
        /// <summary>
        /// Writes one tab-separated file per selected invoice number through PegasCsvOlustur,
        /// stepping pb per group; the boolean results are ignored.
        /// </summary>
        public void PegasSend()
        {
            var gropufaturano = faturadatasirala()
                                .Where(c => c.Secim && c.faturano != null).GroupBy(c => c.faturano).ToList();
            pb.Properties.Maximum = gropufaturano.Count;
            foreach (var item in gropufaturano)
            {
                PegasCsvOlustur(item.ToList());
                pb.PerformStep();
                pb.Update();
            }
            
        }

        /// <summary>
        /// Builds one file for one invoice: a 23-column header row plus one row per reservation in
        /// the lines, written to the export folder. Returns false without writing when no company
        /// record is found.
        /// </summary>
        public bool PegasCsvOlustur(List<KrediFaturaSira> gelenListe)
        {
            
            // The Turkish culture is changed to use '.' for decimals and ',' for grouping, so N2
            // followed by removing commas turns 1234.5 into "1,234.50" and then "1234.50".
            CultureInfo dil = new CultureInfo("tr-TR");
            dil.NumberFormat.NumberDecimalSeparator = ".";
            dil.NumberFormat.NumberGroupSeparator = ",";

            var satirlar = new List<List<String>>();
            satirlar.Add(new List<string>() { "agency", "invoice_number", "invoice_date", "booking_number", "reservation_number", "destination", "hotel_code", "hotel_name", "room_board", "client_name", "date_arrival", "nights", "number_of_paxe", "number_of_rooms", "unit_price", "hotel_amount", "extras_amount", "handling_amount", "transfer_amount", "guide_amount", "total_amount", "comment", "currency" });
         


            var acentalar = Data.ReadRam<Acenta>(x=>x.Silinmis==false);
            // With no reference picked, the first company record is used, as BavelSend does.
            var refId = lkpref.EditValue as int?;
            // A null refId matches every record, so the first company record is taken.
            var sirket = Data.ReadRam<SirketBilgi>(x => refId == null || x.OnbReferansId == refId).FirstOrDefault();
            if (sirket==null)
            {
                GenelStaticler.UserMessages.MesajVer("Şirket Bilgileri Tanımalaması Bulunamadı");
                return false;
            }  
           
            
            // Asks the accounting layer to update the invoice number for the chosen date; the
            // response must be a ServisDonus or null for the cast below.
            var fatno = MuhasebeStatik.EfaturaNoGuncelle((DateTime)fattarih.EditValue, gelenListe.FirstOrDefault().faturano);
            string faturano = "";
            var serviscevap = (ServisDonus)fatno.Response;
            // The number returned by the service in DonusAlan1 is used only when the reply exists
            // and reports no error; otherwise the first line's own invoice number is written.
            if (serviscevap!=null)
            {
                if (!serviscevap.Hata)
                {
                    faturano = serviscevap.DonusAlan1.ToString();
                }
                else
                {
                    faturano = gelenListe.FirstOrDefault().faturano;
                }
            }
            else
            {
                faturano = gelenListe.FirstOrDefault().faturano;
            }
            // Lines of the same reservation collapse into one row; the first line supplies the
            // per-reservation fields and nights and amounts are summed across the group.
            var data = gelenListe.GroupBy(x => x.RezId);
            foreach (var item in data)
            {
                var tekEleman = item.ToList().FirstOrDefault();
                var acenta = acentalar.FirstOrDefault(x => x.Id == tekEleman.AcenId);
             
                // Reservations whose agency is missing or has no SchauinslandKodu produce no row,
                // so a file can hold only the header.
                if (acenta == null || string.IsNullOrEmpty(acenta.SchauinslandKodu))
                {
                    continue;
                }  

                List<string> satir = new List<string>();
                satir.Add(acenta.SchauinslandKodu);   
                satir.Add(faturano);
                satir.Add(Convert.ToDateTime(fattarih.EditValue).ToString("yyyy-MM-dd"));//tarih
                satir.Add(tekEleman.voucher.ToString());
                satir.Add(tekEleman.RezNo.ToString());                
                // The destination and hotel_code columns are filled with these literal texts, not
                // data.
                satir.Add("destination");
                satir.Add("hotel_code");
                satir.Add(sirket.TesisAdi);
                satir.Add(tekEleman.OdaKonumu);
                satir.Add(tekEleman.Adi + " " + tekEleman.Soyadi);
                // CinTarihi must have a value here; arrival uses day-month-year while invoice_date
                // above uses year-month-day.
                satir.Add(tekEleman.CinTarihi.Value.ToString("dd-MM-yyyy"));
                satir.Add(item.Sum(x => x.Gun).ToString());
                satir.Add(tekEleman.Pax.ToString());
                satir.Add("1");
                satir.Add("");
                // hotel_amount and total_amount carry the same summed net price, since the extras,
                // handling, transfer and guide columns stay empty.
                satir.Add(item.Sum(x => x.ToplamNetFiyat).ToString("N2", dil).Replace(",", string.Empty));
                satir.Add("");
                satir.Add("");
                satir.Add("");
                satir.Add("");
                satir.Add(item.Sum(x => x.ToplamNetFiyat).ToString("N2", dil).Replace(",", string.Empty));

                satir.Add("");
                
                satir.Add(tekEleman.Doviz);
                satirlar.Add(satir);
            }




            List<string> birlesmissatirlatr = new List<String>();
            foreach (var item in satirlar)
            {
                // Columns are tab-separated even though the file name ends in .csv.
                string txtsatir = String.Join("\t", item);
                birlesmissatirlatr.Add(txtsatir);
            }
            string icerik = String.Join(Environment.NewLine, birlesmissatirlatr);
            // dosya_adres is joined to the name without a separator, so the folder parameter must
            // end with one. The name uses the line's original invoice number, not any number the
            // service returned, and an existing file is overwritten.
            File.WriteAllText(dosya_adres + gelenListe.FirstOrDefault().faturano + "bavc_schausland.csv", icerik);
            return true;
        }

    }
}
