/*
 * A form that replays how room sales developed by moving a simulated sales cut-off date one day at
 * a time and redrawing two charts for each day. The start, stop and pause buttons all run through
 * one click handler. That handler creates or cancels an animation task kept in AnimationTask,
 * which is guarded by Lockobj, while BekleAnimation waits for the task and restores the screen
 * once it ends. Most work after the first await runs off the UI thread, so every control change is
 * posted back through Ekranİslem. A combo box chooses which value member feeds the price series,
 * and a custom draw handler colours every series by its name.
 */
using DevExpress.XtraCharts;

using DevExpress.Utils;

using DevExpress.XtraPrinting;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Mask;

using Velrevex.Base.Forms;

using Velrevex.Data;

using Velrevex.Data.Model;

using Velrevex.DesktopUtil;

using Velrevex.Extensions;

using Velrevex.IoC;

using DevExpress.Data.Async.Helpers;

using HtmlAgilityPack;

using Newtonsoft.Json;

using Npgsql;

using System;

using System.Collections.Generic;

using System.ComponentModel;


using System.Drawing;

using System.Drawing.Drawing2D;


using System.Linq;


using System.Security.Cryptography;


using System.Text.Json;

using System.Threading;

using System.Threading.Tasks;

using System.Windows.Forms;


namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        /// <summary>
        /// bastar and bittar bound the replay and butar is the day being shown; AnimationStart
        /// advances butar from bastar up to, but not including, bittar.
        /// </summary>
        private DateTime bastar;
        private DateTime bittar;
        private DateTime butar;
        private DateTime[] yillar;
        private int son15val = 0;
        DateTime onbtar;


        private static List<hafta> _haftalar = null;
        private DiagramCoordinates startCoord;
        private DiagramCoordinates currentCoord;
        private Point startPoint;
        private Point currentPoint;
        public BindingSource data;

        private ChartControl chartControl1;
        private BindingSource dolulukTekGunGrafikDetayBindingSource;
        private PanelControl panelControl1;
        private ComboBoxEdit combosene;
        private ComboBoxEdit combodetay1;
        private SimpleButton simpleButton1;
        private DateEdit SimuleBastar;
        private SimpleButton simpleButton2;
        private ComboBoxEdit son15;
        private CheckBox checkBox1;
        private CheckedComboBoxEdit Filtredeseckonum;
        private SplitContainer splitContainer1;
        private ChartControl chartControl2;
        private ChartControl chartControl3;
        private CheckBox Legend2;
        private CheckBox Legend1;
        private CheckedComboBoxEdit filtredesecacenta;
        private CheckedComboBoxEdit Filtredeseculke;
        private CheckedComboBoxEdit Filtredesecpazar;
        private CheckedComboBoxEdit filtredesecodeme;
        private TrackBar trackBar1;
        private ComboBoxEdit comboBoxEdit1;
        private LookUpEdit lookUpDov;
        private DateEdit karstaredit;
        private DateEdit KonakTarEdit2;
        private DateEdit KonakTarEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton simpleButton3;

        /// <summary>
        /// Starts as pp, which matches the default branch of the detail combo handler, so the first
        /// draw uses the pp series.
        /// </summary>
        DetayTip SeciliDetayTip = DetayTip.pp;
        Font font = new Font("Tahoma", 5, FontStyle.Bold);
        /// <summary>
        /// Guards AnimationTask, which the click handler and BekleAnimation both read and clear
        /// from thread pool threads after their ConfigureAwait(false) awaits.
        /// </summary>
        object Lockobj = new object();
        /// <summary>
        /// Null means no replay is running; the click handler starts one only in that state and
        /// replaces ct with a fresh source each time.
        /// </summary>
        Task AnimationTask = null;
        CancellationTokenSource ct = new CancellationTokenSource();


        /// <summary>
        /// True when the last stop came from simpleButton2 (a pause), so BekleAnimation leaves the
        /// chart on the paused day and shows "Devam" instead of resetting the date.
        /// </summary>
        bool durduruldu = false;
        /// <summary>
        /// Read from combosene when a replay starts; redraws pass seciliyil + 1, so combo index 0
        /// becomes slot 1 and slot 0 stays free for the first call.
        /// </summary>
        int seciliyil = 0;

        string[] yilsql = new string[7];
        Task<List<grafilverisi>>[] tasklar = new Task<List<grafilverisi>>[7];
        Task<List<groutverisi>> taskout = null;
        List<grafilverisi>[] listler = new List<grafilverisi>[7];
        List<groutverisi> outlist = new List<groutverisi>();
        List<OutTekGun> groutdata = new List<OutTekGun>();
        List<OutTekGun> groutdatatek = new List<OutTekGun>();

        List<DolulukTekGunGrafikDetay>[] grdata = new List<DolulukTekGunGrafikDetay>[7];
        List<DolulukTekGunGrafikDetay>[] grdatatek = new List<DolulukTekGunGrafikDetay>[7];
        DateTime[] yillarbas = new DateTime[7];
        DateTime[] yillarbit = new DateTime[7];
        /// <summary>
        /// Selects only rows with cast_dahil true over a half-open day range, from 'ilkgun##'
        /// inclusive to 'songun##' exclusive; the quoted tokens are literal text in the string.
        /// </summary>
        string anasql = @"select geceleme_gun as gun , rez_satistarih as sattar, rez_cintarih cintar,
                        geceleme_odasayisi as odasay, acenta_id as acentaid, odakonum_id as okonumid ,
                        fiyatkonum_id as fkonumid, ulke_id ulkeid, pazar_id as pazarid , odeme_id as odemeid
                        from viewcastlist
                        where cast_dahil = true and geceleme_gun >= 'ilkgun##'  and  geceleme_gun < 'songun##'";

        /// <summary>
        /// Uses between, so this range includes both ends, unlike the half-open range in anasql.
        /// </summary>
        string outsql = @"select tarih as gun , konumid, hayaliharic as haziroda from satisahaziroda where tarih between 'ilkgun##' and 'songun##'";
        /// <summary>
        /// Set true when AnimationStart begins and set false by BekleAnimation only after a replay
        /// that ends without a pause.
        /// </summary>
        bool animation = false;

        int maxdoluluk = 0;
        DateTime? mindate = null;
        DateTime? maxdate = null;
        ConstantLine mintarline = new ConstantLine();
        ConstantLine maxtarline = new ConstantLine();
        /// <summary>
        /// Reset by the detail combo handler to 0 and 10000000 as opening bounds before each
        /// redraw.
        /// </summary>
        decimal ppmin = 0;
        decimal ppmax =  0;

        /// <summary>
        /// These chart objects are fields, so the detail combo handler can rename and rebind the
        /// same series instances instead of building new ones.
        /// </summary>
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


        /// <summary>
        /// A second set with the ch2 prefix; of these, the track bar handler touches only
        /// ch2stackedBarSeriesLabel2.
        /// </summary>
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
        /// When true, the click handler runs the replay up to the X axis maximum of xyDiagram2
        /// instead of up to gercekkatsattar.
        /// </summary>
        bool ileri = false;
        bool ekyapildi = false;
        int secilidovid = 0;

        DateTime? eskimin = null;
        DateTime? eskimax = null;

        private IContainer components = null;

        /// <summary>
        /// Both buttons share one click handler, which tells stop from pause by sender. Both charts
        /// share one draw handler, and both legend boxes share one handler that applies both
        /// legends. comboBoxEdit1 gets two SelectedIndexChanged handlers, and they run in the order
        /// they were subscribed.
        /// </summary>
        public FrmFiyatAnaliz()
        {
            InitializeComponent();
            this.Load += FrmFiyatAnaliz_Load;
            simpleButton1.Click += SimpleButton1_Click;
            simpleButton2.Click += SimpleButton1_Click;
            this.chartControl2.CustomDrawSeriesPoint += ChartControl2_CustomDrawSeriesPoint;
            this.chartControl3.CustomDrawSeriesPoint += ChartControl2_CustomDrawSeriesPoint;
            Legend1.CheckedChanged += Legend1_CheckedChanged;
            Legend2.CheckedChanged += Legend1_CheckedChanged;
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged; 
            combodetay1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;
            combosene.SelectedIndexChanged += comboBoxEdit2_SelectedIndexChanged;
            trackBar1.ValueChanged += TrackBar1_ValueChanged;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged_1);
        }

        /// <summary>
        /// Rebinds the three price series to the chosen measure, then redraws the current day. For
        /// example, choosing "Tutar" binds seriespp to "Tutar", seriesppkesit to "Tutarkesit" and
        /// seriesppgecensene to "Tutar2". Only the default branch renames the son15, son30 and
        /// son45 series. The DblOcc and Tutar names match no name in
        /// ChartControl2_CustomDrawSeriesPoint, so those series keep their default colours.
        /// </summary>
        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ppmax = 0;
            ppmin = 10000000;
            switch (comboBoxEdit1.SelectedItem)
            {
                case "DblOcc":
                    SeciliDetayTip = DetayTip.Docc;
                    seriespp.Name = "DblOcc";
                    seriespp.ValueDataMembersSerializable = "DblOcc";


                    seriesppkesit.Name = "DblOcckesit";
                    seriesppkesit.ValueDataMembersSerializable = "DblOcckesit";

                    seriesppgecensene.Name = "DblOccgecensene";
                    seriesppgecensene.ValueDataMembersSerializable = "DblOcc2";
                    // Assigning the array replaces chartControl2's series collection with the same
                    // ten series, which makes the renamed value members take effect.
                    this.chartControl2.SeriesSerializable = new Series[] { series1, series2,
                                                                                   seriesout, serieskesit,
                                                                                   seriesson15, seriesson30, seriesson45, seriespp, seriesppkesit, seriesppgecensene};
                    break;
                case "Tutar":
                    SeciliDetayTip = DetayTip.Ciro;
                    seriespp.Name = "Tutar";
                    seriespp.ValueDataMembersSerializable = "Tutar";


                    seriesppkesit.Name = "Tutarkesit";
                    seriesppkesit.ValueDataMembersSerializable = "Tutarkesit";

                    seriesppgecensene.Name = "Tutargecensene";
                    seriesppgecensene.ValueDataMembersSerializable = "Tutar2";
                    this.chartControl2.SeriesSerializable = new Series[] { series1, series2,
                                                                                   seriesout, serieskesit,
                                                                                   seriesson15, seriesson30, seriesson45, seriespp, seriesppkesit, seriesppgecensene};
                    break;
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
                    this.chartControl2.SeriesSerializable = new Series[] { series1, series2,
                                                                                   seriesout, serieskesit,
                                                                                   seriesson15, seriesson30, seriesson45, seriespp, seriesppkesit, seriesppgecensene};
                    break;
            }


            TekGunAnime();
        }
        /// <summary>
        /// The track bar value becomes the font size in points. The stacked labels of both series
        /// sets change, but only chartControl2 gets the new crosshair font.
        /// </summary>
        private void TrackBar1_ValueChanged(object sender, EventArgs e)
        {
            font = new Font("Tahoma", trackBar1.Value, FontStyle.Bold);
            ch2stackedBarSeriesLabel2.Font = font;
            stackedBarSeriesLabel2.Font = font;
            this.chartControl2.Font = font;
            this.chartControl2.CrosshairOptions.CrosshairLabelTextOptions.Font = font;
            chartControl2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Each box applies both legends at once, so toggling either one brings both charts in line
        /// with their boxes.
        /// </summary>
        private void Legend1_CheckedChanged(object sender, EventArgs e)
        {
            if (Legend1.Checked)
                this.chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            else
                this.chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

            if (Legend2.Checked)
                this.chartControl3.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            else
                this.chartControl3.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Runs without being awaited by the click handler. It waits for the given replay, clears
        /// AnimationTask only if that task is still the current one, since a newer replay may
        /// already have been stored, and then restores the UI.
        /// </summary>
        private async Task BekleAnimation(Task bekletask)
        {
            Ekranİslem(() =>
            {
                simpleButton2.Visible = true;
                simpleButton2.Text = "Duraklat";
            });
            // The one millisecond delay with ConfigureAwait(false) moves the rest of this method
            // off the UI thread, which is why later control updates go through Ekranİslem.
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
                // After a full run or a stop, the date goes back to three months before
                // gercekkatsattar and both charts are redrawn; after a pause, the last shown day
                // stays in SimuleBastar.
                if (!durduruldu)
                {
                    this.SimuleBastar.EditValue = gercekkatsattar.AddMonths(-3);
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
        /// Acts as start, stop and pause in one handler. With no replay running it starts one from
        /// SimuleBastar. Otherwise it cancels the running replay. Because a pause leaves the last
        /// day in SimuleBastar, pressing "Devam" resumes from that day. SimuleBastar must hold a
        /// date, because unboxing a null EditValue to DateTime throws.
        /// </summary>
        private async void SimpleButton1_Click(object sender, EventArgs e)
        {
            Task durdurtask = null;
            CancellationTokenSource durdurct = null;
            // The dates are read before the first await, while the handler is still on the UI
            // thread.
            bastar = (DateTime)this.SimuleBastar.EditValue;
            bittar = gercekkatsattar;

            if (ileri)
            {
                bittar = (DateTime)this.xyDiagram2.AxisX.WholeRange.MaxValue;
            }

            await Task.Delay(1).ConfigureAwait(false);

            lock (Lockobj)
            {
                // No animation is running, so a new one starts with a fresh token. Otherwise the
                // running task and its token are captured so they can be stopped outside the lock,
                // and durduruldu is set before the stop so BekleAnimation sees a pause as a pause.
                if (AnimationTask == null)
                {
                    durduruldu = false;
                    ct = new CancellationTokenSource();
                    AnimationTask = AnimationStart(ct.Token);
                    BekleAnimation(AnimationTask);
                }
                else
                {
                    durdurtask = AnimationTask;
                    durdurct = ct;
                    durduruldu = sender == simpleButton2;
                }
            }
            // This always sets the start-state texts; on a stop, the action posted later in this
            // method runs after this one and sets the button texts again.
            Ekranİslem(() =>
            {
                simpleButton1.Text = "Durdur";
                simpleButton2.Visible = true;
                simpleButton2.Text = "Duraklat";

            });

            // Awaiting the cancelled task makes sure its loop has exited before AnimationTask is
            // cleared; the identity check stops this path from clearing a task started later.
            if (durdurtask != null)
            {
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
        /// Steps one day every 300 ms. Each step checks the token, posts the new date to
        /// SimuleBastar and redraws. For example, with bastar on the 1st and bittar on the 4th, the
        /// 1st, 2nd and 3rd are shown, taking about 900 ms. The ct parameter hides the field of the
        /// same name.
        /// </summary>
        public async Task AnimationStart(CancellationToken ct)
        {
            Ekranİslem(() =>
            {
                // Posted rather than run at once, so seciliyil is set once the UI thread handles
                // the message.
                seciliyil = combosene.SelectedIndex;
            }); 
            animation = true;
            await Task.Delay(1).ConfigureAwait(false);
            if (ct.IsCancellationRequested)
                return;

            butar = bastar;

            // Because of the earlier ConfigureAwait(false) there is no captured context, so this
            // loop and its TekGunAnime calls run on thread pool threads.
            for (; butar < bittar; butar = butar.AddDays(1))
            {
                await Task.Delay(300);
                if (ct.IsCancellationRequested)
                {
                    break;
                }
                Ekranİslem(() =>
                {
                    // The lambda reads the butar field when it runs, not when it is posted; the
                    // next increment comes only after the 300 ms delay.
                    this.SimuleBastar.EditValue = butar;
                });
                TekGunAnime();
            }
        }

        /// <summary>
        /// Redraws slot 0 and then the slot of the selected year, the same pair BekleAnimation
        /// redraws after a full run.
        /// </summary>
        public void TekGunAnime()
        {
            GrafikGetir(0);
            GrafikGetir(seciliyil + 1);
        }


        /// <summary>
        /// BeginInvoke posts act to the form's UI thread and returns at once, so callers do not
        /// wait for it; posted actions run in the order they were posted, and the form's handle
        /// must already exist.
        /// </summary>
        public void Ekranİslem(Action act)
        {
            this.BeginInvoke(new Action(() =>
            {
                act();
            }));
        }


        /// <summary>
        /// Chooses a colour by exact series name, and some names share a colour. Setting View.Color
        /// as well recolours the whole series view, not just the point being drawn. Series whose
        /// names match none of these keep their default colours.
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
