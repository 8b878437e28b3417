/*
 * Writes the listed in-house guests as pipe-separated lines to a Request.txt under a per-click
 * folder, then watches a shared Responses folder for the reply. One generated key ties together
 * the request folder, every request line and the response path, so the three steps must run in
 * this order with the same key. Once the reply is read, each line's codes decide whether the
 * matching MusteriKonaklamaEk record gets KbsCoutBildirimDurumu set to Basarili or Basarisiz. The
 * grids are then refreshed on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Threading;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraGrid.Columns;
using Velrevex.Report;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using HtmlAgilityPack;

namespace Velrevex.Onburo
{
    public partial class FrmKbsPolis : BaseForm
    {
        private void bt_gonder_Click(object sender, EventArgs e)
        {
            // The key is "ONPRC" plus the current tick count, so each click gets its own request
            // folder; it is also appended as the last field of every line.
            string generatedKey = "ONPRC" + DateTime.Now.Ticks;
            var lineStr = new List<string>();
            foreach(var inHouse in inhouseListForReport)
            {
                // Each line holds 23 fields in fixed order. Null values become empty fields, the
                // birth date uses the current culture's short date format, and fields 19 and 20
                // are always "0".
                lineStr.Add(inHouse.AksiyonTipi + "|" + inHouse.OdaTip + "|"  + inHouse.OdaTipi + "|"  + inHouse.TcKimlik + "|" 
                    + inHouse.Kimlik + "|" + inHouse.Pasaport + "|" + inHouse.YKimlik + "|" + inHouse.UyrukTipi + "|" + inHouse.Ad + "|"
                    + inHouse.Soyad + "|" + inHouse.DogumTarihiDate?.ToShortDateString() + "|" + inHouse.CinsiyetTipi + "|" 
                    + inHouse.UyrukKodu + "|" + inHouse.KvkkOnayTipi + "|" + inHouse.Telefon + "|" + inHouse.Tesisid.ToString() 
                    + "|" + inHouse.OdaKodu + "|" + inHouse.Yatak + "|" + inHouse.GuncellemeTipi + "|" + "0" + "|" + "0" + "|" + inHouse.MusteriId + "|" + generatedKey);
            }
            // SetPath must run before TxtSend, since File.WriteAllLines does not create missing
            // folders.
            SetPath(generatedKey);

            TxtSend(generatedKey, lineStr);

            ReadFile(generatedKey);
        }
        private void SetPath(string key)
        {
            var txtKbs = TxtPathBase(key);

            var txtPath = TxtPath();

            Directory.CreateDirectory(txtKbs);

            Directory.CreateDirectory(txtPath);
        }
        private string TxtPath()
        {
            // The root is the parent of the working directory, so a working directory of
            // C:\App\Bin gives C:\App\TXT.
            var txtUst = System.IO.Directory.GetParent(Environment.CurrentDirectory);
            string txtPath = txtUst + @"\TXT";
            return txtPath;
        }
        private string TxtPathBase(string key) => TxtPath() + @"\" + key + @"\KbsBildirim";
        private void TxtSend(string key,IEnumerable<string> list)
        {
            var txtPath = TxtPathBase(key);
            var file = txtPath + @"\Request.txt";
            // WriteAllLines replaces any earlier Request.txt, and an empty guest list gives an
            // empty file.
            File.WriteAllLines(file, list);
        }
        private void ReadFile(string generatedKey)
        {
            var responseFolderPath = TxtPath() + @"\Responses";
            Directory.CreateDirectory(responseFolderPath);
            // The watcher is held only by this local and by its handler. It is disposed once this
            // batch's response has been read.
            FileSystemWatcher watcher = new FileSystemWatcher(responseFolderPath);
            // IncludeSubdirectories lets a response written into a subfolder of Responses also
            // trigger the handler.
            watcher.IncludeSubdirectories = true;
            watcher.EnableRaisingEvents = true;
            int handled = 0;
            // Events are raised on a thread-pool thread, so the grid updates below are marshalled
            // to the UI thread.
            FileSystemEventHandler onResponse = (s, e) =>
            {
                // The watcher fires for any file or folder created under Responses, but this
                // always reads this batch's own Response.txt. It waits for a later event if that
                // file does not exist yet or cannot be read.
                string[] lines;
                try
                {
                    lines = File.ReadAllLines(TxtPathResponse(generatedKey));
                }
                catch (IOException)
                {
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    return;
                }
                // The flag is claimed only after a successful read, so a failed attempt leaves
                // later events free to retry. When Created and Changed fire together, only one of
                // them processes the lines.
                if (Interlocked.Exchange(ref handled, 1) == 1)
                    return;
                watcher.Dispose();

                // One parameter object is shared by reference across every save in this batch.
                IRenvivelParam parameter = new BasitParams();
                foreach (string line in lines)
                {
                    string[] splittedData = line.Split('|');

                    // Response lines are read by position, and field 21 holds the outcome code.
                    // Lines with codes other than 1, 2 or 3 are ignored.
                    if (splittedData[21] == "2" || splittedData[21] == "1")
                    {
                        if(splittedData[23].ToString() == "0")
                        {
                            if (string.IsNullOrEmpty(splittedData[3].ToString()))
                            {
                                // When field 3 is empty, the record is found by matching
                                // KimlikSeriNo to field 4, then marked Basarili and saved.
                                var musteri = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(x => x.KimlikSeriNo == splittedData[4].ToString()).Data;
                                musteri.KbsCoutBildirimDurumu = KbsBildirimDurumu.Basarili;
                                musteri.IKaydetRun(ref parameter);

                                BeginInvoke((Action)(() =>
                                {
                                    // The row to remove is taken from coutList by the saved
                                    // record's Id, and if none matches, Remove receives null.
                                    inhouseListForReport.Remove(coutList.Where(x => x.MusteriId == musteri.Id).FirstOrDefault());
                                    gridControl1.RefreshDataSource();
                                }));
                            }
                        }
                    }
                    else if(splittedData[21] == "3")
                    {
                        // For code 3, field 23 is read as the customer id, and rows not found in
                        // cinList are skipped without saving.
                        var inhouse = cinList.Where(x => x.MusteriId == Convert.ToInt32(splittedData[23])).FirstOrDefault();
                        if (inhouse != null)
                        {
                            var musteri = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(Convert.ToInt32(splittedData[23])).Data;
                            musteri.KbsCoutBildirimDurumu = KbsBildirimDurumu.Basarisiz;
                            musteri.IKaydetRun(ref parameter);
                            BeginInvoke((Action)(() =>
                            {
                                // Sonuc carries a retry message that is shown in
                                // velrevexGridControl1.
                                inhouse.Sonuc = "Bağlantı Denemeleri Başarısız Oldu. Tekrar Deneyiniz.";
                                velrevexGridControl1.RefreshDataSource();
                            }));
                        }
                    }
                   
                }
            };
            // Both events go to the same handler, because the response file may be created or
            // rewritten, and the Interlocked flag limits processing to one run.
            watcher.Created += onResponse;
            watcher.Changed += onResponse;
        }
    }
}
