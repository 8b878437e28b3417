/*
 * Builds a hotel status dashboard. It reads reservations, per-night stay rows, today's room rows
 * and today's transactions, then turns them into an occupancy grid, a room status grid, a recent
 * activity grid, a revenue grid and six charts. The work runs in two passes that must keep this
 * order: ekranYukle queries the data and fills the shared fields, then ekranupdate, queued with
 * BeginInvoke, turns those fields into grid rows and chart sources. Both passes filter by the
 * references picked in popRef through refKontrolRez and refKontrolOda, which build a per-form
 * cache in refCashle and keep it until the refresh button clears it. The first ekranupdate sets up
 * the grid columns and creates the charts, and later calls only swap data, as tracked by eskivar
 * and ChartObjectsIsCreated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

using DevExpress.Data;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;

using global::Velrevex.Base.Components;
using global::Velrevex.Base.DevTools;
using global::Velrevex.Base.DevTools.ChartManagerFolder;
using global::Velrevex.Base.Forms;

using global::Velrevex.Data.Model;
using global::Velrevex.Data.Model.Onburo;
using global::Velrevex.Data.Model.Ortak;

using global::Velrevex.Interface;

using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace Velrevex.Onburo
{
    public partial class FrmHotelStatus : BaseForm, IControlRenvivel
    {
        /// <summary>
        /// Only wires Load, Resize and the refresh click and primes the reference picker. No data
        /// is read here; the first load happens in FrmHotelStatus_Load after the form is shown.
        /// </summary>
        public FrmHotelStatus()
        {
            InitializeComponent();

            Load += FrmHotelStatus_Load;
            // Resize fires many times while the user drags the border, so ekranAyarla reruns at
            // each step, not only when the drag ends.
            Resize += FrmHotelStatus_ResizeEnd;
            btnRefresh.Click += BtnRefresh_Click;

            // Calls dsyukle<OnbReferans> on the picker here so its selection exists before
            // refKontrolRez, refKontrolOda or refCashle first call SeciliListeIdList during the
            // load.
            popRef.Properties.dsyukle<OnbReferans>();
        }

        #region fields

        object lockobject = new object();
        object lockobjectguncelle = new object();

        /// <summary>
        /// Reference dates set in ekranYukle as offsets of the BugunTarihi parameter: one day back,
        /// one day ahead and fifteen days ahead. refCashle reads dunDate and ilerikiDate, so they
        /// must be set before the first reference check runs.
        /// </summary>
        DateTime bugunDate;
        DateTime dunDate;
        DateTime yarinDate;
        DateTime ilerikiDate;
        bool ekranupdatebekliyor = false;
        /// <summary>
        /// Today's room rows from the room status query. ekranupdate reads them to count the room
        /// states and the distinct room total.
        /// </summary>
        DataSet gunOdaDurumDataSet = null;
        /// <summary>
        /// All reservation rows from sqlRezHazirla. The five lists below are cut from it by
        /// getRezOrtakListFiltre, with one ListeTipi each.
        /// </summary>
        List<Data.Model.Ortak.SqlRezOrtak> getSqlRezList = new List<Data.Model.Ortak.SqlRezOrtak>();
        /// <summary>
        /// GelenRez and GidenRez feed the Gerçekleşen C/in and C/out rows and the activity list.
        /// InhouseRez feeds the Inhouse row and the distribution charts, and gelecekRez and
        /// gidecekRez feed the two Beklenen rows.
        /// </summary>
        List<Data.Model.Ortak.SqlRezOrtak> GelenRez = new List<Data.Model.Ortak.SqlRezOrtak>();
        List<Data.Model.Ortak.SqlRezOrtak> GidenRez = new List<Data.Model.Ortak.SqlRezOrtak>();
        List<Data.Model.Ortak.SqlRezOrtak> InhouseRez = new List<Data.Model.Ortak.SqlRezOrtak>();
        List<Data.Model.Ortak.SqlRezOrtak> gelecekRez = new List<Data.Model.Ortak.SqlRezOrtak>();
        List<Data.Model.Ortak.SqlRezOrtak> gidecekRez = new List<Data.Model.Ortak.SqlRezOrtak>();
        /// <summary>
        /// Per-night rows from dunDate through ilerikiDate. The three day totals and the forecast
        /// list are all filtered from this single result in memory.
        /// </summary>
        List<Data.Model.Ortak.SqlCastOrtak> sqlOrtakCast = new List<Data.Model.Ortak.SqlCastOrtak>();
        List<Data.Model.Ortak.SqlCastOrtak> HaftalikcastRez = new List<Data.Model.Ortak.SqlCastOrtak>();

        /// <summary>
        /// Rows of the occupancy grid. ekranYukle replaces this with an empty list, and ekranupdate
        /// adds to its rows with +=. Each ekranupdate therefore needs a fresh ekranYukle before it,
        /// or the counts would double.
        /// </summary>
        BindingList<Doluluk> DolulukList;
        /// <summary>
        /// Day totals for yesterday, for today, and for today with revenue. Each holds at most one
        /// item, because its source is a single day grouped by that day.
        /// </summary>
        BindingList<Dagilimlar> getDetayGunDun;
        /// <summary>
        /// One item per in-house reservation that passed the reference filter. ekranupdate fills it
        /// and then groups it into the agency, country, market and pansiyon charts.
        /// </summary>
        BindingList<Dagilimlar> InhouseDetayList;
        BindingList<Dagilimlar> getDetayGunBugun;
        BindingList<Dagilimlar> getDetayGunTutar;
        /// <summary>
        /// Activity lines collected in ekranYukle from four sources: charges, check-ins and
        /// check-outs, extensions and room changes. ekranupdate sorts them and keeps fifty.
        /// </summary>
        BindingList<SonIslem> sonIslemler;
        /// <summary>
        /// Each open instance of this form keeps its own reference cache. Setting it to null
        /// forces refCashle to rebuild it on the next filter call.
        /// </summary>
        public FrmHotelStatus.RefCashModel getRefCashModel;
        /// <summary>
        /// Selected reference ids, read from popRef. An empty list means no reference filter. The
        /// list is read again only while it or the cache is null, so the refresh button sets both
        /// to null to pick up a changed selection.
        /// </summary>
        List<Int32> secRefList;



        /// <summary>
        /// Per-night rows from today through today plus fifteen. They feed the day forecast chart
        /// and the agency forecast chart.
        /// </summary>
        List<SqlCastOrtak> detayForecastileri = new List<SqlCastOrtak>();

        /// <summary>
        /// Stays false until the first ekranupdate has created the charts and placed them. After
        /// that, only their data sources are replaced.
        /// </summary>
        bool ChartObjectsIsCreated = false;

        /// <summary>
        /// Chart managers for the four in-house distribution panels and the two forecast tabs. They
        /// are created with the form, and each is placed into its group or tab once.
        /// </summary>
        ChartManagerBase getAcentaChart = new RenvivelBarChartManager();
        ChartManagerBase getUlkeChart = new RenvivelPieChartManager();
        ChartManagerBase getPazarChart = new RenvivelPieChartManager();
        ChartManagerBase getDetayGunChart = new RenvivelBarChartManager();
        ChartManagerBase getDetayAcentaChart = new RenvivelBarChartManager();
        ChartManagerBase getPansiyonChart = new RenvivelPieChartManager();

        /// <summary>
        /// Stays false until the first ekranupdate finishes. While it is false, each grid gets its
        /// columns, captions and format rules after binding; later calls only rebind the data.
        /// </summary>
        bool eskivar = false;

        public class DatGeldiEventArgs : EventArgs
        {
            public bool eskivar { get; set; }
        }

        /// <summary>
        /// One row of a distribution or a day total. Which name field is filled depends on the
        /// grouping that built the row; the other name fields stay null.
        /// </summary>
        public class Dagilimlar
        {
            public DateTime Tarih { get; set; }
            public string GunAy { get; set; }
            public string AcentaAdi { get; set; }
            public string UlkeAdi { get; set; }
            public string PazarAdi { get; set; }
            public string PansiyonAdi { get; set; }
            public int Oda { get; set; }
            public int Pax { get; set; }
            public int Chi { get; set; }
            public int Fre { get; set; }
            public int Beb { get; set; }
            public double Tutar { get; set; }
        }

        /// <summary>
        /// Row kinds of the occupancy grid. When every kind has data, rows are added in this
        /// numeric order, because the blocks in ekranupdate run in the same order.
        /// </summary>
        public enum Doluluktip
        {
            GunBaslangic = 1,
            GerceklesenCin = 2,
            GerceklesenCout = 3,
            Inhouse = 4,
            BeklenenCin = 5,
            BeklenenCout = 6,
            Gunsonu = 7
        }

        /// <summary>
        /// One occupancy grid row: room and guest counts for one Doluluktip, plus Oran, the room
        /// count as a percent of the ready rooms.
        /// </summary>
        public class Doluluk
        {
            public Doluluktip Doluluktip { get; set; }
            public string Tip { get; set; }
            public int Oda { get; set; }
            public int Pax { get; set; }
            public int Chi { get; set; }
            public int Fre { get; set; }
            public int Beb { get; set; }
            /// <summary>
            /// Sum of the four guest counts, shown as the Toplam Pax column. For example, Pax 40,
            /// Chi 6, Fre 2 and Beb 1 give 49.
            /// </summary>
            public int Tpax
            {
                get
                {
                    return Pax + Chi + Fre + Beb;
                }
            }
            public double Oran { get; set; }
        }

        /// <summary>
        /// Row kinds of the room status grid. ToplamOda and ArizaliOda are appended after the room
        /// loop; the other kinds get a row only when some room matches them.
        /// </summary>
        public enum OdaDurumTip
        {
            BosTemiz = 1,
            BosKirli = 2,
            ArizaliOda = 3,
            BlokajliTemiz = 4,
            BlokajliKirli = 5,
            BlokajlsizGiris = 6,
            DoluKirli = 7,
            ToplamOda = 8,
            DoluTemiz = 9,
            ToplamDolu = 10
        }

        /// <summary>
        /// One room status grid row: a label and the number of rooms counted under one OdaDurumTip.
        /// </summary>
        public class OdaDurum
        {
            public OdaDurumTip OdaDurumTip { get; set; }
            public string Durum { get; set; }
            public int Adet { get; set; }
        }

        /// <summary>
        /// Kind tag on a revenue grid row. The grid hides this column after the first setup.
        /// </summary>
        public enum FiyatTip
        {
            Toplam = 1,
            OdaOrt = 2,
            PaxOrt = 3
        }

        public class GunFiyat
        {
            public FiyatTip FiyatTip { get; set; }
            public string Durum { get; set; }

            public double Tutar{ get; set; }
        }

        /// <summary>
        /// One line of the activity grid. Zaman holds short time text rather than a DateTime, so
        /// the later sort compares strings.
        /// </summary>
        public class SonIslem
        {
            public string Zaman { get; set; }
            public string IslemTipi { get; set; }
            public string Oda { get; set; }
            public string Aciklama { get; set; }
        }

        #endregion
        #region buttons
        /// <summary>
        /// Clears the reference cache and the stored selection, so the next reference check
        /// rebuilds both from the current popRef choice and the dates. It then reloads the data
        /// behind a wait screen.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {

            getRefCashModel = null;
            secRefList = null;
            // The wait screen covers only the synchronous part of EkranUpdate. The grid and chart
            // rebuild is queued by BeginInvoke, so it runs after CloseForm, once this handler
            // returns.
            SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true);
            EkranUpdate();
            SplashScreenManager.CloseForm();
        }





        #endregion
        /// <summary>
        /// Reloads the data on the calling thread, then queues ekranupdate so the grids and charts
        /// repaint after the current message. ekranYukle has to come first because ekranupdate
        /// reads, and adds to, the fields that ekranYukle resets.
        /// </summary>
        public void EkranUpdate()
        {

            ekranYukle();
            BeginInvoke((MethodInvoker)(() =>
            {
                ekranupdate();
            }));
        }


        public void GrafikUpdate()
        {
        }





        private void FrmHotelStatus_ResizeEnd(object sender, EventArgs e)
        {
            ekranAyarla();

        }

        /// <summary>
        /// Splits the form into three vertical bands and sets fixed panel widths from the form's
        /// outer Height and Width, with integer division throughout.
        /// </summary>
        private void ekranAyarla()
        {
            var getHeight = this.Height;
            var getWidth = this.Width;
            // Example: a Height of 818 gives 272 for each of the two upper bands and 818 - 544 =
            // 274 for the forecast band, so any remainder goes to the bottom band.
            var sanalBoyut = (getHeight / 3);
            isleket1.Height = sanalBoyut;
            iskelet2.Height = sanalBoyut;
            iskelet3.Height = getHeight - (sanalBoyut * 2);

            // Example: a Width of 1046 gives 261 for each of the four distribution panels and 348
            // for the room status and activity panels. The occupancy panel fills whatever width is
            // left.
            var solwidth = (getWidth / 4);
            isleket2_grup1.Width = solwidth;
            isleket2_grup2.Width = solwidth;
            isleket2_grup3.Width = solwidth;
            isleket2_grup4.Width = solwidth;
            isleket1_grup2.Width = getWidth / 3;
            isleket1_grup3.Width = getWidth / 3;



        }

        /// <summary>
        /// Hides the refresh button, then runs the same load-then-update sequence as EkranUpdate.
        /// The button and the loading label are switched back only inside the queued call.
        /// </summary>
        private async void FrmHotelStatus_Load(object sender, EventArgs e)
        {
            btnRefresh.Visible = false;
            // The short delay lets the form first appear before the data load below runs on the
            // UI thread, which ekranYukle needs as it reads the combo and the reference selection.
            await System.Threading.Tasks.Task.Delay(1);


            ekranYukle();
            BeginInvoke((MethodInvoker)(() =>
            {
                ekranupdate();

                // Runs inside the queued call, so the button reappears only after the grids and
                // charts are filled. No refresh can start during the first load.
                btnRefresh.Visible = true;
                velrevexLabel3.Visible =false;
            }));
        }

        /// <summary>
        /// Runs every query and fills the shared fields that ekranupdate turns into rows. It resets
        /// DolulukList and InhouseDetayList to empty lists, so it must precede each ekranupdate.
        /// </summary>
        void ekranYukle()
        {
            getSqlRezList = SQLRezIslemler.readQueryToClass<Data.Model.Ortak.SqlRezOrtak>(SQLRezIslemler.sqlRezHazirla());

            // Compares the combo text with Dahil. Any other text, including the default Hariç,
            // keeps rooms flagged hayali out of the room counts. Guest counts are summed in either
            // case.
            var hayaliDahil = cmbHayali.Text =="Dahil" ? true : false;


            // Every other date below is an offset of this parameter value. Together with today,
            // ilerikiDate spans sixteen calendar days.
            bugunDate = EnumValues.GetParam<DateTime>(OnbParamTip.BugunTarihi);
            yarinDate = bugunDate.AddDays(1);
            dunDate = bugunDate.AddDays(-1);
            ilerikiDate = bugunDate.AddDays(15);



            InhouseDetayList = new BindingList<Dagilimlar>();
            //Doluluk  Tablosu 
            DolulukList = new BindingList<Doluluk>();


            // One query bounded by dunDate and ilerikiDate. The yesterday, today and revenue
            // totals and detayForecastileri are all filtered from its result in memory.
            sqlOrtakCast = SQLRezIslemler.readQueryToClass<Data.Model.Ortak.SqlCastOrtak>(SQLRezIslemler.sqlCastHazirla(dunDate, ilerikiDate));
            #region sqlCast
            


            var getsqlCastDun = sqlOrtakCast.Where(s => s.geceleme_gun == dunDate);
            // Filters yesterday's nights by reference, then groups by that single date, which
            // gives zero or one item. Example: two rows with 1 and 2 rooms, the second in a hayali
            // room, give Oda 1 under Hariç and 3 under Dahil, while Pax adds both rows either way.
            getDetayGunDun = new BindingList<Dagilimlar>(
            
              getsqlCastDun.Where(s => refKontrolRez(s.RezId)).GroupBy(s => new { s.geceleme_gun })
                           .Select(s => new Dagilimlar
                           {

                               Oda = s.Sum(x => (hayaliDahil || !Convert.ToBoolean(x.oda_hayali) ? x.geceleme_odasayisi : 0)),
                               Pax = s.Sum(x => x.geceleme_pax),
                               Chi = s.Sum(x => x.geceleme_chi),
                               Fre = s.Sum(x => x.geceleme_fre),
                               Beb = s.Sum(x => x.geceleme_beb)
                           }).ToList()
                           )
                ;


            #endregion
            #region gelenrez list
            // Splits the reservation rows into the five lists. Reference filtering is not done
            // here; it happens later, wherever each list is read.
            GelenRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.GelenRez);
            GidenRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.GidenRez);
            InhouseRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.Inhouse);
            gelecekRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.Gelecek);
            gidecekRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.Giden);


            #endregion


            // Same shape as yesterday's total, but for today. ekranupdate shows it as the Beklenen
            // Gun Sonu row.
            var getsqlCastBugun = sqlOrtakCast.Where(s => s.geceleme_gun == bugunDate);
            getDetayGunBugun = new BindingList<Dagilimlar>(

              getsqlCastBugun.Where(s => refKontrolRez(s.RezId)).GroupBy(s => new { s.geceleme_gun })
                           .Select(s => new Dagilimlar
                           {

                               Oda = s.Sum(x => (hayaliDahil || !Convert.ToBoolean(x.oda_hayali) ? x.geceleme_odasayisi : 0)),
                               Pax = s.Sum(x => x.geceleme_pax),
                               Chi = s.Sum(x => x.geceleme_chi),
                               Fre = s.Sum(x => x.geceleme_fre),
                               Beb = s.Sum(x => x.geceleme_beb)
                           }).ToList()
                           )
;








            // Starts from every non-deleted room with hayali false and left joins today's night,
            // its reservation and its cleanliness. A room with no stay today still gives a row,
            // with a null geceleme_id. A room can give several rows if several nights match, which
            // is why ToplamOda later counts distinct ids. Only non-cancelled, non-Deneme
            // reservations of type Rez for company Sid take part in the join.
            gunOdaDurumDataSet = SQLRezIslemler.readQueryToDataset("select od.id as oda_id,od.hayali as oda_hayali ,odtem.temiz as odatemiz_temiz ,gec.id as geceleme_id,re.id as rez_id,gec.gun as geceleme_gun,re.couttarih as rez_cout,re.status as rez_status from oda od left join geceleme gec on gec.odaid = od.id and gec.silinmis = false and gec.gun = '" + bugunDate.ToString("yyyy-MM-dd") + "' left join rez re on gec.rezid = re.id and re.silinmis = false and re.sirketid =" + OnburoParams.Sid.ToString() + " and re.turu =" + ((Int32)RezTuru.Rez).ToString() + " and re.tipi !=" + ((Int32)TipRezTipi.Deneme).ToString() + " and re.status != " + ((Int32)TipRezStatus.Iptal).ToString() + " left join odaok odok on odok.id = od.odaokid left join odatemiz odtem on odtem.id = od.odatemizid left join odaservis odser on odser.id = od.odaservisid left join rezdetayek r on r.id = re.id where od.silinmis = false and od.hayali = false");

            // Today's total again, this time also summing hrk_tutar as Tutar. The revenue grid
            // reads only this list.
            var getsqlCastTutar = sqlOrtakCast.Where(s => s.geceleme_gun == bugunDate);
            getDetayGunTutar = new BindingList<Dagilimlar>(

              getsqlCastTutar.Where(s => refKontrolRez(s.RezId)).GroupBy(s => new { s.geceleme_gun })
                           .Select(s => new Dagilimlar
                           {

                               Oda = s.Sum(x => (hayaliDahil || !Convert.ToBoolean(x.oda_hayali) ? x.geceleme_odasayisi : 0)),
                               Pax = s.Sum(x => x.geceleme_pax),
                               Chi = s.Sum(x => x.geceleme_chi),
                               Fre = s.Sum(x => x.geceleme_fre),
                               Beb = s.Sum(x => x.geceleme_beb),
                               Tutar = s.Sum(x => (double)x.hrk_tutar)
                           }).ToList()
                           )
;

            // Inclusive at both ends, so with nights on every day the forecast shows sixteen
            // dates.
            detayForecastileri = sqlOrtakCast.Where(s => s.geceleme_gun >= bugunDate && s.geceleme_gun <= ilerikiDate).ToList();


            sonIslemler = new BindingList<SonIslem>();

            // Reads up to fifty of today's charge rows, newest first, leaving out the check-in,
            // transfer and check-out kinds. Unlike the other activity sources, these rows are not
            // passed through refKontrolRez.
            var checkIslemler = SQLRezIslemler.readQueryToDataset("select hrk.tutar as hrk_tutar,depkod.adi as depkod_adi, hrk.tutardv as hrk_tutardv ,hrk.silinmis as hrk_silinmis,hrk.guncellemetarihi as hrk_guncellemetarihi  ,oda.adi as oda_adi,doviz.adi as doviz_adi from hrk  inner join depkod on depkod.id = hrk.depkodid  inner join doviz on doviz.id = hrk.dovizid  inner join folio on folio.id = hrk.folioid  inner join rez on rez.id = folio.rezid  inner join geceleme on geceleme.rezid = rez.id   inner join oda on oda.id = geceleme.odaid  where geceleme.gun = '1900-01-01' and geceleme.silinmis = false and  hrk.tarih = '" + bugunDate.ToString("yyyy-MM-dd") + "' and hrk.islemtipi not in (" + ((Int32)TipHrkIslemTip.CheckIn).ToString() + ", " + ((Int32)TipHrkIslemTip.Transfer).ToString() + ", " + ((Int32)TipHrkIslemTip.CheckOut).ToString() + ") order by hrk.guncellemetarihi desc limit 50");
            foreach (DataRow dr in checkIslemler.Tables[0].Rows)
            {
                SonIslem siekle = new SonIslem();
                // A charge with hrk_silinmis set is listed as Çek Silme; any other charge is
                // listed as Çek İşlem.
                siekle.IslemTipi = Convert.ToBoolean(dr["hrk_silinmis"]) == true ? "Çek Silme" : "Çek İşlem";
                siekle.Oda = dr["oda_adi"] != null ? dr["oda_adi"].ToString() : "";
                siekle.Zaman = Convert.ToDateTime(dr["hrk_guncellemetarihi"]).ToShortTimeString();
                siekle.Aciklama = "Departman: " + (dr["depkod_adi"]?.ToString() != null ? dr["depkod_adi"].ToString() : "") + "  Tutar: " + dr["hrk_tutardv"].ToString() + " " + dr["doviz_adi"].ToString();
                sonIslemler.Add(siekle);
            }

            // Takes the first fifty arrivals before applying the reference filter. With a filter
            // active, fewer than fifty may be added.
            foreach (var checkinck in GelenRez.Take(50))
            {
                if (!refKontrolRez(checkinck.RezId)) continue;
                sonIslemler.Add(new SonIslem
                {

                    IslemTipi = "C/In",
                    Oda = checkinck.oda_kodu,
                    Zaman = checkinck.rez_guncellemetarihi.ToShortTimeString(),
                    Aciklama = "Misafir: " + checkinck.musteri_ad + " " + checkinck.musteri_soyadi + "  Konaklama: " + checkinck.rez_cintarih.ToShortDateString() + " / " + checkinck.rez_couttarih.ToShortDateString()

                });
            }
            // Same as the arrival loop, for departures listed as C/Out.
            foreach (var checkcout in GidenRez.Take(50))
            {
                if (!refKontrolRez(checkcout.RezId)) continue;
                sonIslemler.Add(new SonIslem
                {

                    IslemTipi = "C/Out",
                    Oda = checkcout.oda_kodu,
                    Zaman = checkcout.rez_guncellemetarihi.ToShortTimeString(),
                    Aciklama = "Misafir: " + checkcout.musteri_ad + " " + checkcout.musteri_soyadi + "  Konaklama: " + checkcout.rez_cintarih.ToShortDateString() + " / " + checkcout.rez_couttarih.ToShortDateString()

                });
            }

            // Stay extensions dated today, up to fifty. Each is checked against the reference
            // filter by its reservation id before it is added.
            var odauzatmaIslemler = SQLRezIslemler.readQueryToDataset(" select odauzatma.rezid as odauzatma_rezid, oda.kodu as oda_kodu,odauzatma.guncellemetarihi as zaman,odauzatma.eskitarih as odauzatma_eskitarih,odauzatma.yenitarih as odauzatma_yenitarih from odauzatma  inner join geceleme on geceleme.rezid = odauzatma.rezid inner join oda on oda.id = geceleme.odaid where geceleme.gun = '1900-01-01' and geceleme.silinmis = false and odauzatma.tarih = '" + bugunDate.ToString("yyyy-MM-dd") + "' order by odauzatma.guncellemetarihi desc limit 50");
            foreach (DataRow dr in odauzatmaIslemler.Tables[0].Rows)
            {
                if (!refKontrolRez(Convert.ToInt32(dr["odauzatma_rezid"]))) continue;
                sonIslemler.Add(new SonIslem
                {

                    IslemTipi = "Uzatma",
                    Oda = dr["oda_kodu"] != null ? dr["oda_kodu"].ToString() : "",
                    Zaman = Convert.ToDateTime(dr["zaman"]).ToShortTimeString(),
                    Aciklama = "Eski Tarih: " + Convert.ToDateTime(dr["odauzatma_eskitarih"]).ToShortDateString() + "  Yeni Tarih: " + Convert.ToDateTime(dr["odauzatma_yenitarih"]).ToShortDateString()
                });
            }


            // Room changes dated today. o1 is the room on the reservation's joined night, and o2
            // and o3 are the old and new rooms of the change.
            var odadegisimips = SQLRezIslemler.readQueryToDataset("select odadegisim.rezid as odadegisim_rezid, o1.kodu as oda_kodu, odadegisim.guncellemetarihi as zaman, o2.kodu as eskioda, o3.kodu as yenioda  from odadegisim inner join geceleme on geceleme.rezid = odadegisim.rezid inner join oda o1 on o1.id = geceleme.odaid inner join oda o2 on o2.id = odadegisim.odaid inner join oda o3 on o3.id = odadegisim.yeniodaid where geceleme.gun = '1900-01-01' and geceleme.silinmis = false and odadegisim.tarih = ' " + bugunDate.ToString("yyyy-MM-dd") + "' order by odadegisim.guncellemetarihi desc limit 50");
            foreach (DataRow dr in odadegisimips.Tables[0].Rows)
            {
                if (!refKontrolRez(Convert.ToInt32(dr["odadegisim_rezid"]))) continue;
                sonIslemler.Add(new SonIslem
                {

                    IslemTipi = "Oda Değişim",
                    Oda = dr["oda_kodu"] != null ? dr["oda_kodu"].ToString() : "",
                    Zaman = Convert.ToDateTime(dr["zaman"]).ToShortTimeString(),
                    Aciklama = "Eski Oda: " + (dr["eskioda"]?.ToString() ?? "") + "  Yeni Oda: " + (dr["yenioda"]?.ToString() ?? "")
                });
            }




        }

     



        /// <summary>
        /// Builds year-month-day text without zero padding, so month 3 and day 5 become Y-3-5. It
        /// is used only for the ready-room query.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return  getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }

        /// <summary>
        /// Turns the fields filled by ekranYukle into grid rows and chart data, in this order:
        /// occupancy grid, distribution and forecast charts, room status grid, activity grid, and
        /// revenue grid. It reads the hayali combo again on its own.
        /// </summary>
        private void ekranupdate()
        {

            var hayaliDahil = cmbHayali.Text == "Dahil" ? true : false;
            #region Doluluk Bilgisi

            #region doluluk grid forecast
            #region toplam oda 

            // Ready rooms for OnburoTarihi, with the same date as both bounds. The unaliased
            // sum(haziroda) is read below by the column name "sum".
            var hazirrestoranodasi = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select tarih,sum(haziroda),sum(haziryatak) as haziryatak  from satisahaziroda s where s.tarih BETWEEN '" + getDateSql(OnburoParams.OnburoTarihi) + "' and '" + getDateSql(OnburoParams.OnburoTarihi) + "' group  by 1").Tables[0];

            // This total is the divisor for every Oran. With no rows it is 0, and each Oran
            // becomes 0 instead of being divided.
            var toplamoda = hazirrestoranodasi.AsEnumerable().Sum(x => x.Field<decimal>("sum"));

            #endregion
            #region geceleme grid

            // Each occupancy block follows one pattern: find the row of its Doluluktip in
            // DolulukList, add that row on first use, then add each passing item's counts. If no
            // item passes, no row is added, and Oran is set on a detached object that the grid
            // never shows.
            var dunsayisisi = new Doluluk();
            foreach (var items in getDetayGunDun)
            {
                dunsayisisi = DolulukList.Where(s => s.Doluluktip == Doluluktip.GunBaslangic).FirstOrDefault();
                if (dunsayisisi == null)
                {
                    dunsayisisi = new Doluluk();
                    DolulukList.Add(dunsayisisi);
                }
                dunsayisisi.Doluluktip = Doluluktip.GunBaslangic;
                dunsayisisi.Tip = "Gün Başlangıç Doluluk";
                #region fill
                dunsayisisi.Oda += items.Oda;
                dunsayisisi.Pax +=  items.Pax;
                dunsayisisi.Chi +=  items.Chi;
                dunsayisisi.Fre +=  items.Fre;
                dunsayisisi.Beb +=  items.Beb;
                #endregion
            }
            // Percent of ready rooms, rounded to two places with midpoints away from zero. For
            // example, Oda 37 over 150 rooms gives 24.666…, shown as 24.67.
            dunsayisisi.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisisi.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);

            #endregion
            #region Gerceklesen CheckIn grid

            // Gerçekleşen C/in sums the arrivals that pass the reference filter. The C/out,
            // Inhouse and two Beklenen blocks that follow repeat this with their own list and
            // type.
            var dunsayisigerceklesencin = new Doluluk();
            foreach (var rezitems in GelenRez)
            {
                if (!refKontrolRez(rezitems.RezId)) continue;

                dunsayisigerceklesencin= DolulukList.Where(s => s.Doluluktip == Doluluktip.GerceklesenCin).FirstOrDefault();
                if (dunsayisigerceklesencin == null)
                {
                    dunsayisigerceklesencin = new Doluluk();
                    DolulukList.Add(dunsayisigerceklesencin);
                }
                dunsayisigerceklesencin.Doluluktip = Doluluktip.GerceklesenCin;
                dunsayisigerceklesencin.Tip = "Gerçekleşen C/in";
                #region fill
               
                // Same hayali rule as the day totals: a room flagged hayali adds to Oda only under
                // Dahil, while its guests always add.
                dunsayisigerceklesencin.Oda += (hayaliDahil || !Convert.ToBoolean(rezitems.oda_hayali) ? rezitems.geceleme_odasayisi : 0);
                dunsayisigerceklesencin.Pax += rezitems.geceleme_pax;
                dunsayisigerceklesencin.Chi += rezitems.geceleme_chi;
                dunsayisigerceklesencin.Fre += rezitems.geceleme_fre;
                dunsayisigerceklesencin.Beb += rezitems.geceleme_beb;
                #endregion
            }
            dunsayisigerceklesencin.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisigerceklesencin.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);
            #endregion
            #region Gerceklesen Checkout grid

            var dunsayisiGerceklesencout = new Doluluk();
            foreach (var rezitems in GidenRez)
            {
                if (!refKontrolRez(rezitems.RezId)) continue;

                dunsayisiGerceklesencout= DolulukList.Where(s => s.Doluluktip == Doluluktip.GerceklesenCout).FirstOrDefault();
                if (dunsayisiGerceklesencout == null)
                {
                    dunsayisiGerceklesencout = new Doluluk();
                    DolulukList.Add(dunsayisiGerceklesencout);
                }
                dunsayisiGerceklesencout.Doluluktip = Doluluktip.GerceklesenCout;
                dunsayisiGerceklesencout.Tip = "Gerçekleşen C/out";
                #region fill
                dunsayisiGerceklesencout.Oda +=  (hayaliDahil || !Convert.ToBoolean(rezitems.oda_hayali) ? rezitems.geceleme_odasayisi : 0);
                dunsayisiGerceklesencout.Pax += rezitems.geceleme_pax;
                dunsayisiGerceklesencout.Chi += rezitems.geceleme_chi;
                dunsayisiGerceklesencout.Fre += rezitems.geceleme_fre;
                dunsayisiGerceklesencout.Beb += rezitems.geceleme_beb;
                #endregion
            }
            dunsayisiGerceklesencout.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisiGerceklesencout.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);
            #endregion
            #region inhouse rezler 

            // Besides adding to the Inhouse row, this loop also builds InhouseDetayList, the only
            // input of the four distribution charts.
            var dunsayisiinhouserezler = new Doluluk();
            foreach (var rezitems in InhouseRez)
            {
                if (!refKontrolRez(rezitems.RezId)) continue;

                dunsayisiinhouserezler = DolulukList.Where(s => s.Doluluktip == Doluluktip.Inhouse).FirstOrDefault();
                if (dunsayisiinhouserezler == null)
                {
                    dunsayisiinhouserezler = new Doluluk();
                    DolulukList.Add(dunsayisiinhouserezler);
                }
                dunsayisiinhouserezler.Doluluktip = Doluluktip.Inhouse;
                dunsayisiinhouserezler.Tip = "Inhouse";
                #region fill
                dunsayisiinhouserezler.Oda += (hayaliDahil || !Convert.ToBoolean(rezitems.oda_hayali) ? rezitems.geceleme_odasayisi : 0);
                dunsayisiinhouserezler.Pax += rezitems.geceleme_pax;
                dunsayisiinhouserezler.Chi += rezitems.geceleme_chi;
                dunsayisiinhouserezler.Fre += rezitems.geceleme_fre;
                dunsayisiinhouserezler.Beb += rezitems.geceleme_beb;
                // Each passing in-house reservation becomes one detail row. Its Oda follows the
                // hayali rule, so the charts count rooms the same way as the grid.
                var inhousetablo = new Dagilimlar();
                inhousetablo.Tarih = bugunDate;
                inhousetablo.AcentaAdi = rezitems.acenta_adi;
                inhousetablo.PazarAdi = rezitems.pazar_adi;
                inhousetablo.UlkeAdi = rezitems.ulke_adi;
                inhousetablo.PansiyonAdi = rezitems.pansiyon_adi;
                inhousetablo.Oda = (hayaliDahil || !Convert.ToBoolean(rezitems.oda_hayali) ? rezitems.geceleme_odasayisi : 0);
                inhousetablo.Pax = rezitems.geceleme_pax;
                inhousetablo.Chi = rezitems.geceleme_chi;
                inhousetablo.Fre = rezitems.geceleme_fre;
                inhousetablo.Beb = rezitems.geceleme_beb;
                InhouseDetayList.Add(inhousetablo);
                #endregion
            }
            dunsayisiinhouserezler.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisiinhouserezler.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);
            #endregion
            #region Gelecek rezler 

            var dunsayisigelecekRez = new Doluluk();
            foreach (var rezitems in gelecekRez)
            {
                if (!refKontrolRez(rezitems.RezId)) continue;

                dunsayisigelecekRez = DolulukList.Where(s => s.Doluluktip == Doluluktip.BeklenenCin).FirstOrDefault();
                if (dunsayisigelecekRez == null)
                {
                    dunsayisigelecekRez = new Doluluk();
                    DolulukList.Add(dunsayisigelecekRez);
                }
                dunsayisigelecekRez.Doluluktip = Doluluktip.BeklenenCin;
                dunsayisigelecekRez.Tip = "Beklenen C/in";
                #region fill 
                dunsayisigelecekRez.Oda += (hayaliDahil || !Convert.ToBoolean(rezitems.oda_hayali) ? rezitems.geceleme_odasayisi : 0);
                dunsayisigelecekRez.Pax += rezitems.geceleme_pax;
                dunsayisigelecekRez.Chi += rezitems.geceleme_chi;
                dunsayisigelecekRez.Fre += rezitems.geceleme_fre;
                dunsayisigelecekRez.Beb += rezitems.geceleme_beb;
                #endregion 
            }
            dunsayisigelecekRez.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisigelecekRez.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);
            #endregion
            #region Giden rezler 

            var dunsayisiGidenRez = new Doluluk();
            foreach (var rezitems in gidecekRez)
            {
                if (!refKontrolRez(rezitems.RezId)) continue;

                dunsayisiGidenRez = DolulukList.Where(s => s.Doluluktip == Doluluktip.BeklenenCout).FirstOrDefault();
                if (dunsayisiGidenRez == null)
                {
                    dunsayisiGidenRez = new Doluluk();
                    DolulukList.Add(dunsayisiGidenRez);
                }
                dunsayisiGidenRez.Doluluktip = Doluluktip.BeklenenCout;
                dunsayisiGidenRez.Tip = "Beklenen C/Out";
                #region fill
                dunsayisiGidenRez.Oda += (hayaliDahil || !Convert.ToBoolean(rezitems.oda_hayali) ? rezitems.geceleme_odasayisi : 0);
                dunsayisiGidenRez.Pax += rezitems.geceleme_pax;
                dunsayisiGidenRez.Chi += rezitems.geceleme_chi;
                dunsayisiGidenRez.Fre += rezitems.geceleme_fre;
                dunsayisiGidenRez.Beb += rezitems.geceleme_beb;
                #endregion
            }
            dunsayisiGidenRez.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisiGidenRez.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);
            #endregion
            #region gunsonu grid
            // Today's total was already filtered by reference when ekranYukle built it, so this
            // loop makes no reference check.
            var dunsayisigunsonu = new Doluluk();
            foreach (var items in getDetayGunBugun)
            {
                dunsayisigunsonu = DolulukList.Where(s => s.Doluluktip == Doluluktip.Gunsonu).FirstOrDefault();
                if (dunsayisigunsonu == null)
                {
                    dunsayisigunsonu = new Doluluk();
                    DolulukList.Add(dunsayisigunsonu);
                }
                dunsayisigunsonu.Doluluktip = Doluluktip.Gunsonu;
                dunsayisigunsonu.Tip = "Beklenen Gun Sonu";
                dunsayisigunsonu.Oda += items.Oda;
                dunsayisigunsonu.Pax += items.Pax;
                dunsayisigunsonu.Chi += items.Chi;
                dunsayisigunsonu.Fre += items.Fre;
                dunsayisigunsonu.Beb += items.Beb;
            }
            dunsayisigunsonu.Oran = toplamoda == 0 ? 0 : Math.Round(Convert.ToDouble((Convert.ToDecimal(dunsayisigunsonu.Oda) / toplamoda) * 100), 2, MidpointRounding.AwayFromZero);
            #endregion
            #endregion


            // Rows appear in the order their types were first added, which follows the order of
            // the blocks above.
            this.gridDoluluk.DataSource = (BindingList<Doluluk>)DolulukList;
            // Column setup runs only on the first call. PopulateColumns must come first, because
            // the lookups below go by the Doluluk property names.
            if (!eskivar)
            {
                gridDoluluk.gvListe.PopulateColumns();
                gridDoluluk.gvListe.BestFitColumns();
                gridDoluluk.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                gridDoluluk.gvListe.OptionsView.ColumnAutoWidth = true;
                gridDoluluk.gvListe.Columns["Doluluktip"].Visible = false;
                gridDoluluk.gvListe.Columns["Oran"].Visible = true;
                gridDoluluk.gvListe.Columns["Oran"].Caption = "Doluluk %";
                gridDoluluk.gvListe.Columns["Tpax"].Caption = "Toplam Pax";
                gridDoluluk.gvListe.Columns["Tip"].Caption = "Başlık";
                // Adds data bars to two columns: a green gradient on Oran and a yellow gradient on
                // Oda.
                var fr = new GridFormatRule();
                var fcrulede = new FormatConditionRuleDataBar();
                fr.Column = gridDoluluk.gvListe.Columns["Oran"];
                fcrulede.PredefinedName = "Green Gradient";
                fr.Rule = fcrulede;
                gridDoluluk.gvListe.FormatRules.Add(fr);
                fr = new GridFormatRule();
                fcrulede = new FormatConditionRuleDataBar();
                fr.Column = gridDoluluk.gvListe.Columns["Oda"];
                fcrulede.PredefinedName = "Yellow Gradient";
                fr.Rule = fcrulede;
                gridDoluluk.gvListe.FormatRules.Add(fr);
            }

            #endregion
            #region grafik
            #region ychart
            // Groups the in-house detail rows by agency and sums their rooms, largest first. The
            // country, market and pansiyon lists below do the same on their own name field.
            var acentaToplam = new BindingList<Dagilimlar>(
              InhouseDetayList.GroupBy(s => new { s.AcentaAdi })
                           .OrderByDescending(s => s.Sum(x => x.Oda))
                           .Select(s => new Dagilimlar
                           {
                               AcentaAdi = s.Key.AcentaAdi,
                            
                               Oda = s.Sum(x => x.Oda)
                            }).ToList()
                           );

            var ulkeToplam = InhouseDetayList.GroupBy(s => new { s.UlkeAdi })
                           .OrderByDescending(s => s.Sum(x => x.Oda))
                           .Select(s => new Dagilimlar
                           {
                               UlkeAdi = s.Key.UlkeAdi,
                               Oda = s.Sum(x => x.Oda)
                           }).ToList()
                           ;

            var pazarToplam = InhouseDetayList.GroupBy(s => new { s.PazarAdi })
                           .OrderByDescending(s => s.Sum(x => x.Oda))
                           .Select(s => new Dagilimlar
                           {
                               PazarAdi = s.Key.PazarAdi,
                               Oda = s.Sum(x => x.Oda)
                           }).ToList()
                           ;

            var pansiyonToplam = InhouseDetayList.GroupBy(s => new { s.PansiyonAdi })
                           .OrderByDescending(s => s.Sum(x => x.Oda))
                           .Select(s => new Velrevex.Onburo.FrmHotelStatus.Dagilimlar
                           {
                               PansiyonAdi = s.Key.PansiyonAdi,
                               Oda = s.Sum(x => x.Oda)
                           }).ToList()
                           ;

            // Room total per forecast day, after the reference filter. Each day is labelled dd/MM
            // with zero padding, so day 5 of month 3 becomes 05/03, and days are ordered by date.
            var detayTarih = detayForecastileri.Where(s => refKontrolRez(s.RezId)).GroupBy(s => new { s.geceleme_gun })
                           .OrderBy(s => s.Key.geceleme_gun)
                           .Select(s => new Dagilimlar
                           {
                               GunAy = s.Key.geceleme_gun.Day.ToString().PadLeft(2, '0') + "/" + s.Key.geceleme_gun.Month.ToString().PadLeft(2, '0'),
                               Oda = s.Sum(x => (hayaliDahil || !Convert.ToBoolean(x.oda_hayali) ? x.geceleme_odasayisi : 0))
                           }).ToList()
                           ;

            // Room total per day and agency. Rows are ordered by day, then by raw room count
            // descending; that ordering ignores the hayali rule, while Oda follows it.
            var detayTarihAcenta = detayForecastileri.Where(s => refKontrolRez(s.RezId)).GroupBy(s => new { s.geceleme_gun, s.acenta_adi })
                          .OrderBy(s => s.Key.geceleme_gun)
                          .ThenBy(s => s.Key.geceleme_gun)
                          .ThenByDescending(s => s.Sum(x => x.geceleme_odasayisi))
                          .Select(s => new Dagilimlar
                          {
                              AcentaAdi = s.Key.acenta_adi,
                              GunAy = s.Key.geceleme_gun.Day.ToString().PadLeft(2, '0') + "/" + s.Key.geceleme_gun.Month.ToString().PadLeft(2, '0'),
                              Oda = s.Sum(x => (hayaliDahil || !Convert.ToBoolean(x.oda_hayali) ? x.geceleme_odasayisi : 0)),
                              Tarih = s.Key.geceleme_gun
                          }).ToList()
                          ;

            // Within each day, renames every agency after the fifth to Diğer. With eight agencies
            // on one day, the top five keep their names and the other three get the label. The
            // renamed rows are not merged and stay separate items.
            foreach (var getTarih in detayTarihAcenta.GroupBy(s => s.Tarih).Select(s => s.Key).ToList())   // Tarih
            {
                var beb = 0;
                foreach (var col in detayTarihAcenta.Where(s => s.Tarih == getTarih))
                {
                    beb++;
                    if (beb > 5)
                    {
                        col.AcentaAdi = "Diğer";
                    }
                }
            }
            // On the first call, each manager gets its list, its key, value and text fields, and
            // its label settings. It is then bound, and its control is added to its panel or tab.
            // On later calls, the new lists replace the data sources instead.
            if (!ChartObjectsIsCreated)
            {
                ChartObjectsIsCreated = true;
                getAcentaChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(acentaToplam);

                getAcentaChart.KeyField = "AcentaAdi";
                getAcentaChart.ValueField = "Oda";
                getAcentaChart.TextPattern = "{V}";
                getAcentaChart.ShowLegend = false;
                getAcentaChart.Bind();

                isleket2_grup1.Controls.Add(getAcentaChart.AddToControl());

                getUlkeChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(ulkeToplam);

                getUlkeChart.KeyField = "UlkeAdi";
                getUlkeChart.ValueField = "Oda";
                getUlkeChart.ShowLabels = true;
                getUlkeChart.TextPattern = "{A} - {V}";
                getUlkeChart.ShowLegend = true;
                getUlkeChart.Bind();
                isleket2_grup2.Controls.Add(getUlkeChart.AddToControl());

                getPazarChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(pazarToplam);

                getPazarChart.KeyField = "PazarAdi";
                getPazarChart.ValueField = "Oda";
                getPazarChart.TextPattern = "{A} - {V}";
                getPazarChart.ShowLabels = true;
                getPazarChart.ShowLegend = true;
                getPazarChart.Bind();

                isleket2_grup3.Controls.Add(getPazarChart.AddToControl());


                getPansiyonChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(pansiyonToplam);

                getPansiyonChart.KeyField = "PansiyonAdi";
                getPansiyonChart.ValueField = "Oda";
                getPansiyonChart.TextPattern = "{A} - {V}";
                getPansiyonChart.ShowLabels = true;
                getPansiyonChart.ShowLegend = true;
                getPansiyonChart.Bind();

                isleket2_grup4.Controls.Add(getPansiyonChart.AddToControl());


                // xtabcontrol detay forecast

                getDetayGunChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(detayTarih);


                getDetayGunChart.KeyField = "GunAy";
                getDetayGunChart.ValueField = "Oda";
                getDetayGunChart.TextPattern = "{V} Oda";
                getDetayGunChart.ShowLabels = true;
                getDetayGunChart.Bind();

                xtraTabDetay.Controls.Add(getDetayGunChart.AddToControl());


                getDetayAcentaChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(detayTarihAcenta);

                getDetayAcentaChart.KeyField = "GunAy";
                getDetayAcentaChart.SeriesField = "AcentaAdi";
                getDetayAcentaChart.ValueField = "Oda";
                getDetayAcentaChart.TextPattern = "";
                getDetayAcentaChart.Bind();

                xtraTabAcenta.Controls.Add(getDetayAcentaChart.AddToControl());
            }
            else
            {
                ((getAcentaChart.AddToControl().Series[0] as Series).DataSource) = acentaToplam;
                getUlkeChart.AddToControl().Series[0].DataSource = ulkeToplam;
                getPazarChart.AddToControl().Series[0].DataSource = pazarToplam;

                getPansiyonChart.AddToControl().Series[0].DataSource = pansiyonToplam;

                getDetayGunChart.AddToControl().Series[0].DataSource = detayTarih;

                // The agency forecast chart gets its list through the chart's own DataSource, not
                // through its first series like the other five charts.
                getDetayAcentaChart.AddToControl().DataSource = detayTarihAcenta;

            }
            #endregion
            #endregion
            // Counts room states from today's room rows. The first three tests form one else-if
            // chain, so a row falls into at most one of them. The four tests after that are
            // independent, so one row can add to several counts.
            var odaDurumList = new List<OdaDurum>();
            foreach (DataRow r in gunOdaDurumDataSet.Tables[0].Rows)
            {
                // Reference filter on the room id. With no reference selected, every room passes.
                if (!refKontrolOda(Convert.ToInt32(r["oda_id"]))) continue;

                if (!hayaliDahil && Convert.ToBoolean(r["oda_hayali"]))
                {
                    continue;
                }
                // A row with no night today counts as empty: clean rooms go to BosTemiz and dirty
                // rooms to BosKirli. Enum.Parse needs odatemiz_temiz to hold a TipOdaTemiz name or
                // number; empty text makes it throw.
                if (r["geceleme_id"] == DBNull.Value && (TipOdaTemiz)System.Enum.Parse(typeof(TipOdaTemiz), r["odatemiz_temiz"].ToString()) == TipOdaTemiz.Temiz)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BosTemiz).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.BosTemiz;
                    dunsayisi.Durum = "Boş Temiz Oda";
                    dunsayisi.Adet += 1;
                }
                // Boş Kirli Oda
                else if (r["geceleme_id"] == DBNull.Value && (TipOdaTemiz)System.Enum.Parse(typeof(TipOdaTemiz), r["odatemiz_temiz"].ToString()) == TipOdaTemiz.Kirli)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BosKirli).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.BosKirli;
                    dunsayisi.Durum = "Boş Kirli Oda";
                    dunsayisi.Adet += 1;
                }

                // Çıkış Bekleyen Rezler Kirli

                else if (r["geceleme_id"] != DBNull.Value && r["rez_id"] != DBNull.Value && !Equals(r["geceleme_gun"], r["rez_cout"]) && (TipRezStatus)System.Enum.Parse(typeof(TipRezStatus), r["rez_status"].ToString()) == TipRezStatus.Cikis && (TipOdaTemiz)System.Enum.Parse(typeof(TipOdaTemiz), r["odatemiz_temiz"].ToString()) == TipOdaTemiz.Kirli)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.DoluKirli).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.DoluKirli;
                    dunsayisi.Durum = "Dolu Kirli Oda";
                    dunsayisi.Adet += 1;
                }

                #region Inhouse Rezler 
                // A Checkin reservation whose night day differs from its check-out date, in a
                // dirty room, counts as BlokajliKirli. The next block counts the clean ones as
                // BlokajliTemiz.
                if (r["geceleme_id"] != DBNull.Value && r["rez_id"] != DBNull.Value && !Equals(r["geceleme_gun"], r["rez_cout"]) && (TipRezStatus)System.Enum.Parse(typeof(TipRezStatus), r["rez_status"].ToString()) == TipRezStatus.Checkin && (TipOdaTemiz)System.Enum.Parse(typeof(TipOdaTemiz), r["odatemiz_temiz"].ToString()) == TipOdaTemiz.Kirli)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BlokajliKirli).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.BlokajliKirli;
                    dunsayisi.Durum = "Blokajlı Kirli Oda";
                    dunsayisi.Adet += 1;
                }
                #endregion
                #region dun blokajlı check inlist
                if (r["geceleme_id"] != DBNull.Value && r["rez_id"] != DBNull.Value && !Equals(r["geceleme_gun"], r["rez_cout"]) && (TipRezStatus)System.Enum.Parse(typeof(TipRezStatus), r["rez_status"].ToString()) == TipRezStatus.Checkin && (TipOdaTemiz)System.Enum.Parse(typeof(TipOdaTemiz), r["odatemiz_temiz"].ToString()) == TipOdaTemiz.Temiz)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BlokajliTemiz).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.BlokajliTemiz;
                    dunsayisi.Durum = "Blokajlı Temiz Oda";
                    dunsayisi.Adet += 1;
                }
                #endregion
                #region dun Check In List

                // A row with status Cikis counts as DoluTemiz when its room is clean, and the next
                // block counts every Cikis row as ToplamDolu. A clean Cikis room therefore adds
                // one to both.
                if (r["geceleme_id"] != DBNull.Value && r["rez_id"] != DBNull.Value && (TipRezStatus)System.Enum.Parse(typeof(TipRezStatus), r["rez_status"].ToString()) == TipRezStatus.Cikis && (TipOdaTemiz)System.Enum.Parse(typeof(TipOdaTemiz), r["odatemiz_temiz"].ToString()) == TipOdaTemiz.Temiz)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.DoluTemiz).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.DoluTemiz;
                    dunsayisi.Durum = "Dolu Temiz Oda";
                    dunsayisi.Adet += 1;
                }
                #endregion
                #region Toplam Dolu Oda
                if (r["geceleme_id"] != DBNull.Value && r["rez_id"] != DBNull.Value && (TipRezStatus)System.Enum.Parse(typeof(TipRezStatus), r["rez_status"].ToString()) == TipRezStatus.Cikis)
                {
                    var dunsayisi = odaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.ToplamDolu).FirstOrDefault();
                    if (dunsayisi == null)
                    {
                        dunsayisi = new OdaDurum();
                        odaDurumList.Add(dunsayisi);
                    }
                    dunsayisi.OdaDurumTip = OdaDurumTip.ToplamDolu;
                    dunsayisi.Durum = "Toplam Dolu Oda";
                    dunsayisi.Adet += 1;
                }
                #endregion 
            }
            // ArizaliOda and ToplamOda are appended after the loop in every case, and ArizaliOda
            // always with a count of 0.
            var dunsayisiarizaliodalar = new OdaDurum
            {
                Durum = "Arızalı Oda",
                OdaDurumTip = OdaDurumTip.ArizaliOda,
                Adet = 0,
            };
            odaDurumList.Add(dunsayisiarizaliodalar);

            // Counts the distinct room ids that pass the reference filter, so a room that appears
            // in several joined rows counts once. The hayali combo is not applied here.
            var dunsayisitoplamoda = new OdaDurum
            {
                Durum = "Toplam Oda",
                OdaDurumTip = OdaDurumTip.ToplamOda,
                Adet = gunOdaDurumDataSet.Tables[0].AsEnumerable().Where(x => refKontrolOda(x.Field<int>("oda_id"))).Select(x => x.Field<int>("oda_id")).GroupBy(d => d).ToList().Count
            };
            odaDurumList.Add(dunsayisitoplamoda);

            // Binds the room status list. Its rows follow first-match order from the loop, then
            // ArizaliOda, then ToplamOda.
            this.gridOda.DataSource = odaDurumList;
            if (!eskivar)
            {
                gridOda.gvListe.PopulateColumns();
                gridOda.gvListe.BestFitColumns();
                gridOda.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                gridOda.gvListe.OptionsView.ColumnAutoWidth = true;
                gridOda.gvListe.Columns["OdaDurumTip"].Visible = false;
                var fr = new GridFormatRule();
                var fcrulede = new FormatConditionRuleDataBar();
                fr.Column = gridOda.gvListe.Columns["Adet"];
                fcrulede.PredefinedName = "Green Gradient";
                fr.Rule = fcrulede;
                gridOda.gvListe.FormatRules.Add(fr);
            }

            // Drops null entries, orders by the Zaman text (which compares formatted time
            // strings), and keeps fifty lines.
            this.gridIslemler.DataSource = sonIslemler.Where(d => d != null).OrderByDescending(s => s.Zaman).Take(50);
            if (!eskivar)
            {
                gridIslemler.gvListe.PopulateColumns();
                gridIslemler.gvListe.BestFitColumns();
                gridIslemler.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                gridIslemler.gvListe.OptionsView.ColumnAutoWidth = true;
            }

            // Builds three revenue rows from today's filtered total: the total converted to a
            // whole number, then averages per room and per Pax rounded to two places. Example:
            // Tutar 12500.4, Oda 50 and Pax 98 give 12500, 250.01 and 127.56. Only Pax is used for
            // the per-guest average, not Tpax.
            var gunFiyatList = new List<GunFiyat>();
            gunFiyatList.Add(new GunFiyat
            {
                FiyatTip = FiyatTip.Toplam,
                Tutar = Convert.ToInt32(getDetayGunTutar.FirstOrDefault()?.Tutar),
                Durum = "Toplam Oda"
            });
            gunFiyatList.Add(new GunFiyat
            {
                FiyatTip = FiyatTip.Toplam,
                Tutar = Math.Round(Convert.ToDouble(getDetayGunTutar.FirstOrDefault()?.Tutar) / Convert.ToDouble(getDetayGunTutar.FirstOrDefault()?.Oda), 2, MidpointRounding.AwayFromZero),
                Durum = "Oda Ortalama"
            });
            gunFiyatList.Add(new GunFiyat
            {
                FiyatTip = FiyatTip.Toplam,
                Tutar = Math.Round(Convert.ToDouble(getDetayGunTutar.FirstOrDefault()?.Tutar) / Convert.ToDouble(getDetayGunTutar.FirstOrDefault()?.Pax), 2, MidpointRounding.AwayFromZero),
                Durum = "Pax Ortalama"
            });

            this.gridFiyat.DataSource = gunFiyatList;
            if (!eskivar)
            {
                gridFiyat.gvListe.PopulateColumns();
                gridFiyat.gvListe.BestFitColumns();
                gridFiyat.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                gridFiyat.gvListe.OptionsView.ColumnAutoWidth = true;
                gridFiyat.gvListe.Columns["FiyatTip"].Visible = false;
                // The footer adds the Tutar of every row shown and formats it with two decimals
                // and TL. The cells use N2 as well.
                gridFiyat.gvListe.Columns["Tutar"].SummaryItem.SummaryType = SummaryItemType.Sum;
                gridFiyat.gvListe.Columns["Tutar"].SummaryItem.DisplayFormat = "{0:N2} TL";
                gridFiyat.gvListe.Columns["Tutar"].DisplayFormat.FormatType = FormatType.Numeric;
                gridFiyat.gvListe.Columns["Tutar"].DisplayFormat.FormatString = "N2";
            }
            // Marks the one-time grid setup as done, so every later call only rebinds the data.
            eskivar = true;
        }


        #region refresmodul
        public object InvokeRenvivel(Action Act)
        {
            return null;
        }


        /// <summary>
        /// Yeniden Cashleme işlemi yapar.
        /// </summary>
        public void refCashle()
        {
            // Builds the cache only while getRefCashModel is null. After that it returns at once,
            // so the dates and popRef selection in effect at the first call stay in use until the
            // refresh button clears the cache.
            if (getRefCashModel == null)
            {
                getRefCashModel = new RefCashModel();

                // Ids of non-deleted reservations with a non-deleted night between dunDate and
                // ilerikiDate. The group by gives one row per reservation.
                getRefCashModel.cashRez = SQL2Model.readQueryToModel<Rez>("select rez.id from rez inner join geceleme on geceleme.rezid = rez.id where rez.silinmis = false and geceleme.gun between '" + dunDate.ToString("yyyy-MM-dd") + "' and '" + ilerikiDate.ToString("yyyy-MM-dd") + "' and geceleme.silinmis = false group by rez.id");
                // For those reservations, the night rows on one fixed day, carrying rezid and
                // odakonumid. These link each reservation to a room location for the join below.
                getRefCashModel.cashGeceleme = SQL2Model.readQueryToModel<Geceleme>("select geceleme.rezid, geceleme.odakonumid  from (select rez.id from rez inner join geceleme on geceleme.rezid = rez.id where rez.silinmis = false and geceleme.gun between '" + dunDate.ToString("yyyy-MM-dd") + "' and '" + ilerikiDate.ToString("yyyy-MM-dd") + "' and geceleme.silinmis = false group by rez.id) as rezler inner join geceleme on rezler.id = geceleme.rezid where geceleme.gun ='1900-01-01'");
                getRefCashModel.cashOdaKonum = SQL2Model.readQueryToModel<OdaKonum>("Select * from odakonum where silinmis = false");
                getRefCashModel.cashOda = SQL2Model.readQueryToModel<Oda>("Select * from oda where silinmis = false");


                // Reads the popRef selection on its own here. secRefList is filled separately in
                // the check methods, from the same SeciliListeIdList call.
                var secilenListe = popRef.Properties.SeciliListeIdList();
                // Joins each reservation to its night and room location, then keeps the
                // reservations whose location has an OnbReferansId among the selected ids. A
                // reservation can appear more than once; the checks only test presence, so
                // duplicates do no harm. With nothing selected, the list is empty.
                var cashRefRez = (from rez in getRefCashModel.cashRez
                                  join gece in getRefCashModel.cashGeceleme on rez.Id equals gece.RezId
                                  join konum in getRefCashModel.cashOdaKonum on gece.OdaKonumId equals konum.Id
                                  select new { rez = rez, konum = konum })
                                  .Join(secilenListe, a => a.konum.OnbReferansId, refim => refim, (a, refim) => new Rez
                                  {
                                      Id = a.rez.Id
                                  }).ToList();
                getRefCashModel.cashRefRez = cashRefRez;


                // Same join for rooms: keeps the rooms whose location belongs to a selected
                // reference.
                var cashRefOda = (from oda in getRefCashModel.cashOda
                                  join konum in getRefCashModel.cashOdaKonum on oda.OdaKonumId equals konum.Id
                                  select new { oda = oda, konum = konum })
                                  .Join(secilenListe, a => a.konum.OnbReferansId, refim => refim, (a, refim) => new Oda
                                  {
                                      Id = a.oda.Id
                                  }).ToList();

                // Overwrites the full room list with the filtered one, which carries only Id.
                // refKontrolOda relies on cashOda holding just the selected rooms.
                getRefCashModel.cashOda = cashRefOda;
            }
        }

        /// <summary>
        /// Returns true when no reference is selected or when the id is in cashRefRez. Each call
        /// makes a linear scan, and both passes call this once for every reservation row they read.
        /// </summary>
        public bool refKontrolRez(Int32 refRezId)
        {
            refCashle();
            // After refCashle the cache is never null at this point, so the selection is read only
            // while secRefList is null: on first use and after a refresh.
            if (secRefList == null || getRefCashModel == null)
            {
                secRefList = popRef.Properties.SeciliListeIdList();
            }
            // An empty selection turns the filter off, and every reservation passes without
            // touching the cache lists.
            if (secRefList.Count == 0)
                return true;

            var getRezID = getRefCashModel.cashRefRez.Where(s => s.Id == refRezId).FirstOrDefault();
            if (getRezID != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same rule for rooms, checked against the filtered cashOda. With no selection, every room
        /// passes.
        /// </summary>
        public bool refKontrolOda(Int32 OdaId)
        {
            refCashle();
            if (secRefList == null || getRefCashModel == null)
            {
                secRefList = popRef.Properties.SeciliListeIdList();
            }
            if (secRefList.Count == 0)
                return true;

            var getRezID = getRefCashModel.cashOda.Where(s => s.Id == OdaId).FirstOrDefault();
            if (getRezID != null)
                return true;
            else
                return false;

        }



        #endregion

        /// <summary>
        /// Per-form cache built by refCashle. After it runs, cashOda holds only the rooms of the
        /// selected references and cashRefRez the matching reservations. Both reflect the selection
        /// read when the cache was built.
        /// </summary>
        public class RefCashModel
        {
            public List<Rez> cashRez { get; set; }
            public List<Folio> cashFolio { get; set; }
            public List<Geceleme> cashGeceleme { get; set; }
            public List<OdaKonum> cashOdaKonum { get; set; }
            public List<Oda> cashOda { get; set; }
            public List<Rez> cashRefRez { get; set; }

        }

    }
}
