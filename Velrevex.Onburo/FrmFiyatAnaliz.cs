/*
 * Windows Forms screen with three charts that can replay data day by day. A start click launches a
 * background loop that moves the date in SimuleBastar forward one day every 300 ms and redraws
 * through GrafikGetir for slot 0 and for the slot after the year chosen in combosene. Lockobj
 * guards AnimationTask so that one loop runs at a time; a second click cancels the loop through
 * its CancellationTokenSource, and the clicked button decides whether that counts as a pause or a
 * stop. Code after ConfigureAwait(false) runs off the UI thread, so control changes go through
 * Ekranİslem, which queues them with BeginInvoke. Combo box, track bar and check box handlers
 * rebind series, fonts and legends, and CustomDrawSeriesPoint colors series by name.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        /// <summary>
        /// bastar and bittar bound the replay and are set on each button click; butar is the day
        /// being drawn and is read inside queued UI actions.
        /// </summary>
        DateTime bastar, bittar, butar;
        int son15val;
        DateTime onbtar;
        static List<hafta> _haftalar;
        DiagramCoordinates startCoord;
        DiagramCoordinates currentCoord;
        Point startPoint;
        Point currentPoint;

        public BindingSource data;
        ChartControl chartControl1;
        BindingSource dolulukTekGunGrafikDetayBindingSource;
        PanelControl panelControl1;
        ComboBoxEdit combosene;
        ComboBoxEdit combodetay1;
        SimpleButton simpleButton1;
        DateEdit SimuleBastar;
        SimpleButton simpleButton2;
        ComboBoxEdit son15;
        CheckBox checkBox1;
        CheckedComboBoxEdit Filtredeseckonum;
        SplitContainer splitContainer1;
        ChartControl chartControl2;
        ChartControl chartControl3;
        CheckBox Legend2;
        CheckBox Legend1;
        CheckedComboBoxEdit filtredesecacenta;
        CheckedComboBoxEdit Filtredeseculke;
        CheckedComboBoxEdit Filtredesecpazar;
        CheckedComboBoxEdit filtredesecodeme;
        TrackBar trackBar1;
        ComboBoxEdit comboBoxEdit1;
        LookUpEdit lookUpDov;

        /// <summary>
        /// Starts as pp, the same value the default branch of ComboBoxEdit1_SelectedIndexChanged
        /// picks.
        /// </summary>
        DetayTip SeciliDetayTip = DetayTip.pp;

        /// <summary>
        /// Replaced by TrackBar1_ValueChanged with a font whose size is the track bar value.
        /// </summary>
        Font font = new Font("Tahoma", 5, FontStyle.Bold);



        /// <summary>
        /// Guards reads and writes of AnimationTask, which both the click handler and
        /// BekleAnimation touch from pool threads.
        /// </summary>
        object Lockobj = new object();
        Task AnimationTask = null;
        /// <summary>
        /// A fresh source is made for each run, so cancelling a finished run cannot affect the next
        /// one.
        /// </summary>
        CancellationTokenSource ct = new CancellationTokenSource();

        /// <summary>
        /// True means the last run ended as a pause ("Devam" shown); false means a stop or a
        /// natural end.
        /// </summary>
        bool durduruldu = false;
        int seciliyil = 0;

        /// <summary>
        /// These arrays each have seven slots, the same count as yillar.
        /// </summary>
        string[] yilsql = new string[7];

        Task<List<grafilverisi>>[] tasklar = new Task<List<grafilverisi>>[7];
        Task<List<groutverisi>> taskout = null;

        List<grafilverisi>[] listler = new List<grafilverisi>[7];
        List<groutverisi> outlist = new List<groutverisi>();

        List<OutTekGun> groutdata = new List<OutTekGun>();
        List<OutTekGun> groutdatatek = new List<OutTekGun>();



        List<DolulukTekGunGrafikDetay>[] grdata = new List<DolulukTekGunGrafikDetay>[7];
        List<DolulukTekGunGrafikDetay>[] grdatatek = new List<DolulukTekGunGrafikDetay>[7];

        int[] yillar = new int[] { 2023, 2022, 2021, 2020, 2019, 2018, 2017 };
        /// <summary>
        /// ilkgun## and songun## are placeholders in the text. The end bound uses "&lt;=", so the
        /// last day named in the query is included, as in outsql, which uses "between" and includes
        /// both bounds.
        /// </summary>
        string anasql = @"select geceleme_gun as gun , rez_satistarih as sattar, rez_cintarih cintar,
                        geceleme_odasayisi as odasay, acenta_id as acentaid, odakonum_id as okonumid ,
                        fiyatkonum_id as fkonumid, ulke_id ulkeid, pazar_id as pazarid , odeme_id as odemeid
                        from viewcastlist
                        where cast_dahil = true and geceleme_gun >= 'ilkgun##-01-01'  and  geceleme_gun <= 'songun##-12-31'";


        string outsql = @"select tarih as gun , konumid, hayaliharic as haziroda from satisahaziroda where tarih between 'ilkgun##-01-01' and 'songun##-12-31'";

        /// <summary>
        /// Set true when a run starts; BekleAnimation sets it back to false only when the run was
        /// not paused.
        /// </summary>
        bool animation = false;
        int maxdoluluk = 0;

        DateTime? mindate = null;
        DateTime? maxdate = null;
        ConstantLine mintarline = new ConstantLine();
        ConstantLine maxtarline = new ConstantLine();
        decimal ppmin = default(decimal);
        decimal ppmax = default(decimal);

        XYDiagram xyDiagram2 = new XYDiagram();
        StackedBarSeriesLabel stackedBarSeriesLabel2 = new StackedBarSeriesLabel();
        StackedBarSeriesView stackedBarSeriesView2 = new StackedBarSeriesView();
        ChartTitle chartTitle3 = new ChartTitle();
        ChartTitle chartTitle4 = new ChartTitle();
        LineSeriesView lineSeriesView1 = new LineSeriesView();
        LineSeriesView lineSeriesView3 = new LineSeriesView();
        LineSeriesView lineSeriesView2 = new LineSeriesView();
        Series series2 = new Series();
        Series serieskesit = new Series();
        Series seriesson15 = new Series();
        Series seriesson30 = new Series();
        Series seriesson45 = new Series();
        Series series1 = new Series();
        Series seriesout = new Series();
        LineSeriesView lineSeriesViewpp = new LineSeriesView();
        LineSeriesView lineSeriesViewpp15 = new LineSeriesView();
        LineSeriesView lineSeriesViewppgecensene = new LineSeriesView();
        LineSeriesView lineSeriesViewkesit = new LineSeriesView();
        LineSeriesView lineSeriesViewppkesit = new LineSeriesView();
        Series seriespp = new Series();
        Series seriesppgecensene = new Series();
        Series seriesppkesit = new Series();
        Series seriesppkesit15 = new Series();
        Series seriesppkesit30 = new Series();
        Series seriesppkesit45 = new Series();
        PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();

        XYDiagram ch2xyDiagram2 = new XYDiagram();
        StackedBarSeriesLabel ch2stackedBarSeriesLabel2 = new StackedBarSeriesLabel();
        StackedBarSeriesView ch2stackedBarSeriesView2 = new StackedBarSeriesView();
        ChartTitle ch2chartTitle3 = new ChartTitle();
        ChartTitle ch2chartTitle4 = new ChartTitle();
        LineSeriesView ch2lineSeriesView1 = new LineSeriesView();
        LineSeriesView ch2lineSeriesView3 = new LineSeriesView();
        LineSeriesView ch2lineSeriesView2 = new LineSeriesView();
        Series ch2series2 = new Series();
        Series ch2serieskesit = new Series();
        Series ch2seriesson15 = new Series();
        Series ch2seriesson30 = new Series();
        Series ch2seriesson45 = new Series();
        Series ch2series1 = new Series();
        Series ch2seriesout = new Series();
        PointSeriesLabel ch2pointSeriesLabel1 = new PointSeriesLabel();

        /// <summary>
        /// When true, a run ends at the x axis maximum of xyDiagram2 instead of gercekkatsattar.
        /// </summary>
        bool ileri = false;
        bool ekyapildi = false;
        int secilidovid = 0;
        DateTime? eskimin = null;
        DateTime? eskimax = null;

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both buttons share one click handler and both detail charts share one draw handler, so
        /// the handlers tell the cases apart by sender or by series name.
        /// </summary>
        public FrmFiyatAnaliz()
        {
            InitializeComponent();

            this.Load += FrmFiyatAnaliz_Load;
            simpleButton1.Click += SimpleButton1_Click;
            simpleButton2.Click += SimpleButton1_Click;



            chartControl2.CustomDrawSeriesPoint += ChartControl2_CustomDrawSeriesPoint;
            chartControl3.CustomDrawSeriesPoint += ChartControl2_CustomDrawSeriesPoint;
            Legend1.CheckedChanged += Legend1_CheckedChanged;
            Legend2.CheckedChanged += Legend1_CheckedChanged;
            
            // comboBoxEdit1 gets two SelectedIndexChanged handlers; they are subscribed here and
            // again below, in that order.
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;

            combodetay1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;
            combosene.SelectedIndexChanged += comboBoxEdit2_SelectedIndexChanged;

            trackBar1.ValueChanged += TrackBar1_ValueChanged;

            comboBoxEdit1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged_1;
        }

        /// <summary>
        /// Rebinds the price series to the chosen measure and redraws. The series names matter:
        /// ChartControl2_CustomDrawSeriesPoint colors only names such as pp, ppkesit and
        /// ppgecensene, so after choosing DblOcc or Tutar those series fall through every color
        /// check and keep their default colors.
        /// </summary>
        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the bounds, ppmin high at 10,000,000 and ppmax at zero, so that the first
            // real values compared against them replace both.
            ppmax = default(decimal);
            ppmin = new decimal(10000000);
            switch (comboBoxEdit1.SelectedItem as string)
            {
                case "DblOcc":
                    SeciliDetayTip = DetayTip.Docc;
                    seriespp.Name = "DblOcc";
                    seriespp.ValueDataMembersSerializable = "DblOcc";
                    seriesppkesit.Name = "DblOcckesit";
                    seriesppkesit.ValueDataMembersSerializable = "DblOcckesit";
                    seriesppgecensene.Name = "DblOccgecensene";
                    seriesppgecensene.ValueDataMembersSerializable = "DblOcc2";
                    break;
                case "Tutar":
                    SeciliDetayTip = DetayTip.Ciro;
                    seriespp.Name = "Tutar";
                    seriespp.ValueDataMembersSerializable = "Tutar";
                    seriesppkesit.Name = "Tutarkesit";
                    seriesppkesit.ValueDataMembersSerializable = "Tutarkesit";
                    seriesppgecensene.Name = "Tutargecensene";
                    seriesppgecensene.ValueDataMembersSerializable = "Tutar2";
                    break;

                // Only this branch binds the 15, 30 and 45 day series; the other two branches
                // leave their earlier bindings as they are.
                default:
                    seriespp.Name = "pp";
                    seriespp.ValueDataMembersSerializable = "pp";
                    seriesppkesit.Name = "ppkesit";
                    seriesppkesit.ValueDataMembersSerializable = "ppkesit";
                    seriesppgecensene.Name = "ppgecensene";
                    seriesppgecensene.ValueDataMembersSerializable = "pp2";

                    seriesppkesit15.Name = "ppson15";
                    seriesppkesit15.ValueDataMembersSerializable = "ppson15";
                    seriesppkesit30.Name = "ppson30";
                    seriesppkesit30.ValueDataMembersSerializable = "ppson30";
                    seriesppkesit45.Name = "ppson45";
                    seriesppkesit45.ValueDataMembersSerializable = "ppson45";
                    SeciliDetayTip = DetayTip.pp;
                    break;
            }
            TekGunAnime();
        }

        private void TrackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Only chartControl2 takes the font and crosshair settings; chartControl3 gets the new
            // size only through the shared bar label.
            font = new Font("Tahoma", trackBar1.Value, FontStyle.Bold);

            ch2stackedBarSeriesLabel2.Font = font;
            stackedBarSeriesLabel2.Font = font;

            chartControl2.Font = font;
            chartControl2.CrosshairOptions.CrosshairLabelTextOptions.Font = font;
            chartControl2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Both check boxes share this handler, so each change sets both legends from the current
        /// state of both boxes.
        /// </summary>
        private void Legend1_CheckedChanged(object sender, EventArgs e)
        {
            if (Legend1.Checked) 
                chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            else
                chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

            if (Legend2.Checked)
                chartControl3.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            else
                chartControl3.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Waits for a run to end and then updates the buttons. AnimationTask is cleared only if it
        /// still points to this run, so a newer run started meanwhile is left alone. After a stop
        /// or a natural end, SimuleBastar is set back to three months before gercekkatsattar and
        /// both charts are redrawn. After a pause, the date stays at the last drawn day.
        /// </summary>
        async Task BekleAnimation(Task bekletask)
        {
            Ekranİslem(() => { simpleButton2.Visible = true; simpleButton2.Text = "Duraklat"; });
            // Yields first so the rest runs on a pool thread and the caller returns at once.
            await Task.Delay(1).ConfigureAwait(false);
            await bekletask;
            lock (Lockobj)
            {
                if (bekletask == AnimationTask)
                    AnimationTask = null;
            }
            Ekranİslem(() =>
            {
                simpleButton1.Text = "Baslat";
                if (!durduruldu)
                {
                    SimuleBastar.EditValue = gercekkatsattar.AddMonths(-3);
                    simpleButton2.Visible = false;
                    animation = false;
                    GrafikGetir(0);
                    GrafikGetir(seciliyil + 1);
                }
                else
                {
                    simpleButton2.Visible = true;
                    simpleButton2.Text = "Devam";
                }
            });
        }

        /// <summary>
        /// Handles both buttons. If no run is active, a new one starts from SimuleBastar. If one is
        /// active, it is cancelled and awaited, and the sender decides the result: simpleButton2
        /// means pause, simpleButton1 means stop. After a pause SimuleBastar still holds the last
        /// drawn day, so clicking "Devam" starts a new run from that day.
        /// </summary>
        async void SimpleButton1_Click(object sender, EventArgs e)
        {
            Task durdurtask = null;
            CancellationTokenSource durdurct = null;


            // Read before ConfigureAwait(false), while the code still runs on the UI thread, since
            // the control is touched directly here.
            bastar = (DateTime)SimuleBastar.EditValue;
            bittar = gercekkatsattar;
            if (ileri)
            {
                bittar = (DateTime)xyDiagram2.AxisX.WholeRange.MaxValue;
            }


            await Task.Delay(1).ConfigureAwait(false);
            lock (Lockobj)
            {
                if (AnimationTask == null)
                {
                    durduruldu = false;
                    ct = new CancellationTokenSource();
                    AnimationTask = AnimationStart(ct.Token);
                    // Not awaited; it finishes the run on its own, while this handler returns for
                    // a start click.
                    BekleAnimation(AnimationTask);
                }
                else
                {
                    durdurtask = AnimationTask;
                    durdurct = ct;
                    durduruldu = sender == simpleButton2;
                }
            }
            Ekranİslem(() =>
            {
                simpleButton1.Text = "Durdur";
                simpleButton2.Visible = true;
                simpleButton2.Text = "Duraklat";
            });
            if (durdurtask != null)
            {
                // The loop checks the token only after each 300 ms delay, so stopping can take up
                // to about that long.
                durdurct.Cancel();
                await durdurtask;
                lock (Lockobj)
                {
                    if (AnimationTask == durdurtask)
                        AnimationTask = null;
                }
                if (sender == simpleButton2)
                {
                    durduruldu = true;
                }
                else
                {
                    durduruldu = false;
                }
                Ekranİslem(() =>
                {
                    simpleButton1.Text = "Baslat";
                    if (durduruldu)
                    {
                        simpleButton2.Visible = true;
                        simpleButton2.Text = "Devam";
                    }
                    else
                    {
                        simpleButton2.Visible = false;
                        simpleButton2.Text = "Duraklat";
                    }

                });
            }
        }
        /// <summary>
        /// Steps butar one day at a time from bastar up to, but not including, bittar, redrawing
        /// after each step. For example, with bastar at 1 January and bittar at 1 April of a
        /// non-leap year, 90 days are drawn over about 27 seconds.
        /// </summary>
        public async Task AnimationStart(CancellationToken ct)
        {
            Ekranİslem(() =>
            {
                // Queued with BeginInvoke, so seciliyil is updated only once the UI thread runs
                // this action, not before the next line.
                seciliyil = combosene.SelectedIndex;
            });
            animation = true;
            await Task.Delay(1).ConfigureAwait(false);

            // Returns before drawing anything if the run was cancelled during the first yield.
            if (ct.IsCancellationRequested) return;

            butar = bastar;

            for (; butar < bittar; butar = butar.AddDays(1))
            {
                // The delay takes no token, so the check below is what ends the loop after a
                // cancel, and no further day is drawn.
                await Task.Delay(300);

                if (ct.IsCancellationRequested)
                {
                    break;
                }

                Ekranİslem(() =>
                {
                    SimuleBastar.EditValue = butar;
                });

                TekGunAnime();
            }



        }

        /// <summary>
        /// Redraws slot 0 and the slot one past the index chosen in combosene.
        /// </summary>
        public void TekGunAnime()
        {
            GrafikGetir(0);
            GrafikGetir(seciliyil + 1);
        }


        /// <summary>
        /// BeginInvoke does not wait, so callers go on at once and the queued actions run later on
        /// the UI thread, in the order they were queued.
        /// </summary>
        public void Ekranİslem(Action act)
        {
            BeginInvoke(new Action(() =>
            {
                act();
            }));
        }

        /// <summary>
        /// Sets each series color by its name; names that match no check keep their default colors.
        /// DolulukSon15 uses the same green as GecenSeneKesit.
        /// </summary>
        private void ChartControl2_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.Series.Name == "GecenSene")
            {
                e.SeriesDrawOptions.Color = Color.Blue;
                e.Series.View.Color = Color.Blue;
            }
            if (e.Series.Name == "BuSeneBugun" || e.Series.Name == "TopOda")
            {
                e.SeriesDrawOptions.Color = Color.Red;
                e.Series.View.Color = Color.Red;
            }
            if (e.Series.Name == "GecenSeneKesit")
            {
                e.SeriesDrawOptions.Color = Color.Green;
                e.Series.View.Color = Color.Green;
            }
            if (e.Series.Name == "DolulukSon15")
            {
                e.SeriesDrawOptions.Color = Color.Green;
                e.Series.View.Color = Color.Green;
            }

            if (e.Series.Name == "ppgecensene")
            {
                e.SeriesDrawOptions.Color = Color.Blue;
                e.Series.View.Color = Color.Blue;
            }
            if (e.Series.Name == "ppkesit")
            {
                e.SeriesDrawOptions.Color = Color.Red;
                e.Series.View.Color = Color.Red;
            }
            if (e.Series.Name == "pp")
            {
                e.SeriesDrawOptions.Color = Color.Black;
                e.Series.View.Color = Color.Black;
            }
            if (e.Series.Name == "ppson15")
            {
                e.SeriesDrawOptions.Color = Color.DarkGray;
                e.Series.View.Color = Color.DarkGray;
            }
            if (e.Series.Name == "ppson30")
            {
                e.SeriesDrawOptions.Color = Color.Gray;
                e.Series.View.Color = Color.Gray;
            }
            if (e.Series.Name == "ppson45")
            {
                e.SeriesDrawOptions.Color = Color.LightGray;
                e.Series.View.Color = Color.LightGray;
            }
        }
    }

}
