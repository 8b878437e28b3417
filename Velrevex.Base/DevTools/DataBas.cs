/*
 * Generates test Rez records on demand: one button starts and stops a loop that, every 100–299 ms,
 * builds ten records from random dates, stay lengths, guest birth dates and Pansiyon, Acenta and
 * FiyatKonum ids, saves each through IKaydetRunAsync, and writes a numbered line per result into
 * the memo box. The random values live in shared fields that randomal refills before each record.
 * The click handler owns the CancellationTokenSource and the Task; the loop checks the token, and
 * stopping awaits the task.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools
{
    public partial class DataBas : DevExpress.XtraEditors.XtraUserControl, IRenvivelGrafikControl
    {
        /// <summary>
        /// One Random instance serves the batch delay, every date and length draw, and the
        /// GetRandom lookups.
        /// </summary>
        Random rand = new Random();
        /// <summary>
        /// True while a fill is running; the click handler reads it to choose between starting and
        /// stopping.
        /// </summary>
        bool basladi;

        private CancellationTokenSource ct;
        private Task DatabasTask;
        /// <summary>
        /// Count of result lines written, reset to 0 at each start, so line numbers restart at 1
        /// after every start.
        /// </summary>
        int rezadet = 0;
        //RANDOM DEGERLEME
        String simdi;
        DateTime bugun;
        int bugundencine;
        int gecelemesay;
        private DateTime start;
        int range;
        private DateTime ilkyas;
        private DateTime ikiyas;
        private int pansiyonno;
        private int acentano;
        private int konumno;
        //RANDOM DEGERLEME


        public Type VeriTipi { get; set; }
        public LinkIlist Glink { get; set; }
        public ISplitterItemRenvivel splitterItem1 { get; set; }
        public IRenvivelPredicate RamData { get; set; }
        public LinkIGraph LinkIGraph { get; set; }

        public DataBas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button stays disabled for the whole transition, so a second click cannot start a new
        /// run while the old one is still finishing.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {

            simpleButton1.Invoke((MethodInvoker)delegate { simpleButton1.Enabled = false; });

            if (!basladi)
            {
                ct = new CancellationTokenSource();
                // Not awaited, so the handler returns to the UI while the loop runs; the task is
                // kept so that stopping can await it.
                DatabasTask = DataDoldur(ct);

                basladi = true;
                simpleButton1.Invoke((MethodInvoker)delegate
                {
                    simpleButton1.Text = "Durdur";
                    memoEdit1.Text = DateTime.Now.ToString() + " baslatildi \r\n";
                });
            }
            else
            {
                if (DatabasTask != null)
                {
                    try
                    {
                        // The token is checked only at the top of DataDoldur's loop, so this await
                        // also waits for the current batch of ten to finish saving.
                        ct.Cancel();
                        await DatabasTask;
                    }
                    catch
                    {
                    }
                    DatabasTask = null;
                }
                basladi = false;

                memoEdit1.Invoke((MethodInvoker)delegate
                {
                    simpleButton1.Text = "Baslat";
                    memoEdit1.Text += DateTime.Now.ToString() + " durduruldu \r\n                              ";
                });

            }

            simpleButton1.Invoke((MethodInvoker)delegate { simpleButton1.Enabled = true; });
        }

        /// <summary>
        /// Each pass waits a random 100–299 ms, then calls RezAc ten times. Each call runs up to
        /// its save before the next call starts, and results are written in call order.
        /// </summary>
        private async Task DataDoldur(CancellationTokenSource ct)
        {
            rezadet = 0;
            randomal();

            while (!ct.Token.IsCancellationRequested)
            {
                try
                {
                    // Lets pending UI messages run before each pass.
                    Application.DoEvents();
                    int deltime = rand.Next(100, 300);
                    await Task.Delay(deltime);

                    var t1 = RezAc();
                    var t2 = RezAc();
                    var t3 = RezAc();
                    var t4 = RezAc();
                    var t5 = RezAc();
                    var t6 = RezAc();
                    var t7 = RezAc();
                    var t8 = RezAc();
                    var t9 = RezAc();
                    var t10 = RezAc();

                    ekranbas(await t1);
                    ekranbas(await t2);
                    ekranbas(await t3);
                    ekranbas(await t4);
                    ekranbas(await t5);
                    ekranbas(await t6);
                    ekranbas(await t7);
                    ekranbas(await t8);
                    ekranbas(await t9);
                    ekranbas(await t10);

                }
                catch (Exception)
                {

                    // A failure ends the loop and faults the task; the stop path discards it when
                    // it awaits.
                    throw;
                }
            }


        }

        /// <summary>
        /// Prepends the new line, so the newest result is at the top; Invoke runs the text change
        /// on the control's thread.
        /// </summary>
        private void ekranbas(string a)
        {
            rezadet++;

            memoEdit1.Invoke((MethodInvoker)delegate
            {
                memoEdit1.Text = rezadet + ".--" + DateTime.Now.ToLongTimeString() + a +
                                 "--Threads: \r\n" + memoEdit1.Text;
            });

            Application.DoEvents();


        }


        /// <summary>
        /// Refills every random field; the three ids come from GetRandom over non-deleted Pansiyon,
        /// Acenta and FiyatKonum records.
        /// </summary>
        public void randomal()
        {
            simdi = DateTime.Now.ToLongTimeString();

            bugun = OnburoParams.OnburoTarihi;
            // bugundencine falls in 0–69 days ahead and gecelemesay in 2–13 nights.
            bugundencine = rand.Next(0, 70);
            gecelemesay = rand.Next(2, 14);
            start = new DateTime(1955, 1, 1);
            // range is the number of days from 1 Jan 1955 to today.
            range = (DateTime.Today - start).Days;
            // The offset is a draw in 0..range-1, negated, minus 7000 more days; for example, a
            // draw of 1000 gives a date 8000 days before 1 Jan 1955.
            ilkyas = start.AddDays(rand.Next(range) * -1 - 7000);
            ikiyas = start.AddDays(rand.Next(range) * -1 - 7000);
   
            pansiyonno = Interface.Data.GetRandom<Pansiyon>(s => s.Silinmis == false, rand).Id;
            acentano = Interface.Data.GetRandom<Acenta>(s => s.Silinmis == false, rand).Id;
            konumno = Interface.Data.GetRandom<FiyatKonum>(s => s.Silinmis == false, rand).Id;

        }

        private async Task<string> RezAc()
        {
            randomal();

            // Draws of 54–69 fold to 0, so 17 of the 70 possible values put check-in on bugun; a
            // draw of 60 becomes a same-day arrival.
            if (bugundencine > 53) bugundencine = 0;

            // Check-in is bugun plus bugundencine days, and checkout is gecelemesay nights after
            // that; bugundencine 5 and gecelemesay 3 give days 5 and 8 after bugun. Both guest
            // names embed simdi.
            Rez _yeniRez = new Rez(bugun, bugun.AddDays(bugundencine), bugun.AddDays(bugundencine + gecelemesay), acentano,
                 "DataBas dan Otomatik basildi " + DateTime.Now.ToLongTimeString(),
                 DateTime.Now.ToLongTimeString(), new List<Velrevex.Data.Model.Onburo.adlar>
            {
                new Velrevex.Data.Model.Onburo.adlar
                    { adsoyad = "DBAD1" + simdi + " DBSOYAD1", dtarihi = ilkyas },
                new Velrevex.Data.Model.Onburo.adlar
                    { adsoyad = "DBAD2" + simdi + " DBSOYAD2", dtarihi = ikiyas }
            }, "", "", konumno, 1, "");
            IRenvivelParam renvivelParam = new BasitParams();

            _yeniRez.DefGeceleme().PansiyonId = pansiyonno;
            _yeniRez.SabitFiyat = true;
            // FirstOrDefault picks the first non-deleted Doviz with that Kodu.
            _yeniRez.DovizId = Interface.Data.ReadRam<Doviz>(x => x.Silinmis == false && x.Kodu == "99").FirstOrDefault()
                .Id;
            _yeniRez.GunlukTutar = 250;
            

            var donust = _yeniRez.IKaydetRunAsync();
            var sonuc = await donust;
            string prestr = "";

            if (bugundencine == 0)
            {
                prestr = " ***BUGUNE*****";
            }
            else
            {
                prestr = "  ----";
            }

            if (!sonuc) prestr = "      OLMADI----";

            return prestr + "REZ YENİ Id: " + _yeniRez.Id + " No:" + _yeniRez.No + "  CIN:" +
                   bugun.AddDays(bugundencine).Date.ToShortDateString() + " Gece:" + gecelemesay;

        }
    }
}
