/*
 * Lists the reservations whose ids the form receives in a grid, then writes door cards for them
 * one after another. The constructor loads the reservations with their nights, rooms and guests,
 * sorts them by room code and turns each into a GeciciListem row for the grid. After Başlat starts
 * the timer, each tick reads the card on the reader through KaleKilitEntegrasyon and writes the
 * next reservation to it. sonKartId and aktifRezIndex carry the progress from one tick to the
 * next.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.KapiKilit.KaleKilit;
using Velrevex.Data.Model.Onburo;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmCokluKapiKart : BaseForm
    {
        VelrevexContext FormContext;
        List<Data.Model.Onburo.Rez> _RezListDb = new List<Data.Model.Onburo.Rez>();
        List<int?> _RezIdList;
        string[] cikacakKolonlar = { "No", "CinTarih", "CoutTarih" };
        List<GeciciListem> listem;
        Data.Model.Onburo.Rez globalRezim;
        /// <summary>
        /// The last card id read; a tick writes only when a different, non-empty id appears.
        /// </summary>
        string sonKartId = "";
        /// <summary>
        /// Counts the cards written so far; each reservation gets two, so the reservation used is
        /// aktifRezIndex / 2.
        /// </summary>
        int aktifRezIndex = 0;
        public FrmCokluKapiKart()
        {
            InitializeComponent();
        }
        public FrmCokluKapiKart(object RezIdList) : this()
        {
            FormContext = new VelrevexContext();
            // The `as` cast gives null if the argument is not a List<int?>.
            _RezIdList = RezIdList as List<int?>;
            listem = new List<GeciciListem>();
            // This async void call is not awaited, so the constructor returns and the grid fills
            // once the query finishes.
            GetRezListFromDB();

            baslatBtn.Click += BaslatBtn_Click;
            durdurBtn.Click += DurdurBtn_Click;
            timerim.Tick += Timerim_Tick;
            // The reader is polled every 3.5 seconds.
            timerim.Interval = 3500;
        }
        private void Timerim_Tick(object sender, EventArgs e)
        {
            KaleKilitEntegrasyon KapiEnt = new KaleKilitEntegrasyon();
            var result = KapiEnt.KartIdOku();
            // If the reader returns "", sonKartId keeps its old value. A card that is taken off
            // and put back is therefore not written again.
            if (sonKartId != result)
            {
                if (result != "")
                {
                    sonKartId = result;
                    if (KapiEnt.Control == 0)
                    {
                        // Worked example: indexes 0 and 1 use reservation 0, 2 and 3 use
                        // reservation 1, and 4 and 5 use reservation 2. With 3 reservations, index
                        // 6 gives 6 / 2 = 3, which is not below Count, so no more cards are
                        // written.
                        if (aktifRezIndex <= 1)
                        {
                            KapiEnt.KapiKilitYap(_RezListDb[0]);
                            aktifRezIndex++;
                        }
                        else if (aktifRezIndex >= 2 && aktifRezIndex / 2 < _RezListDb.Count)
                        {
                            KapiEnt.KapiKilitYap(_RezListDb[aktifRezIndex / 2]);
                            aktifRezIndex++;
                        }
                    }
                }
            }
        }
        private void DurdurBtn_Click(object sender, EventArgs e)
        {
            timerim.Stop();
            // Stopping also disposes the timer.
            timerim.Dispose();
        }

        private void BaslatBtn_Click(object sender, EventArgs e)
        {
            timerim.Start();
        }
        public async void GetRezListFromDB()
        {
            // Cards are written in this list's order, which is sorted by room code as the grid
            // shows rows. The Includes load the nights, rooms and guests that
            // the grid rows read.
            _RezListDb = await FormContext.Rez
                .Where(x => _RezIdList.Contains(x.Id))
                .Include(x => x.Gecelemeler)
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeMusteriler))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeMusteriler.Select(z => z.Musteri)))
                .Include(x => x.RezDetayEk)
                .Include(x => x.Gecelemeler.Select(y => y.Oda))
                .ToListAsync();
            // Sorting happens in memory because DefGeceleme is a method call on each loaded
            // reservation.
            _RezListDb = _RezListDb.OrderBy(s => s.DefGeceleme().Oda.Kodu).ToList();
            var siram = 1;
            foreach (var item in _RezListDb)
            {
                // Sira numbers the rows from 1 in sorted order. RezSahibi is the guest with
                // ColumnOrder 1 on the default night.
                listem.Add(new GeciciListem()
                {
                    Sira = siram,
                    CinSaat = item.RezDetayEk.CinSaat,
                    CoutSaat = item.RezDetayEk.CoutSaat,
                    CinTarih = item.CinTarih,
                    CoutTarih = item.CoutTarih,
                    OdaNo = item.DefGeceleme().Oda.Kodu,
                    RezNo = item.No,
                    RezSahibi = item.DefGeceleme().GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault().Musteri.Adsoyad,
                    Voucher = item.Voucher
                });
                siram++;

            }
            velrevexGridControl1.DataSource = listem;
            GridOzellikler();
        }
        private void GridOzellikler()
        {
            velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = true;
            // The columns are generated from GeciciListem's public properties.
            velrevexGridControl1.gvListe.PopulateColumns();

            velrevexGridControl1.gvListe.BestFitColumns();
        }


    }

    /// <summary>
    /// One flat grid row per reservation.
    /// </summary>
    internal class GeciciListem
    {

        public int Sira { get; set; }
        public int RezNo { get; set; }
        public string OdaNo { get; set; }
        public string Voucher { get; set; }
        public string RezSahibi { get; set; }
        public DateTime CinTarih { get; set; }
        public TimeSpan? CinSaat { get; set; }
        public DateTime CoutTarih { get; set; }
        public TimeSpan? CoutSaat { get; set; }
    }
}
