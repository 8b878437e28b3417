/*
 * Exchanges guest notification data with an external process through files in a fixed folder and
 * folds the results back into the form's lists and grids. CreateRequestFile writes one
 * pipe-separated line per guest to a file named after a time-based key and returns that key.
 * ReportProcess, CoutProcess and CoutProcessFromReport take that key, start the process prepared
 * by SetProcessDetails and, once it exits, read its HTML or text response to update guest states
 * and saved records. The remaining handlers reload the check-out list, mark selected guests as
 * sent, or pass report-only guests on to JandarmaCout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using System.Windows.Forms;

using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Interface;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.IO;

using Velrevex.Base.DevTools;
using Velrevex.Extensions;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Ortak;
using HtmlAgilityPack;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace Velrevex.Onburo
{
    /// <summary>
    /// kbs bildirim ekranı.
    /// </summary>
    public partial class FrmKbsPolis : BaseForm
    {
        #region methods (normal)

        /// <summary>
        /// Starts the external process for a given key and, when it exits, rebuilds
        /// inhouseListForReport by comparing the in-house guests with the HTML table the process
        /// writes as its response.
        /// </summary>
        public void ReportProcess(string generatedKey)
        {
            var process = SetProcessDetails(generatedKey);

            // The handler is attached before Start so the exit is caught; any grid change inside
            // it is posted with BeginInvoke.
            process.Exited += (s, e) =>
            {
                // Reloads the in-house list on every exit, so states set by an earlier report run
                // are replaced rather than merged.
                inhouseListForReport = kbsDb.MusteriListInhouseWithoutConditions(0);

                var filename = "C:\\acucorp\\acucbl701\\acugt\\bin\\" + generatedKey + ".html";

                if (System.IO.File.Exists(filename))
                {
                     var content = System.IO.File.ReadAllText(filename, Encoding.Default);
                     // Removes non-breaking space entities before parsing, so cell text compared
                     // below holds no such padding.
                     content = content.Replace("&nbsp;", "");
                     var doc = new HtmlDocument();
                     doc.LoadHtml(content);
                     // When the document has no table rows, SelectNodes returns null and the empty
                     // sequence leaves the table with no columns and no rows.
                     IEnumerable<HtmlNode> tables = doc.DocumentNode.SelectNodes("//table/tr") ?? Enumerable.Empty<HtmlNode>();
                     //Response File
                     var dtUsers = new DataTable("MyTable");

                     // The first row's td texts become the column names; the lookups below by name
                     // ("KimlikNo", "GecerliBelge", "Adi" and others) throw ArgumentException if
                     // the response lacks any of those headers.
                     var headers = tables.Take(1).SelectMany(tr => tr.Elements("td")).Select(th => th.InnerText.Trim());

                     foreach (var headerText in headers)
                     {
                        dtUsers.Columns.Add(headerText);
                     }

                     var rows = tables
                        .Skip(1)
                        .Select(tr => tr.Elements("td").Select(td => td.InnerText.Trim()).ToArray());
                     
                     // Each data row is added positionally as a string array; a row with more
                     // cells than there are header columns makes Rows.Add throw.
                     foreach (var row in rows)
                     {
                        dtUsers.Rows.Add(row);
                     }

                     foreach (var item in inhouseListForReport)
                     {
                        // Passport numbers shorter than 4 characters count as absent, so the guest
                        // is matched on KimlikNo instead; for example "AB1" falls to the identity
                        // number check.
                        if (string.IsNullOrEmpty(item.PassportNumber) || item.PassportNumber.Length < 4)
                        {
                            if (dtUsers.AsEnumerable().Any(x => x.Field<string>("KimlikNo") == item.KimlikNumber))
                            {
                                item.kbsReportState = KbsReportState.gonderildi;
                            }
                            else
                            {
                                item.kbsReportState = KbsReportState.gonderilmedi;
                            }
                        }
                        else
                        {
                            if (dtUsers.AsEnumerable().Any(x => x.Field<string>("GecerliBelge") == item.PassportNumber))
                            {
                                item.kbsReportState = KbsReportState.gonderildi;
                            }
                            else
                            {
                                item.kbsReportState = KbsReportState.gonderilmedi;
                            }
                        }                        
                     }

                     // Second pass: report rows with no matching in-house guest are appended with
                     // state ListedeYok, so the grid shows both sides of the comparison.
                     foreach (var dataitem in dtUsers.Rows)
                     {
                         var item = (DataRow)dataitem;
                         var customer = new MusteriView();

                         // Rows with a document number are matched by passport, others by identity
                         // number; a row where both are empty is skipped entirely.
                         if (item["GecerliBelge"].ToString() != "")
                         {
                             if (!inhouseListForReport.Any(x => x.PassportNumber == item["GecerliBelge"].ToString()))
                             {
                                 customer.MusteriAd = item["Adi"].ToString();
                                 customer.MusteriSoyadi = item["Soyadi"].ToString();
                                 customer.Cinsiyet = item["Cinsiyet"].ToString();
                                 // DateTime.Parse uses the current culture, so a GelisTarihi text
                                 // in another format throws here and ends the handler.
                                 customer.RezCintarih = DateTime.Parse(item["GelisTarihi"].ToString());
                                 customer.KimlikNumber = item["KimlikNo"].ToString();
                                 customer.UyrukAdi = item["UAdi"].ToString();
                                 customer.OdaAdi = item["VerilenOda"].ToString();
                                 customer.PassportNumber = item["GecerliBelge"].ToString();
                                 customer.kbsReportState = KbsReportState.ListedeYok;
                                 inhouseListForReport.Add(customer);
                             }
                         }
                         else
                         {
                             if (item["KimlikNo"].ToString() != "")
                             {
                                 if (!inhouseListForReport.Any(x => x.KimlikNumber == item["KimlikNo"].ToString()))
                                 {
                                     customer.MusteriAd = item["Adi"].ToString();
                                     customer.MusteriSoyadi = item["Soyadi"].ToString();
                                     customer.Cinsiyet = item["Cinsiyet"].ToString();
                                     customer.RezCintarih = DateTime.Parse(item["GelisTarihi"].ToString());
                                     customer.KimlikNumber = item["KimlikNo"].ToString();
                                     customer.UyrukAdi = item["UAdi"].ToString();
                                     customer.OdaAdi = item["VerilenOda"].ToString();
                                     customer.kbsReportState = KbsReportState.ListedeYok;
                                     customer.PassportNumber = item["GecerliBelge"].ToString();
                                     inhouseListForReport.Add(customer);
                                 }
                             }
                         }                       
                    }

                    // The data source is assigned on the grid's UI thread after all states and
                    // additions are complete.
                    this.gridControl1.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.gridControl1.DataSource = inhouseListForReport;
                    }));

                }
                else
                {
                    // Shown when the expected response file does not exist after the process
                    // exits; no list is changed in this case.
                    Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Response Dosyası Alınamadı.Tekrar Deneyiniz.");
                }
            };

            process.Start();
        }
        
        /// <summary>
        /// Runs the external process for a check-out request built from the report grid and applies
        /// each response line to saved records and to both the check-out and report lists.
        /// </summary>
        public void CoutProcessFromReport(string generatedKey)
        {
            var process = SetProcessDetails(generatedKey);

            process.Exited += (s, e) =>
            {
                // Each response line is split on '|'; field 21 holds the result code and field 23
                // the numeric record id, so a line with fewer than 24 fields throws.
                var rows = System.IO.File.ReadAllLines(TxtPathResponse(generatedKey));

                IRenvivelParam iRenvivelParam = new BasitParams();
                foreach (var dataRow in rows)
                {
                    var splittedData = dataRow.Split('|');
                    // Codes "1" and "2" both count as accepted: the stay record is loaded by id,
                    // its check-out state set to Tamam and saved.
                    if (splittedData[21] == "2" || splittedData[21] == "1")
                    {
                        var customer = Velrevex.Interface.Data
                            .ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;

                        customer.KbsCoutBildirimDurumu = KbsBildirimDurumu.Tamam;
                        var result = customer.IKaydetRun(ref iRenvivelParam);
                        // List removal and grid refresh are posted to the form's UI thread; Remove
                        // with a null FirstOrDefault result just returns false.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            coutList.Remove(coutList.Where(x => x.MusteriId == customer.Id).FirstOrDefault());
                            this.inhouseListForReport.RemoveAll(x=> x.MusteriId == customer.Id);
                            velrevexGridControl2.RefreshDataSource();
                            gridControl1.RefreshDataSource();
                        }));
                    }
                    else
                    {
                        // Any other code only flags the matching report entry as not sent; nothing
                        // is saved for it.
                        var item = inhouseListForReport.Where(x => x.MusteriId == System.Convert.ToInt32(splittedData[23])).FirstOrDefault();
                        if (item != null)
                        {
                            item.kbsReportState = KbsReportState.gonderilmedi;
                        }
                    }

                }

            };

            process.Start();
        }

        /// <summary>
        /// Same exchange as CoutProcessFromReport but for the check-out list alone, with an extra
        /// branch for result code "3".
        /// </summary>
        public void CoutProcess(string generatedKey)
        {
            var process = SetProcessDetails(generatedKey);

            process.Exited += (s, e) =>
            {
                var rows = System.IO.File.ReadAllLines(TxtPathResponse(generatedKey));

                IRenvivelParam iRenvivelParam = new BasitParams();
                foreach (var dataRow in rows)
                {
                    var splittedData = dataRow.Split('|');
                    // Accepted lines mark the stay record Tamam and drop the guest from coutList
                    // on the UI thread.
                    if (splittedData[21] == "2" || splittedData[21] == "1")
                    {
                        var customer = Velrevex.Interface.Data
                            .ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;

                        customer.KbsCoutBildirimDurumu = KbsBildirimDurumu.Tamam;
                        var result = customer.IKaydetRun(ref iRenvivelParam);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            coutList.Remove(coutList.Where(x => x.MusteriId == customer.Id).FirstOrDefault());
                            velrevexGridControl2.RefreshDataSource();
                        }));
                    }
                    else if (splittedData[21] == "1")
                    {
                        var musteri = cinList.Where(x => x.MusteriId == System.Convert.ToInt32(splittedData[23])).FirstOrDefault();
                        if (musteri != null)
                        {
                            var customer = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;
                            customer.KbsCoutBildirimDurumu = KbsBildirimDurumu.HataVar;
                            customer.IKaydetRun(ref iRenvivelParam);
                            musteri.Sonuc = "Misafirin Bilgileri Eksik veya Yanlış.";
                            velrevexGridControl1.RefreshDataSource();
                        }
                    }
                    else if (splittedData[21] == "3")
                    {
                        var musteri = coutList.Where(x => x.MusteriId == System.Convert.ToInt32(splittedData[23])).FirstOrDefault();
                        if (musteri != null)
                        {
                            var customer = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;
                            customer.KbsCoutBildirimDurumu = KbsBildirimDurumu.HataVar;
                            customer.IKaydetRun(ref iRenvivelParam);
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                musteri.Sonuc = "Bağlantı Denemeleri Başarısız Oldu. Tekrar Deneyiniz.";
                                velrevexGridControl2.RefreshDataSource();
                            }));
                        }
                    }

                }
            };
            process.Start();
        }

        /// <summary>
        /// Request Txt oluşturma metodu
        /// </summary>
        /// <param name="tipRezStatus"></param>
        /// <param name="musteriViewList"></param>
        public string CreateRequestFile(Velrevex.Interface.TipRezStatus tipRezStatus, List<MusteriView> musteriViewList)
        {
            // Clears the shared row buffers first, since TextRows and MainRow are form fields
            // reused across calls.
            ClearExisting();
            MainRow.Clear();

            // The key is the sum of day, month, year, hour, minute and second followed by the
            // millisecond digits; for example components summing to 2100 with millisecond 7 give
            // "21007".
            var identificationKey = "" + (DateTime.Now.Date.Day + DateTime.Now.Date.Month + DateTime.Now.Year + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second).ToString() + DateTime.Now.Millisecond.ToString();
            // Code, password and group name come from cached OnbParam entries looked up by their
            // Kodu values.
            var systemCode = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI_KODU").FirstOrDefault().Deger;
            var systemPassword = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI_SIFRESI").FirstOrDefault().Deger;
            var groupUIName = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI_POLIS_TC").FirstOrDefault().Deger;

            // A query request adds one blank MusteriView to the caller's list, so a single line
            // carrying only the fixed fields is written.
            if (tipRezStatus == TipRezStatus.RezervasyonKontrol)
            {
                musteriViewList.Add(new MusteriView());
            }

            foreach (var customer in musteriViewList)
            {
                //Her satırda kullanılacak standard veriler
                TextRows.Add(systemCode); //Business Code
                TextRows.Add(systemPassword); //System Password
                TextRows.Add(" ");
                TextRows.Add(customer.KimlikNumber);
                TextRows.Add(customer.PassportNumber);
                TextRows.Add(customer.RezCintarih.ToString("yyyy-MM-dd"));
                TextRows.Add(customer.RezCouttarih.ToString("yyyy-MM-dd"));
                TextRows.Add(" ");

                TextRows.Add(customer.OdaAdi);
                TextRows.Add(customer.MusteriAd);
                TextRows.Add(customer.MusteriSoyadi);
                TextRows.Add(" ");
                TextRows.Add(" ");
                TextRows.Add(customer.DogumTarihiDate.ToString());
                TextRows.Add(customer.DogumYeri);
                // Guests without a nationality ISO code get the same "250" fallback that
                // getNationCode returns for unknown codes.
                if (!String.IsNullOrEmpty(customer.UyrukIso))
                {
                    TextRows.Add(getNationCode(customer.UyrukIso));
                }
                else
                {
                    TextRows.Add("250");
                }
                // Any value other than exactly "Erkek", including null, is written as 2202.
                TextRows.Add(customer.Cinsiyet == "Erkek" ? "2201" : "2202"); //2202-Kadın 2201-Erkek
                TextRows.Add("");
                TextRows.Add("");
                TextRows.Add("");
                TextRows.Add(customer.Plaka);

                // The operation field is written only for these three statuses; for any other
                // status it is omitted and the following fields move one position left.
                if (tipRezStatus == TipRezStatus.CheckIn)
                {
                    TextRows.Add("GIRIS");
                }
                else if (tipRezStatus == TipRezStatus.CheckOut)
                {
                    TextRows.Add("CIKIS");
                }
                else if (tipRezStatus == TipRezStatus.RezervasyonKontrol)
                {
                    TextRows.Add("SORGU");
                }

                TextRows.Add(customer.MusteriId.ToString());
                TextRows.Add(groupUIName);
                TextRows.Add(customer.Afetzede.ToString());

                // Fields are joined with '|' and the buffer is cleared so the next guest starts
                // from an empty list.
                var musteriString = String.Join("|", TextRows);
                MainRow.Add(musteriString);
                TextRows.Clear();
            }

            // Lines are joined with the platform newline and the file gets no trailing newline.
            var mainrowstring = string.Join(System.Environment.NewLine, MainRow);
            // A file left over with the same key is deleted first; WriteAllText would overwrite it
            // anyway.
            if (System.IO.File.Exists("C:\\acucorp\\acucbl701\\acugt\\bin\\" + identificationKey + "kisibilgi.txt"))
            {
                System.IO.File.Delete("C:\\acucorp\\acucbl701\\acugt\\bin\\" + identificationKey + "kisibilgi.txt");
            }
            System.IO.File.WriteAllText("C:\\acucorp\\acucbl701\\acugt\\bin\\" + identificationKey + "kisibilgi.txt", mainrowstring);
            return identificationKey;
        }

        /// <summary>
        /// After user confirmation, saves the check-in notification state Tamam for each guest
        /// selected in the first grid and removes every saved guest from cinList.
        /// </summary>
        private void MarkAsSucess_Click(object sender, EventArgs e)
        {
            var result = Velrevex.Interface.GenelStaticler.UserMessages.SoruSor("Seçili Misafirler KBS Sistemine Gönderildi Olarak İşaretlenecektir. İşleme Devam Edilsin mi?");

            if (!result)
            {
                return;
            }

            IRenvivelParam iRenvivelParam = new BasitParams();
            // CheckSelectedObjects may return null, in which case nothing is changed.
            var selectedCinList = CheckSelectedObjects(velrevexGridControl1, true);

            if (selectedCinList != null)
            {
                foreach (var customer in selectedCinList)
                {
                    var data = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(customer.MusteriId);

                    // An existing stay record is updated in place; without one, a new record is
                    // created with the guest's MusteriId as its Id.
                    if (data.Data != null)
                    {
                        var cin = data.Data;
                        cin.KbsCinBildirimDurumu = KbsBildirimDurumu.Tamam;
                        var inResult = cin.IKaydetRun(ref iRenvivelParam);

                        // A guest leaves cinList only when the save reports success, so failed
                        // saves stay visible for another try.
                        if (inResult)
                        {
                            cinList.Remove(customer);
                            velrevexGridControl1.RefreshDataSource();
                        }
                    }
                    else
                    {
                        var newcin = new MusteriKonaklamaEk();
                        newcin.Id = customer.MusteriId;
                        newcin.KbsCinBildirimDurumu = KbsBildirimDurumu.Tamam;
                        var inResult = newcin.IKaydetRun(ref iRenvivelParam);
                        if (inResult)
                        {
                            cinList.Remove(customer);
                            velrevexGridControl1.RefreshDataSource();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the partial check-out list for the entered room text; nothing happens when the box
        /// is empty.
        /// </summary>
        private void getByRoomNameBtn_Click(object sender, EventArgs e)
        {
            if (getByRoomNameTxt.EditValue != null)
            {
                var search = Convert.ToString(getByRoomNameTxt.EditValue);
                coutList.Clear();
                coutList = kbsDb.MusteriListPartialCheckOut(search);
                // The grid link is rebuilt around the new coutList object, then columns are
                // regenerated before SetGidColumnsProperties adjusts them, since those columns
                // must exist first.
                velrevexGridControl2.puMenuGridControl.ClearLinks();
                velrevexGridControl2.Glink = new LinkIlist
                {
                    DataSource = coutList,
                    defaultislem = new DIsl(typeof(IEdit)),
                    mergefield = null,
                    CiftClickGizle = true
                };
                velrevexGridControl2.gvListe.PopulateColumns();

                SetGidColumnsProperties(velrevexGridControl2);
            }
        }
        /// <summary>
        /// Lists check-outs for the chosen date; the cast throws if the date editor holds no value.
        /// </summary>
        private void getByCoutDateBtn_Click(object sender, EventArgs e)
        {
            coutList.Clear();
            coutList = kbsDb.MusteriListCout((DateTime)checkOutDateTime.EditValue, ReferenceId, true);


            velrevexGridControl2.puMenuGridControl.ClearLinks();
            velrevexGridControl2.Glink = new LinkIlist
            {
                DataSource = coutList,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiftClickGizle = true
            };
            velrevexGridControl2.gvListe.PopulateColumns();

            SetGidColumnsProperties(velrevexGridControl2);
        }

        /// <summary>
        /// Lists check-outs for the front-office date with the flag false and drops guests whose
        /// check-out notification is already Tamam.
        /// </summary>
        private void getAllRoomsBtn_Click(object sender, EventArgs e)
        {
            coutList.Clear();
            coutList = kbsDb.MusteriListCout(OnburoParams.OnburoTarihi, ReferenceId, false).Where(x => x.KbsCoutBildirimDurumu != KbsBildirimDurumu.Tamam).ToList();

            velrevexGridControl2.puMenuGridControl.ClearLinks();
            velrevexGridControl2.Glink = new LinkIlist
            {
                DataSource = coutList,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiftClickGizle = true
            };
            velrevexGridControl2.gvListe.PopulateColumns();

            SetGidColumnsProperties(velrevexGridControl2);
        }

        /// <summary>
        /// Sends a check-out request only for selected report rows that appear in the response but
        /// not in the in-house list.
        /// </summary>
        private void checkOutFromReportBtn_Click(object sender, System.EventArgs e)
        {
             var selectedRow = gridView2.GetSelectedRows();
 
             // When rows are selected but none have state ListedeYok, JandarmaCout still receives
             // an empty list.
             if (selectedRow.Count() > 0)
             {
                List<MusteriView> customerlist = new List<MusteriView>();
                foreach (var rowIndex in selectedRow)
                {
                    var customer = gridView2.GetRow(rowIndex) as MusteriView;
                    if (customer.kbsReportState == KbsReportState.ListedeYok)
                    {
                        customerlist.Add(customer);
                    }   
                }
                JandarmaCout(customerlist,true);
            }
        }

        /// <summary>
        /// Maps an ISO3 nationality code to its entry in nationList, falling back to "250" when the
        /// code has no entry.
        /// </summary>
        public string getNationCode(string iso3)
        {
            if (nationList.ContainsKey(iso3))
            {
                return nationList[iso3].ToString();
            }
            else
            {
                return "250";
            }
        }
        #endregion
    }
}
