/*
 * Cross-checks local in-house guests against the Jandarma list in two grids, routes check-in and
 * check-out sends to the Polis or Jandarma handlers, and collects the ticked guests to send. The
 * send buttons pass through CheckSelectedObjects, which drops guests without MusteriKonaklamaEk,
 * before ControlTypeAndSend picks a handler from the KIMLIK_BILDIRIM_SISTEMI parameter. The report
 * button goes through ControlTypeAndGetReport, which branches on the controlType field instead.
 * CinProcess runs an external executable keyed by a generated string; when it exits, its
 * pipe-separated response file is read back into each guest's check-in status and into the shared
 * cinList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Interface;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System.Data;
using static Velrevex.Interface.GenelStaticler;
using Velrevex.Data.Model.Ortak;
using System.Diagnostics;
using System.Linq;
using System.IO;

namespace Velrevex.Onburo
{
    public partial class FrmKbsPolis : BaseForm
    {
        /// <summary>
        /// Fills two grids. gridControl1 shows local in-house guests, each marked success when the
        /// Jandarma list holds the same ID and error otherwise. gridControl2 shows the Jandarma
        /// entries, each marked success when a local guest matches and warning when none does.
        /// </summary>
        public void JandarmaInhouseReport()
        {
            var jandarma = new Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Inhouse.InhouseList();
            var musteriDb = jandarma.GetList(ReferenceId);
            var musteriView = kbsDb.MusteriListInhouse(ReferenceId);

            foreach (var item in musteriView)
            {
                // With both numbers present and neither containing a dot, a match on either number
                // counts. For example, kimlik A with passport P succeeds if any Jandarma row has
                // kimlik A or passport P. A dot in either value sends the guest to the
                // document-type branches below.
                if (!string.IsNullOrEmpty(item.KimlikNumber) && !string.IsNullOrEmpty(item.PassportNumber) && !item.KimlikNumber.Contains(".") && !item.PassportNumber.Contains("."))
                {

                    if (musteriDb.Any(x => x.KimlikNumber == item.KimlikNumber) || musteriDb.Any(x => x.PassportNumber == item.PassportNumber))
                    {
                        item.kbsReportState = KbsReportState.success;
                    }
                    else
                    {
                        item.kbsReportState = KbsReportState.error;
                    }


                }
                else if (item.KimlikBelgeTuru == KimlikBelgeTuru.TcOgrenci || item.KimlikBelgeTuru == KimlikBelgeTuru.TcOnly)
                {
                    if (item.KimlikNumber == null)
                    {
                        item.kbsReportState = KbsReportState.error;
                        continue;
                    }
                    if (musteriDb.Any(x => x.KimlikNumber == item.KimlikNumber))
                    {
                        item.kbsReportState = KbsReportState.success;
                    }
                    else
                    {
                        item.kbsReportState = KbsReportState.error;
                    }

                }
                else if (item.KimlikBelgeTuru == KimlikBelgeTuru.YabanciOgrenci || item.KimlikBelgeTuru == KimlikBelgeTuru.Pasaport)
                {
                    if (item.PassportNumber == null)
                    {
                        item.kbsReportState = KbsReportState.error;
                        continue;
                    }
                    if (musteriDb.Any(x => x.PassportNumber == item.PassportNumber))
                    {
                        item.kbsReportState = KbsReportState.success;
                    }
                    else
                    {
                        item.kbsReportState = KbsReportState.error;
                    }
                }
                else
                {
                    item.kbsReportState = KbsReportState.error;
                }

            }


            // Hides bookkeeping columns such as IDs, selection and send status, and makes every
            // other column visible. The VisibleIndex lines below look columns up by field name, so
            // each of those fields must exist in the bound type.
            gridControl1.DataSource = musteriView;
            foreach (GridColumn column in this.gridView1.Columns)
            {
                if (column.FieldName == "MusteriId"
                    || column.FieldName == "RezId"
                    || column.FieldName == "secili"
                    || column.FieldName == "OdaId"
                    || column.FieldName == "Durum"
                    || column.FieldName == "Sonuc"
                    || column.FieldName == "KbsCinBildirimDurumu"
                    || column.FieldName == "KbsCoutBildirimDurumu"
                    || column.FieldName == "MusteriKonaklamaEk"
                    || column.FieldName == "Plaka"
                    || column.FieldName == "UyrukIso"
                    || column.FieldName == "DogumTarihi"
                    || column.FieldName == "TcNo"
                )
                {
                    column.Visible = false;
                }
                else
                {
                    column.Visible = true;
                }
            }

            // Sets the display order of the key columns at fixed positions 1 to 12.
            gridView1.Columns["RezCintarih"].VisibleIndex = 1;
            gridView1.Columns["RezCouttarih"].VisibleIndex = 2;
            gridView1.Columns["OdaAdi"].VisibleIndex = 3;
            gridView1.Columns["Cinsiyet"].VisibleIndex = 4;
            gridView1.Columns["MusteriAd"].VisibleIndex = 5;
            gridView1.Columns["MusteriSoyadi"].VisibleIndex = 6;
            gridView1.Columns["KimlikBelgeTuru"].VisibleIndex = 7;
            gridView1.Columns["PassportNumber"].VisibleIndex = 8;
            gridView1.Columns["KimlikNumber"].VisibleIndex = 9;
            gridView1.Columns["DogumTarihiDate"].VisibleIndex = 10;
            gridView1.Columns["UyrukAdi"].VisibleIndex = 11;
            gridView1.Columns["DogumYeri"].VisibleIndex = 12;


            // The second pass runs the other way: each Jandarma entry is looked up in a freshly
            // loaded local list.
            var musteri2Db = jandarma.GetList(ReferenceId);
            var musteriView2 = kbsDb.MusteriListInhouse(ReferenceId);

            foreach (var item in musteri2Db)
            {
                // Passport is preferred when present and dot-free, otherwise the kimlik number is
                // used, and an entry with neither is an error. Unlike the first pass, a missing
                // match is a warning, which marks an entry the Jandarma list holds but no local
                // in-house guest matches.
                if (item.PassportNumber != null && !item.PassportNumber.Contains("."))
                {

                    if (musteriView2.Any(x => x.PassportNumber == item.PassportNumber))
                    {
                        item.kbsReportState = KbsReportState.success;
                    }
                    else
                    {
                        item.kbsReportState = KbsReportState.warning;
                    }
                }
                else if (item.KimlikNumber != null )
                {
                    if (musteriView2.Any(x => x.KimlikNumber == item.KimlikNumber))
                    {
                        item.kbsReportState = KbsReportState.success;
                    }
                    else
                    {
                        item.kbsReportState = KbsReportState.warning;
                    }
                }

                else
                {
                    item.kbsReportState = KbsReportState.error;
                }
             }

            // Setting the source to null first makes the grid rebind fully to the new list.
            gridControl2.DataSource = null;
            gridControl2.DataSource = musteri2Db;
            foreach (GridColumn column in this.gridView2.Columns)
            {
                if (column.FieldName == "MusteriId"
                    || column.FieldName == "RezId"
                    || column.FieldName == "secili"
                    || column.FieldName == "OdaId"
                    || column.FieldName == "Durum"
                    || column.FieldName == "Sonuc"
                    || column.FieldName == "KbsCinBildirimDurumu"
                    || column.FieldName == "KbsCoutBildirimDurumu"
                    || column.FieldName == "MusteriKonaklamaEk"
                    || column.FieldName == "Plaka"
                    || column.FieldName == "UyrukIso"
                    || column.FieldName == "DogumTarihi"
                    || column.FieldName == "TcNo"
                )
                {
                    column.Visible = false;
                }
                else
                {
                    column.Visible = true;
                }
            }
            this.gridView2.OptionsBehavior.Editable = false;
            gridView2.Columns["RezCintarih"].VisibleIndex = 1;
            gridView2.Columns["RezCouttarih"].VisibleIndex = 2;
            gridView2.Columns["OdaAdi"].VisibleIndex = 3;
            gridView2.Columns["Cinsiyet"].VisibleIndex = 4;
            gridView2.Columns["MusteriAd"].VisibleIndex = 5;
            gridView2.Columns["MusteriSoyadi"].VisibleIndex = 6;
            gridView2.Columns["KimlikBelgeTuru"].VisibleIndex = 7;
            gridView2.Columns["PassportNumber"].VisibleIndex = 8;
            gridView2.Columns["KimlikNumber"].VisibleIndex = 9;
            gridView2.Columns["DogumTarihiDate"].VisibleIndex = 10;
            gridView2.Columns["UyrukAdi"].VisibleIndex = 11;
            gridView2.Columns["DogumYeri"].VisibleIndex = 12;

            // Colours cells of the column named colkbsReportState with white text: orange for
            // warning, red for error, green for success. A null cell keeps the default colours.
            gridView2.RowCellStyle += (sender, eargs) => {
                if (eargs.Column.Name == "colkbsReportState")
                {
                    var obj = eargs.CellValue;
                    if (obj == null)
                        return;
                    if ((KbsReportState)eargs.CellValue == KbsReportState.warning)
                    {
                        eargs.Appearance.BackColor = Color.Orange;
                        eargs.Appearance.ForeColor = Color.White;
                    }
                    else if ((KbsReportState)eargs.CellValue == KbsReportState.error)
                    {
                        eargs.Appearance.BackColor = Color.Red;
                        eargs.Appearance.ForeColor = Color.White;
                    }
                    else if ((KbsReportState)eargs.CellValue == KbsReportState.success)
                    {
                        eargs.Appearance.BackColor = Color.Green;
                        eargs.Appearance.ForeColor = Color.White;
                    }
                }
            };
        }

        /// <summary>
        /// Sends the given guests through the handler for the configured system. Any value other
        /// than Polis or Jandarma, or any status other than Checkin or Checkout, does nothing.
        /// </summary>
        public void ControlTypeAndSend(List<MusteriView> musteriViewList, TipRezStatus tipRezStatus)
        {
            // The KIMLIK_BILDIRIM_SISTEMI row is expected to exist: without it FirstOrDefault
            // yields null, and reading Deger throws.
            var systemType = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI").FirstOrDefault().Deger;
            if (systemType == "Polis")
            {
                switch (tipRezStatus)
                {
                    case TipRezStatus.Checkin:
                        PolisCin(musteriViewList);
                        break;
                    case TipRezStatus.Checkout:
                        PolisCout(musteriViewList);
                        break;
                    default:
                        break;
                }
            }
            else if (systemType == "Jandarma")
            {
                switch (tipRezStatus)
                {
                    case TipRezStatus.Checkin:
                        JandarmaCin(musteriViewList);
                        break;
                    case TipRezStatus.Checkout:
                        JandarmaCout(musteriViewList);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the in-house report for the system named by the controlType field, not by the
        /// parameter ControlTypeAndSend reads; any other value does nothing.
        /// </summary>
        public void ControlTypeAndGetReport()
        {
            if (controlType == "Polis")
            {
                PolisInhouseReport();
            }
            else if (controlType == "Jandarma")
            {
                JandarmaInhouseReport();
            }
        }

        private void getReport_Click(object sender, EventArgs e)
        {
            ControlTypeAndGetReport();
        }

        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // The grid shows "&nbsp;" placeholders and all-zero ID numbers as empty cells.
            if (e.DisplayText == "&nbsp;")
            {
                e.DisplayText = "";
            }
            // Both checks match the whole display text, so values that merely contain these
            // strings are shown unchanged.
            if (e.DisplayText == "00000000000")
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// Ends every process named chromedriver that GetProcessesByName finds, not only ones
        /// started by this form. Kill throws if a process cannot be ended.
        /// </summary>
        public void ClearExisting()
        {
            string procName = "chromedriver";
            Process[] processes = Process.GetProcessesByName(procName);
            foreach (var process in processes)
            {
                process.Kill();
            }
        }

        /// <summary>
        /// Returns the ticked rows that can be sent, or null after showing a message when none
        /// qualify, so callers must check for null. A row qualifies when ignoreValidation is true
        /// or its MusteriKonaklamaEk is set. Otherwise its Sonuc gets a missing-ID note, which the
        /// refresh below makes visible.
        /// </summary>
        public List<MusteriView> CheckSelectedObjects(Velrevex.Base.Components.VelrevexGridControl gridControl, bool ignoreValidation = false)
        {
            List<int> selectedIndexes = new List<int>();
            // Row handles 0 to DataRowCount-1 cover the data rows in the view's current order, and
            // the same handles are passed to GetRow below. Only a boxed true in secili counts;
            // null or false is skipped.
            for (int i = 0; i < gridControl.gvListe.DataRowCount; i++)
            {
                var o = gridControl.gvListe.GetRowCellValue(i, "secili");
                if (o != null && o.Equals(true))
                {
                    selectedIndexes.Add(i);
                }

            }



            List<MusteriView> returnList = new List<MusteriView>();
            foreach (var x in selectedIndexes)
            {
                var row = gridControl.gvListe.GetRow(x) as MusteriView;
                if (ignoreValidation || row.MusteriKonaklamaEk != null)
                {
                    returnList.Add(row);
                }
                else
                {
                    row.Sonuc = "Kimlik Bilgileri Girilmemiş";
                }
            }
            gridControl.RefreshDataSource();
            // For example, three ticked rows with one lacking MusteriKonaklamaEk give a list of
            // two. If all ticked rows lack it, or no row is ticked, the code reaches the message
            // and returns null.
            if (returnList.Count() > 0)
            {
                return returnList;
            }
            UserMessages.MesajVer("Seçilen Misafirler Aktarılamadı. Misafir Kimlik Bilgilerinin Girildiğinden Emin Olunuz ve Tekrar Deneyiniz.");
            return null;
        }

        /// <summary>
        /// Check-in reads ticks from velrevexGridControl1 and check-out from velrevexGridControl2,
        /// both with validation on.
        /// </summary>
        private void sendBtn_Click(object sender, EventArgs e)
        {
            var list = CheckSelectedObjects(velrevexGridControl1);

            if (list != null)
            {
                ControlTypeAndSend(list, TipRezStatus.Checkin);
            }
        }

        private void coutBtn_Click(object sender, EventArgs e)
        {
            var list = CheckSelectedObjects(velrevexGridControl2);
            if (list != null)
            {
                ControlTypeAndSend(list, TipRezStatus.Checkout);
            }
        }


        #region direct selenium & police


        private void Process_Exited(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The executable and its request and response text files share one fixed folder. Files are
        /// told apart by the GeneratedKey prefix, so each run needs its own key to avoid reading
        /// another run's response.
        /// </summary>
        string ExePath
        {
            get
            {
                return "C:\\acucorp\\acucbl701\\acugt\\bin\\webdri.exe";
            }
        }
        string TxtPathRequest(string GeneratedKey)
        {
            return "C:\\acucorp\\acucbl701\\acugt\\bin\\" + GeneratedKey + "kisibilgi.txt";
        }
        string TxtPathResponse(string GeneratedKey)
        {
            return "C:\\acucorp\\acucbl701\\acugt\\bin\\" + GeneratedKey + "kisidonus.txt";
        }

        /// <summary>
        /// Builds the process without starting it; the key is its only argument, and
        /// EnableRaisingEvents is needed for Exited to be raised.
        /// </summary>
        Process SetProcessDetails(string GeneratedKey)
        {
            Process p = new Process();
            p.StartInfo.FileName = ExePath;
            p.StartInfo.Arguments = GeneratedKey;
            p.EnableRaisingEvents = true;
            return p;
        }

        /// <summary>
        /// Starts the executable and handles its result only when it exits, so this method returns
        /// before any status is saved. The handler changes cinList and velrevexGridControl1.
        /// </summary>
        public void CinProcess(string GeneratedKey)
        {
            Process p = SetProcessDetails(GeneratedKey);
            // Exited is raised on the form's UI thread.
            p.SynchronizingObject = this;
            p.Exited += (s, e) =>
            {
                // One param object is passed by ref to every save made while this response is
                // processed.
                IRenvivelParam param = new BasitParams();

                // With no response file, a message box is the only outcome and no guest is
                // changed.
                if (System.IO.File.Exists(TxtPathResponse(GeneratedKey)))
                {
                    string[] txtLines = System.IO.File.ReadAllLines(TxtPathResponse(GeneratedKey));
                    foreach (var line in txtLines)
                    {
                        // Each line is split on '|': index 21 holds the status code and index 23
                        // the MusteriKonaklamaEk id. A line therefore needs at least 24 fields and
                        // a numeric id, or the handler throws. Codes 2 and 4 count as success, 1
                        // and 3 as failures with different Sonuc notes, and any other code is
                        // skipped.
                        string[] splittedData = line.Split('|');
                        if (splittedData[21] == "2" || splittedData[21] == "4")
                        {

                            // Success is saved even when the guest is not in cinList. In that case
                            // FirstOrDefault gives null, and Remove returns false without changing
                            // the list.
                            var musteri = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;
                            musteri.KbsCinBildirimDurumu = KbsBildirimDurumu.Basarili;
                            musteri.IKaydetRun(ref param);
                            cinList.Remove(cinList.Where(x => x.MusteriId == musteri.Id).FirstOrDefault());

                            velrevexGridControl1.RefreshDataSource();
                        }
                        else if (splittedData[21] == "1")
                        {
                            // Failures are saved only for guests still in cinList. For example, a
                            // line with 1 at index 21 and 57 at index 23 marks guest 57 Hatali
                            // with the missing-data note, provided 57 is in cinList.
                            var musteriInfo = cinList.Where(x => x.MusteriId == Convert.ToInt32(splittedData[23])).FirstOrDefault();
                            if (musteriInfo != null)
                            {
                                var musteri = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;
                                musteri.KbsCinBildirimDurumu = KbsBildirimDurumu.Hatali;
                                musteri.IKaydetRun(ref param);
                                musteriInfo.Sonuc = "Misafirin Bilgileri Eksik veya Yanlış.";
                                velrevexGridControl1.RefreshDataSource();
                            }
                        }
                        else if (splittedData[21] == "3")
                        {
                            // Code 3 follows the same rule as code 1 but sets the
                            // connection-failure note instead.
                            var musteriInfo = cinList.Where(x => x.MusteriId == Convert.ToInt32(splittedData[23])).FirstOrDefault();
                            if (musteriInfo != null)
                            {
                                var musteri = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;
                                musteri.KbsCinBildirimDurumu = KbsBildirimDurumu.Hatali;
                                musteri.IKaydetRun(ref param);
                                musteriInfo.Sonuc = "Bağlantı Denemeleri Başarısız Oldu. Tekrar Deneyiniz.";
                                velrevexGridControl1.RefreshDataSource();
                            }
                        }

                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Bir Hata Oluştu. Response Dosyası Bulunamadı");
                }
            };
            p.Start();
        }
        #endregion
    }
}
