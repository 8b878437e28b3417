/*
 * Builds an occupancy forecast screen on top of the report with code F004. The load handler sets
 * up the shared report filter page and reroutes its run button. Each run, including each one-month
 * or one-week step, clears the result tabs and rebuilds them from the filter values. A run reads
 * two result sets and keeps them in datatableRooms and dataTable: per-day ready room and bed sums
 * from satisahaziroda, and the rows of the report's own SQL. Every chart, title figure and
 * calculation method reads those two tables, so they only give results after a run has filled
 * them. The run builds a stacked bar chart of filled and empty rooms per day (optionally with
 * last-year lines), a top-N pie chart with its own selector panel and a per-month occupancy chart;
 * double-clicking a day bar opens a guest list for that night.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools.ChartManagerFolder;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Velrevex.Report;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Form holding one XtraTabControl. Its filter page stays across runs, and ClickMethodu
    /// rebuilds all its other pages on each run.
    /// </summary>
    public class FrmDolulukGrafikSql : Velrevex.Base.Forms.BaseForm
    {
        /// <summary>
        /// Report wrapper created in the load handler. It owns the filter list Flt and the run
        /// button and runs the base report. It stays null when report F004 is missing, because the
        /// load handler returns before creating it.
        /// </summary>
        Velrevex.Report.RaporFrame raporFrame = null;
        #region Gereksinim

        /// <summary>
        /// Docked over the whole form. The page named filterTab is kept, and every other page is
        /// removed at the start of each run.
        /// </summary>
        private XtraTabControl xtab = new XtraTabControl();
        /// <summary>
        /// Result of the ready-room query: one row per date with the columns tarih, sum and
        /// haziryatak. Finder, AllRoomEstCalc and HazirYatak read it.
        /// </summary>
        System.Data.DataTable datatableRooms;
        /// <summary>
        /// Rows of the report SQL for the current range. The charts and title figures read its
        /// columns: hrk_tarih or tarih, geceleme_odasayisi, geceleme_pax, Çevrim Tutar, the name
        /// columns and Ay.
        /// </summary>
        System.Data.DataTable dataTable;
        /// <summary>
        /// Pie selector controls, recreated by UstPanelOlustur on every run. The combo and
        /// count-box handlers read these fields, so they act on the controls of the latest run.
        /// </summary>
        ComboBoxEditRenvivel comboBoxEditRenvivel;
        ComboBoxEditRenvivel comboBoxEditRenvivel2;
        TextEditRenvivel textEditRenvivel;
        /// <summary>
        /// Range start and end, parsed from the ilkDeger of the $tarih1# and $tarih2# filters on
        /// each run. GroupData, the radio handler and the last-year queries use them.
        /// </summary>
        DateTime firstDate;
        DateTime lastDate;
        LayoutControlItem baselitem;
        /// <summary>
        /// Top layout panel. UstPanel replaces lc, lcg and lygroupPuantaj with new instances, so
        /// once UstPanelOlustur has run these fields point at the pie page's panel, not the bar
        /// page's.
        /// </summary>
        LayoutControl lc;
        LayoutControlGroup lcg;
        LayoutControlItem litem;
        LayoutControlGroup lygroupPuantaj;
        LayoutControlGroup lygroupFazla;
        LayoutControlGroup lygroupIlave;
        LayoutControlGroup lygroupKesintiler;
        /// <summary>
        /// Whole days from firstDate to lastDate. GroupData loops from 0 to this value inclusive,
        /// so a range of 0 days still yields one day.
        /// </summary>
        int dayCount = 0;
        int roomCount = 0;
        /// <summary>
        /// Report SQL of the last run, kept so GeceneSene can run it again with the years moved
        /// back by one.
        /// </summary>
        string sqltext = "";
        /// <summary>
        /// Set from the $gecensene# filter; when true, the run adds last-year lines to the bar
        /// chart. When that filter is absent, the value from the previous run stays.
        /// </summary>
        bool gecensenetext = false;
        string dizaynadi = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hides the base form's dockbtn panel after the designer setup. All visible content is
        /// built later, in the load handler and in ClickMethodu.
        /// </summary>
        public FrmDolulukGrafikSql()
        {
            InitializeComponent();
            this.Load += FrmDolulukGrafikSql_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Id of the F004 report row, passed to RaporFrame and RaporFiltreHelper.
        /// </summary>
        int reportId = 0;
        /// <summary>
        /// Result of the DashboardMiktarGoster special permission check. When true, each run
        /// disables the tab page at index 1, and GrafikBasliklar leaves out the amount title.
        /// </summary>
        bool grafikyetki = false;
        /// <summary>
        /// Finds report F004, builds RaporFrame on a new filter page, hides every filter this
        /// screen does not use and routes the run button to ClickMethodu instead of the frame's own
        /// report handler.
        /// </summary>
        private void FrmDolulukGrafikSql_Load(object sender, EventArgs e)
        {
            grafikyetki = KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.DashboardMiktarGoster);
            var r = Velrevex.Interface.Data.ReadRam<Rapor>(x => x.Kodu == "F004" && x.Silinmis == false)?.FirstOrDefault();
            // Without the F004 report only a message is shown; the tab control, the frame and the
            // filter page are never created.
            if (r == null) { GenelStaticler.UserMessages.MesajVer("F004 Raporu Bulunamadı"); return; }

            reportId = r.Id;
            this.Controls.Add(xtab);
            xtab.Width = 1000;
            xtab.Dock = DockStyle.Fill;

            xtab.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;

            XtraTabPage filterTab = new XtraTabPage();
            filterTab.Name = "filterTab";


            // RaporFrame receives the tab control and the filter page and places the report's
            // filters on that page. The page itself is added to xtab only at the end of this
            // method.
            raporFrame = new Velrevex.Report.RaporFrame(xtab, filterTab, reportId);

            try
            {
                MemFiltreler memFiltrelerOdakonum = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odemeid#").FirstOrDefault();
                ReportComboBoxCoklu sqlEditorControlOdakonum = memFiltrelerOdakonum.sinif as ReportComboBoxCoklu;
                CheckedComboBoxEditRenvivel checkedComboBoxEditRenvivelOdakonum = sqlEditorControlOdakonum.ilkKontrol;
            }
            catch { }


            // Each filter item holds its query placeholder in Tag. Items without a Tag are left as
            // they are, and an item whose placeholder is not in the list below is hidden with
            // LayoutVisibility.Never.
            foreach (LayoutControlItem item in raporFrame.lcGroupFiltreler.Items)
            {
                if (item.Tag == null) { continue; }
                if (item.Tag.ToString() != "$odakonum#" && item.Tag.ToString() != "$tarih1#" && item.Tag.ToString() != "$tarih2#" && item.Tag.ToString() != "$cevrimdoviz#" && item.Tag.ToString() != "$odahayali#" && item.Tag.ToString() != "$odaref#" && item.Tag.ToString() != "$acenta#" && item.Tag.ToString() != "$pazar#" && item.Tag.ToString() != "$kdvdahil#" && item.Tag.ToString() != "$odahayali#" && item.Tag.ToString() != "$odemeid#" && item.Tag.ToString() != "$paxtip#" && item.Tag.ToString() != "$diskom#" && item.Tag.ToString() != "$gecensene#" && item.Tag.ToString() != "$kvdahil#" && item.Tag.ToString() != "$share#")
                {
                    item.Visibility = LayoutVisibility.Never;
                }
            }
            // btn_rapor is detached before Btn_Click is attached, so a click runs only
            // ClickMethodu, which calls btn_rapor itself after any date shift. With both handlers
            // attached, one click would run the base report twice.
            raporFrame.btn.Click -= raporFrame.btn_rapor;
            raporFrame.btn.Click += Btn_Click;


            xtab.TabPages.Add(filterTab);
        }
        /// <summary>
        /// Run button handler. A plain run shifts no dates.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            ClickMethodu();
        }
        #endregion
        /// <summary>
        /// Runs one full build. With aymi or haftami true, it first moves both date filters forward
        /// by one month or by seven days. It then runs the base report, reads the SQL, queries both
        /// tables and rebuilds every chart page. Result pages from the previous run are removed
        /// first, so repeated runs do not stack pages.
        /// </summary>
        void ClickMethodu(bool haftami = false, bool aymi = false)
        {
            // ToList collects the pages to remove before the loop starts, so TabPages is not
            // changed while it is being enumerated.
            List<XtraTabPage> tabremove = xtab.TabPages.Where(x => x.Name != "filterTab").ToList();
            foreach (var tabs in tabremove)
            {
                xtab.TabPages.Remove(tabs);
            }

            raporFrame.FiltreDegerleriniAl();
            
            dizaynadi = raporFrame.dizaynadi;
            var raporFiltreHelper = new RaporFiltreHelper(reportId);
            raporFiltreHelper.RaporSql(reportId);

            // Each date filter gets two values computed from the same starting editValue plus one
            // month: ilkDeger in yyyy-MM-dd form, which firstDate and lastDate are parsed from
            // below, and editValue in dd-MM-yyyy form. Both values are read before editValue is
            // overwritten, so they agree. AddMonths keeps the day number where it can; a start on
            // the 31st becomes the last day of the next month when that month is shorter.
            if (aymi)
            {
                var basliktarih = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault();
                DateTime gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault().editValue);
                gezi = gezi.AddMonths(1);
                basliktarih.ilkDeger = gezi.ToString("yyyy-MM-dd");
                var bitissaat = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault();
                gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault().editValue);
                gezi = gezi.AddMonths(1);
                bitissaat.editValue = gezi.ToString("dd-MM-yyyy");
                var bastarih = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault();
                gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault().editValue);
                gezi = gezi.AddMonths(1);
                bastarih.ilkDeger = gezi.ToString("yyyy-MM-dd");
                var bittarih = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault();
                gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault().editValue);
                gezi = gezi.AddMonths(1);
                bittarih.editValue = gezi.ToString("dd-MM-yyyy");
            }
            else if (haftami)
            {
                var basliktarih = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault();
                DateTime gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault().editValue);
                gezi = gezi.AddDays(7);
                basliktarih.ilkDeger = gezi.ToString("yyyy-MM-dd");
                var bitissaat = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault();
                gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault().editValue);
                gezi = gezi.AddDays(7);
                bitissaat.editValue = gezi.ToString("dd-MM-yyyy");
                var bastarih = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault();
                gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault().editValue);
                gezi = gezi.AddDays(7);
                bastarih.ilkDeger = gezi.ToString("yyyy-MM-dd");
                var bittarih = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault();
                gezi = Convert.ToDateTime(raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault().editValue);
                gezi = gezi.AddDays(7);
                bittarih.editValue = gezi.ToString("dd-MM-yyyy");
            }
            // The frame's own report run comes after the date shift, so it sees the shifted
            // filters.
            raporFrame.btn_rapor(this, new EventArgs());
            // With the special permission, the page at index 1 of xtab is disabled right after the
            // base report run; the filter page is at index 0.
            if (grafikyetki)
            {
                xtab.TabPages[1].PageEnabled = false;
            }

            raporFrame.SqlCevirSalih(null);
            var pivotGrid = (raporFrame.Gxtab.TabPages[1]).Controls[0] as PivotGridControl;
            // The first entry's RaporSql becomes sqltext below, so this list must hold at least
            // one entry by then.
            var data = FiltreForm.ListRpSql;
            var flt = raporFrame.Flt;
            var firstDateControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault();
            var lastDateControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault();
            var odaKonumu = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odahayali#").FirstOrDefault();
            var salisPazari = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odakonum#").FirstOrDefault();
            var kdvdahilharic = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$kdvdahil#").FirstOrDefault();
            var pazarTipi = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$paxtip#").FirstOrDefault();
            var odaRef = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odaref#").FirstOrDefault();
            var newcheck = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$gecensene#").FirstOrDefault();
            // Convert.ToBoolean on the text accepts true or false in any letter case; any other
            // text throws.
            if(newcheck != null)
            {
                gecensenetext = Convert.ToBoolean(newcheck.ilkDeger.ToString());
            }
           
            firstDate = DateTime.Parse(firstDateControl.ilkDeger.ToString());
            lastDate = DateTime.Parse(lastDateControl.ilkDeger.ToString());
            // Days counts whole days only. A range from day D to day D+6 gives 6, and GroupData
            // then fills 7 days because its loop includes dayCount.
            dayCount = (lastDate - firstDate).Days;
            roomCount = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Silinmis == false && x.Hayali == false).Count();
      
      
            // Location condition for the ready-room query. It stays IS NOT NULL unless $odakonum#
            // holds a selection other than Hepsi; then it becomes a PostgreSQL = ANY(ARRAY[...])
            // test over the numeric ids. Example: a selection of 3,7 yields konumid =
            // ANY(ARRAY[3,7]).
            string konumadi = "IS NOT NULL";
            if (salisPazari != null)
            {
                if (salisPazari.ilkDeger.ToString() != "Hepsi")
                {
                    konumadi = " = ANY(ARRAY[" + SayiListesi(salisPazari.ilkDeger) + "])";
                }
            }
            // The OdaPazariDegeriNullAlinsinMi parameter sets the default for onbreferansid: true
            // keeps rows with any non-null value, false keeps only rows where it is null.
            // FirstOrDefault().Deger needs that parameter row to exist. A $odaref# selection other
            // than Hepsi replaces either default with an id list.
            var setBool = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OdaPazariDegeriNullAlinsinMi).FirstOrDefault().Deger);
            string pazaradi = "IS NOT NULL";
            if (!setBool)
            {
                pazaradi = "IS NULL";
            }
            if (odaRef != null)
            {
                if (odaRef.ilkDeger.ToString() != "Hepsi")
                {
                    pazaradi = " = ANY(ARRAY[" + SayiListesi(odaRef.ilkDeger) + "])";
                }
            }
            // Ready rooms and beds per date for the range; BETWEEN includes both ends. The first
            // sum has no alias, so PostgreSQL names that column sum, which is the name
            // AllRoomEstCalc and Finder read.
            datatableRooms = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select tarih,sum(haziroda),sum(haziryatak) as haziryatak  from satisahaziroda s " +
                " where s.onbreferansid " + pazaradi + " and s.konumid " + konumadi + " and s.tarih BETWEEN '" + firstDate.ToString("yyyy-MM-dd") + "' and '" + lastDate.ToString("yyyy-MM-dd") + "' group  "+
                " by 1").Tables[0];
            // Replaces the room count read above with the total of ready room nights for the
            // range, taken from the query just run.
            roomCount = Convert.ToInt32(AllRoomEstCalc());

            sqltext = data.FirstOrDefault().RaporSql;
            var foreignCurrency = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$cevrimdoviz#").FirstOrDefault();


            // All charts and title figures below are computed from this table.
            dataTable = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sqltext).Tables[0];

            XtraTabPage chartTab = new XtraTabPage();
            chartTab.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Grafik Raporu";
            chartTab.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("ChartsShowLegend_16x16");
            this.xtab.TabPages.Add(chartTab);
            this.xtab.SelectedTabPage = chartTab;
            this.xtab.SelectedTabPageIndex = 2;
            // The currency name for the titles comes from the Doviz row whose Id equals the
            // $cevrimdoviz# value. With no such row it is null, and the string concatenation in
            // the titles shows nothing for it.
            var currency = Velrevex.Interface.Data.ReadRam<Doviz>(x => x.Id == Convert.ToInt32(foreignCurrency.ilkDeger)).FirstOrDefault()?.Adi;
            // Builds the stacked filled/empty bars from dataTable and datatableRooms. The titles
            // are attached before Bind.
            var chartManagerBase = DoluBosCubuklar(firstDate, dayCount, roomCount);
            GrafikBasliklar(firstDateControl, lastDateControl, kdvdahilharic, chartManagerBase.AddToControl(), currency);
            chartManagerBase.Bind();
            //To create a grid control again

            VelrevexGridControl velrevexGridControl = null;
            // Double-clicking the bar chart opens a details page for one day. Any previous details
            // page is removed first, so at most one exists. The clicked point's argument is its
            // ChartKey short-date string and is parsed back to a date. A click that hits no point
            // leaves truedate at DateTime.MinValue, and the grid then lists the nights for that
            // date.
            chartManagerBase.AddToControl().MouseDoubleClick += (s, eargs) =>
            {
                var tabremove = this.xtab.TabPages.Where(x => x.Name.ToString() == "detailsTab").FirstOrDefault();
                this.xtab.TabPages.Remove(tabremove);
                DateTime truedate = new DateTime();
                ChartHitInfo hitInfo = chartManagerBase.AddToControl().CalcHitInfo(eargs.Location, true);
                SeriesPoint series = hitInfo.SeriesPoint;
                if (series != null)
                {
                    var tempDateString = series.Argument as string;
                    truedate = DateTime.Parse(tempDateString);
                }
                XtraTabPage detailsTab = new XtraTabPage();
                velrevexGridControl = CreateGridControl();
                detailsTab.Text = truedate.ToShortDateString() + " Detay";
                detailsTab.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("ChartsShowLegend_16x16");
                detailsTab.Name = "detailsTab";
                detailsTab.Controls.Add(velrevexGridControl);
                this.xtab.TabPages.Add(detailsTab);
                this.xtab.SelectedTabPage = detailsTab;
                // FillGridControl must run before AddSummaries: the summary columns only exist
                // after the PopulateColumns call inside it, and looking them up earlier finds no
                // column.
                FillGridControl(velrevexGridControl, truedate);
                velrevexGridControl.gvListe.OptionsView.ShowFooter = true;
                AddSummaries(velrevexGridControl);
            };
            // UstPanel creates a new top layout and points lc and lygroupPuantaj at it, so the
            // items added next belong to the bar chart page.
            UstPanel();
            lc.Height = 70;

            // The radio group's Tag holds the bar chart, which RadioGroup_SelectedIndexChanged
            // rebinds. The items get the values 1 to 5 with captions Pazar, Acenta, Ulke, DoluBos
            // and OdaKonum. The handler switches on SelectedIndex, so those captions map to
            // indexes 0 to 4.
            litem = lygroupPuantaj.AddItem();
            RadioGroup rg = new RadioGroup();
            rg.Tag = chartManagerBase.AddToControl();
            rg.SelectedIndexChanged += RadioGroup_SelectedIndexChanged;
            foreach (var item in new object[] { 1, 2, 3, 4, 5 }.Select((value, i) => new { i, value }))
            {
                rg.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(item.value, new[] { "Pazar", "Acenta", "Ulke", "DoluBos", "OdaKonum" }[item.i]));

            }
            // EditValue 11 equals none of the item values 1 to 5, so no item starts selected and
            // the bars keep the filled/empty view.
            rg.EditValue = 11;
            litem.Control = rg;
            litem.Name = "litemname";
            litem.TextVisible = true;
            litem.TextAlignMode = TextAlignModeItem.AutoSize;
            litem.TextSize = new System.Drawing.Size(90, 20);
            litem.Text = "Dilim Seçeneği";
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(450, 20);
            litem.ControlMinSize = new System.Drawing.Size(450, 20);
            litem.Size = new System.Drawing.Size(150, 20);

            // Each AddItem with InsertType.Left places the new item to the left of the one before
            // it. Read left to right, the row ends up as: table button, week step, month step,
            // print, radio group.
            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolustur(chartManagerBase.AddToControl());
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturAy();
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturHafta();
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturGrid(chartManagerBase.AddToControl());
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            // The chart goes into a fill-docked panel, and then lc is added to the page. UstPanel
            // first added lc to the form; adding it to chartTab moves it there, because a WinForms
            // control has only one parent.
            var panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(chartManagerBase.AddToControl());
            chartTab.Controls.Add(panel);
            chartTab.Controls.Add(lc);
            ((XYDiagram)chartManagerBase.AddToControl().Diagram).AxisX.Label.Angle = 90;
            ((BarSeriesLabel)chartManagerBase.AddToControl().SeriesTemplate.Label).Position = BarSeriesLabelPosition.Auto;
            // Checkbox markers let the user hide and show single series, including the last-year
            // lines GeceneSene may add.
            chartManagerBase.AddToControl().Legend.MarkerMode = LegendMarkerMode.CheckBox;

            var monthTab = new XtraTabPage();
            // The pie page starts with the choice its selectors show when they are created:
            // grouped by pazar_adi, valued by geceleme_odasayisi, top 5.
            var chartModelsMonth = PastaDataHazirla("pazar_adi", "geceleme_odasayisi");
            var chartControlMonth = new ChartControl();
            PastaHazirla(chartControlMonth, chartModelsMonth, 5);
            GrafikBasliklar(firstDateControl, lastDateControl, kdvdahilharic, chartControlMonth, currency);
            monthTab.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Grafik Raporu";
            monthTab.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Pie3D_16x16");
            monthTab.Controls.Add(chartControlMonth);
            // UstPanelOlustur replaces lc and lygroupPuantaj again. From here on, lc is the pie
            // panel, which is why monthTab receives lc below and why the later button items end up
            // in that panel.
            UstPanelOlustur(chartControlMonth);
            // Last-year lines are added to the bar chart only here. GeceneSene runs sqltext again,
            // so it needs sqltext and the range dates set above.
            if (gecensenetext)
            {
                GeceneSene(chartManagerBase);
            }
            monthTab.Controls.Add(lc);
            this.xtab.TabPages.Add(monthTab);
            
            // Only the pages present at this point lose their close button. monthTab2 sets its own
            // below, and a details page opened later keeps the default.
            foreach (XtraTabPage item in xtab.TabPages)
            {
                item.ShowCloseButton = DefaultBoolean.False;
            }


            // Occupancy per month: rows are grouped by the Ay column, and each group's value is
            // summed geceleme_odasayisi divided by summed haziroda, times 100. Example: 620 room
            // nights over 1000 ready rooms gives 62. The division is done in double, so a month
            // whose haziroda sum is 0 yields infinity or NaN rather than an exception.
            var datam = dataTable.AsEnumerable().GroupBy(b => b.Field<string>("Ay"))
                .Select(g =>
                    new ChartModel(
                        "Ay", // series
                        Convert.ToString(g.Key), // month
                        Convert.ToDouble(g.ToList().Sum(x => x.Field<decimal>("geceleme_odasayisi")) - 0) / Convert.ToDouble(g.ToList().Sum(x => x.Field<decimal?>("haziroda")) - 0) * 100, // value
                        Int32.MaxValue))
                .ToList();

            var monthTab2 = new XtraTabPage();
            monthTab2.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Tarihleri Gerçek Doluluk Raporu";
            monthTab2.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("ChartsShowLegend_16x16");
            monthTab2.ShowCloseButton = DefaultBoolean.False;
            ChartControl chartControl1 = new ChartControl();
            // One bar point per month, added in the order of the ChartKey strings. Each key must
            // convert to an int, and AyDondur turns it into a month name, giving an empty name
            // outside 1 to 12. Values are rounded to two decimals before plotting.
            Series line = new Series("Side-by-Side Bar Series 1", ViewType.SideBySideStackedBar);
            foreach (var adi in datam.OrderBy(s => s.ChartKey).ToList())
            {
                line.Points.Add(new SeriesPoint(AyDondur(Convert.ToInt32( adi.ChartKey)), new double[] { Math.Round(adi.ChartValue,2) }));
                line.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            }
            chartControl1.Series.Add(line);
            chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            chartControl1.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            chartControl1.SeriesTemplate.Label.TextPattern = "{V}";
            (chartControl1.Diagram as XYDiagram).Rotated = false;
            GrafikBasliklar(firstDateControl, lastDateControl, kdvdahilharic, chartControl1, currency);


            chartControl1.Dock = DockStyle.Fill;



            // These items go into lygroupPuantaj, which UstPanelOlustur replaced last. They extend
            // the pie page's panel, placed to the left of the week-step button created there: a
            // print button for the month chart, one more month step and week step, and a table
            // button bound to the pie chart.
            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolustur(chartControl1);
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturAy();
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturHafta();
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturGrid(chartControlMonth);
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(150, 20);
            litem.ControlMinSize = new System.Drawing.Size(150, 20);
            litem.Size = new System.Drawing.Size(50, 20);
            // The month page holds only its chart; its buttons sit on the pie page's panel.
            monthTab2.Controls.Add(chartControl1);
            this.xtab.TabPages.Add(monthTab2);
        }
        /// <summary>
        /// Turns a comma-separated filter value into the list for the SQL array. Each part is
        /// trimmed and kept only if it parses as a long, and the kept parts are joined by commas.
        /// Example: " 3, 7,x" gives "3,7"; null gives an empty string.
        /// </summary>
        private static string SayiListesi(object deger)
        {
            var sayilar = new List<string>();
            foreach (var parca in (deger?.ToString() ?? "").Split(','))
            {
                long sayi;
                if (long.TryParse(parca.Trim(), out sayi))
                {
                    sayilar.Add(sayi.ToString());
                }
            }
            return string.Join(",", sayilar);
        }
        /// <summary>
        /// Maps 1 to 12 to Turkish month names; any other number gives an empty string.
        /// </summary>
        public string AyDondur(int ay)
        {
            switch (ay)
            {
                case 1:
                    return "Ocak";
                case 2:
                    return "Şubat";
                case 3:
                    return "Mart";
                    case 4:
                    return "Nisan";
                case 5:
                    return "Mayıs";
                case 6:
                    return "Haziran";
                case 7:
                    return "Temmuz";
                case 8:
                    return "Ağustos";
                    case 9:
                    return "Eylül";
                case 10:
                    return "Ekim";
                case 11:
                    return "Kasım";
                case 12:
                    return "Aralık";
                default:
                    return "";
            }
             
        }
        /// <summary>
        /// Adds last-year comparison lines to the bar chart. It runs the report SQL again with the
        /// year text of firstDate and lastDate replaced by the year before. It then maps each
        /// point's key back to the current years, so the lines share the bars' day labels. The
        /// replacement works on the raw SQL text, so every occurrence of those year digits changes,
        /// not only date literals.
        /// </summary>
        private void GeceneSene(ChartManagerBase chartManagerBase)
        {
            // The first date's year is replaced before the last date's. For a range from year Y
            // into Y+1, this turns Y into Y-1 first and then Y+1 into Y. The reverse order would
            // turn Y+1 into Y and then both into Y-1.
            var dtgecensene = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sqltext.Replace(firstDate.Year.ToString(), firstDate.AddYears(-1).Year.ToString()).Replace(lastDate.Year.ToString(), lastDate.AddYears(-1).Year.ToString())).Tables[0];
            var datamsene = DoluBosDatam(dtgecensene);
            // Each line's name carries its total room nights, summed from the same points that are
            // plotted.
            double toplamfark = datamsene.Sum(x => x.ChartValue);
            var series1 = new Series("Geçen Sene Kapanış (T.Oda:" + toplamfark.ToString() + ")", ViewType.Line);
            series1.ArgumentDataMember = "ChartKey";
            series1.ValueDataMembers[0] = "ChartValue";
            foreach (var item in datamsene)
            {
                // For a range inside one year, a key for day D of the year before becomes day D of
                // the current year, which matches a bar's ChartKey.
                item.ChartKey = item.ChartKey.Replace(firstDate.AddYears(-1).Year.ToString(), firstDate.Year.ToString()).Replace(lastDate.AddYears(-1).Year.ToString(), lastDate.Year.ToString());
            }
            series1.DataSource = datamsene;
            chartManagerBase.AddToControl().Series.Add(series1);
            // Only rows whose rez_satistarih is not after OnburoTarihi minus one year count here.
            // They are summed per hrk_tarih into a dashed purple spline.
            var geceleme_tarih = dtgecensene.AsEnumerable().Where(b => b.Field<DateTime>("rez_satistarih") <= Velrevex.Interface.OnburoParams.OnburoTarihi.AddYears(-1)).GroupBy(b => b.Field<DateTime>("hrk_tarih")).Select(g => new ChartModel("Dolu", g.Key.ToShortDateString(), Convert.ToDouble(g.ToList().Sum(x => x.Field<decimal>("geceleme_odasayisi")) - 0), Int32.MaxValue)).ToList();
            toplamfark = geceleme_tarih.Sum(x => x.ChartValue);
            var series2 = new Series("Geçen Sene Bugün (T.Oda:" + toplamfark.ToString()+")" , ViewType.Spline);
            ((LineSeriesView)series2.View).LineStyle.DashStyle = DashStyle.Dash;
            ((LineSeriesView)series2.View).Color = Color.Purple;
            series2.ArgumentDataMember = "ChartKey";
            series2.ValueDataMembers[0] = "ChartValue";
            foreach (var item in geceleme_tarih)
            {
                item.ChartKey = item.ChartKey.Replace(firstDate.AddYears(-1).Year.ToString(), firstDate.Year.ToString()).Replace(lastDate.AddYears(-1).Year.ToString(), lastDate.Year.ToString());
            }
            series2.DataSource = geceleme_tarih;
            chartManagerBase.AddToControl().Series.Add(series2);
            // Four more lines, for rows with more than 15, 30, 60 and 90 days between
            // rez_satistarih and geceleme_gun, each with its own dash style and colour.
            geceleme_tarih = SonKacGun(chartManagerBase, dtgecensene, 15, DashStyle.Dot, Color.Blue);
            geceleme_tarih = SonKacGun(chartManagerBase, dtgecensene, 30, DashStyle.DashDot, Color.Green);
            geceleme_tarih = SonKacGun(chartManagerBase, dtgecensene, 60, DashStyle.DashDotDot, Color.Black);
            geceleme_tarih = SonKacGun(chartManagerBase, dtgecensene, 90, DashStyle.Solid, Color.Brown);
        }
        /// <summary>
        /// Builds one last-year line from the rows where the gap from rez_satistarih to
        /// geceleme_gun is strictly more than kacgun days, summed per hrk_tarih. Example: a gap of
        /// 35 days counts in the 15 and 30 lines but not in the 60 or 90 lines, and a gap of
        /// exactly 30 days is left out of the 30 line. Keys are moved to the current years as in
        /// GeceneSene, and the list is returned after the series is added.
        /// </summary>
        private List<ChartModel> SonKacGun(ChartManagerBase chartManagerBase,DataTable dtgecensene, double kacgun,DashStyle dashStyle,Color color)
        {
            var geceleme_tarih = dtgecensene.AsEnumerable().Where(b => (b.Field<DateTime>("geceleme_gun") - b.Field<DateTime>("rez_satistarih")).TotalDays > kacgun).GroupBy(b => b.Field<DateTime>("hrk_tarih")).Select(g => new ChartModel("Dolu", g.Key.ToShortDateString(), Convert.ToDouble(g.ToList().Sum(x => x.Field<decimal>("geceleme_odasayisi")) - 0), Int32.MaxValue)).ToList();
            double toplamfark = geceleme_tarih.Sum(x => x.ChartValue);
            var series2 = new Series("Geçen Sene Son " + kacgun + " Gün (T.Oda:" + toplamfark + ")", ViewType.Spline);
            ((LineSeriesView)series2.View).LineStyle.DashStyle = dashStyle;
            ((LineSeriesView)series2.View).Color = color;
            ((LineSeriesView)series2.View).LineStyle.Thickness = 4;
            series2.ArgumentDataMember = "ChartKey";
            series2.ValueDataMembers[0] = "ChartValue";
            foreach (var item in geceleme_tarih)
            {
                item.ChartKey = item.ChartKey.Replace(firstDate.AddYears(-1).Year.ToString(), firstDate.Year.ToString()).Replace(lastDate.AddYears(-1).Year.ToString(), lastDate.Year.ToString());
            }
            series2.DataSource = geceleme_tarih;
            chartManagerBase.AddToControl().Series.Add(series2);
            return geceleme_tarih;

        }
        /// <summary>
        /// Creates the stacked bar chart manager with a Dolu and a Boş series per day. A Boş value
        /// below zero, where filled rooms exceed ready rooms, is plotted as a positive bar. The
        /// custom-draw handler finds such points through OldChartValue, colours them red and shows
        /// the event's PercentValue negated as the label.
        /// </summary>
        private ChartManagerBase DoluBosCubuklar(DateTime firstDate, int dayCount, int roomCount)
        {


            var datamsene = DoluBosDatam(dataTable);

            IOrderedEnumerable<ChartModel> lastData = GroupData(firstDate, dayCount, datamsene);


            var chartManagerBase = new RenvivelStackedBarChartManager(new ListDataSource<ChartModel>(lastData.ToList()));
            chartManagerBase.SeriesField = "Series";
            chartManagerBase.KeyField = "ChartKey";
            chartManagerBase.ValueField = "ChartValue";
            chartManagerBase.AddToControl().CustomDrawSeriesPoint += (s, er) =>
            {
                // Matches a drawn point to its model by parsed date and series name, searching the
                // whole ordered list on each draw.
                var truedatam = lastData.ToList().Where(x => DateTime.Parse(x.ChartKey) == DateTime.Parse(er.SeriesPoint.Argument) && x.Series == er.Series.ToString()).ToList();
                var datamveri = truedatam.FirstOrDefault();
                if (datamveri?.OldChartValue < 0)
                {

                    er.LabelText = (er.PercentValue * -1).ToString();
                    er.SeriesDrawOptions.Color = Color.Red;
                }
            };
            chartManagerBase.ShowLegend = true;
            return chartManagerBase;
        }

        /// <summary>
        /// Completes the per-day Dolu list in place. For each Dolu entry it adds a Boş entry equal
        /// to that day's ready rooms minus filled rooms. For each day of the range with no entry,
        /// it adds Dolu 0 and Boş equal to ready rooms. Example: 50 ready and 53 filled gives Boş
        /// -3, stored as OldChartValue -3 and shown as 3. The list passed in is changed, so each
        /// caller passes a fresh list from DoluBosDatam.
        /// </summary>
        private IOrderedEnumerable<ChartModel> GroupData(DateTime firstDate, int dayCount, List<ChartModel> groupedData)
        {
            // ToList builds the Boş entries before AddRange. Adding to groupedData while a lazy
            // query over it is still being read would change the list under its enumerator.
            groupedData.AddRange(groupedData.Select(x =>
              new ChartModel(
                  "Boş", // series
                  x.ChartKey, // date
                  Finder(x.ChartKey) - x.ChartValue, // value
                  Int32.MaxValue)
                ).ToList());


            var final = groupedData;
            // The loop runs to dayCount inclusive, so a range from day D to D+2 checks three days.
            // A day is filled in only when no entry of either series has its key.
            for (int i = 0; i <= dayCount; i++)
            {
                var tempDateString = firstDate.AddDays(i).ToShortDateString();

                if (!final.Any(x => x.ChartKey == tempDateString))
                {

                    final.Add(new ChartModel(
                             "Dolu", // series
                             tempDateString, // date
                             0, // value
                             Int32.MaxValue));
                    final.Add(new ChartModel(
                         "Boş", // series
                         tempDateString, // date
                         Finder(tempDateString), // value
                         Int32.MaxValue));
                }
            }
            // OrderBy is deferred, so the loop below and each later ToList on the result sort the
            // list again. The ChartValue changes made here are on the shared model objects and
            // stay visible in those later reads.
            var sonrakiData = final.OrderBy(x => DateTime.Parse(x.ChartKey));
            foreach (var item in sonrakiData.ToList())
            {
                item.OldChartValue = item.ChartValue;
                if (item.ChartValue < 0)
                {
                    item.ChartValue = item.ChartValue * -1;
                }
            }
            return sonrakiData;


        }

        /// <summary>
        /// Sums geceleme_odasayisi per day into Dolu points, counting null as 0. The day is
        /// hrk_tarih, or tarih when hrk_tarih is null; a row with both null cannot be read by
        /// Field&lt;DateTime&gt;. Keys are short-date strings in the current culture, the form that
        /// GroupData, Finder and the chart handlers parse back.
        /// </summary>
        private List<ChartModel> DoluBosDatam(System.Data.DataTable dt)
        {
            return dt.AsEnumerable().GroupBy(b =>
            {
                return b.Field<DateTime?>("hrk_tarih") ?? b.Field<DateTime>("tarih");
            }
                 ).Select(g =>
                     new Velrevex.Base.DevTools.ChartManagerFolder.ChartModel(
                         "Dolu", // series
                         g.Key.ToShortDateString(), // date
                         Convert.ToDouble(g.ToList().Sum(x => x.Field<decimal?>("geceleme_odasayisi").GetValueOrDefault()) - 0), // value
                         Int32.MaxValue))
                 .ToList();
        }

        /// <summary>
        /// Rebinds the chart held in the radio group's Tag. Indexes 0, 1, 2 and 4 give one stacked
        /// series per value of pazar_adi, acenta_adi, ulke_adi or odakonum_adi via CubukData. Index
        /// 3, or any other index, rebuilds the filled/empty bars from dataTable.
        /// </summary>
        private void RadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            var radioGroup = (RadioGroup)sender;
            ChartControl chartControl = radioGroup.Tag as ChartControl;
            var selectedIndex = radioGroup.SelectedIndex;
            List<ChartModel> loadDataAge = null;
            switch (selectedIndex)
            {
                case 0:
                    loadDataAge = CubukData("pazar_adi");
                    break;
                case 1:
                    loadDataAge = CubukData("acenta_adi");
                    break;
                case 2:
                    loadDataAge = CubukData("ulke_adi");
                    break;
                case 4:
                    loadDataAge = CubukData("odakonum_adi");
                    break;
                case 3:
                default:
                    var datam = DoluBosDatam(dataTable);
                    IOrderedEnumerable<ChartModel> ayyer = GroupData(firstDate, dayCount, datam);
                    var loadDataAge2 = ayyer.ToList();
                    loadDataAge = loadDataAge2;
                    break;

            }
            chartControl.DataSource = loadDataAge;
        }

        /// <summary>
        /// Groups dataTable rows by day (hrk_tarih, else tarih) and by the value in the given
        /// column, summing geceleme_odasayisi with null as 0. The column value becomes the series
        /// name, so each distinct value is its own stacked series, and the points come out in date
        /// order.
        /// </summary>
        private List<ChartModel> CubukData(string cubuktipi)
        {
            var loadDataAge = dataTable.AsEnumerable()
                      .GroupBy(x => new { t = x.Field<DateTime?>("hrk_tarih") ?? x.Field<DateTime>("tarih"), pazar = x.Field<string>(cubuktipi) })
                      .OrderBy(x => x.Key.t)
                      .Select(t => new Velrevex.Base.DevTools.ChartManagerFolder.ChartModel(t.Key.pazar, t.Key.t.ToShortDateString(), Convert.ToDouble(t.ToList().Sum(x => x.Field<decimal?>("geceleme_odasayisi").GetValueOrDefault()) - 0), Int32.MaxValue)).ToList();
            return loadDataAge;
        }

        /// <summary>
        /// Builds a new top panel for the pie chart: a grouping combo (Pazar, Acenta, Ulke,
        /// OdaKonum), a value combo (Oda, Pax, Tutar), a count box, and print, month-step and
        /// week-step buttons. Both combos hold the pie chart in Tag. It returns the print button.
        /// </summary>
        private VelrevexSimpleButton UstPanelOlustur(ChartControl chartControl)
        {
            UstPanel();
            litem = lygroupPuantaj.AddItem();

            comboBoxEditRenvivel = new ComboBoxEditRenvivel();
            comboBoxEditRenvivel.Name = "pastadilimi";
            comboBoxEditRenvivel.Location = new System.Drawing.Point(10, 15);
            comboBoxEditRenvivel.Properties.Items.AddRange(new string[]
            {
                  "Pazar",
                  "Acenta",
                  "Ulke",
                  "OdaKonum"
            });
            comboBoxEditRenvivel.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // The starting selections Pazar, Oda and count 5 are set before the change handlers
            // are attached. They trigger no rebuild and match the pie the caller has already
            // built.
            comboBoxEditRenvivel.Text = "Pazar";
            comboBoxEditRenvivel.Tag = chartControl;
            comboBoxEditRenvivel.SelectedValueChanged += ComboBoxEditRenvivel_SelectedValueChanged;
            litem.Control = comboBoxEditRenvivel;
            litem.Name = "litemname";
            litem.TextVisible = true;
            litem.TextAlignMode = TextAlignModeItem.AutoSize;
            litem.TextSize = new System.Drawing.Size(90, 20);
            litem.Text = "Dilim Seçeneği";
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(250, 20);
            litem.ControlMinSize = new System.Drawing.Size(250, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem();


            comboBoxEditRenvivel2 = new ComboBoxEditRenvivel();
            comboBoxEditRenvivel2.Name = "pastadilimi2";
            comboBoxEditRenvivel2.Text = "Oda";
            comboBoxEditRenvivel2.Location = new System.Drawing.Point(10, 15);
            comboBoxEditRenvivel2.Properties.Items.AddRange(new string[]
            {
                  "Oda",
                  "Pax",
                  "Tutar"

            });
            comboBoxEditRenvivel2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEditRenvivel2.Tag = chartControl;
            comboBoxEditRenvivel2.SelectedValueChanged += ComboBoxEditRenvivel_SelectedValueChanged1;
            litem.Control = comboBoxEditRenvivel2;
            litem.Name = "litemname";
            litem.TextVisible = true;
            litem.TextAlignMode = TextAlignModeItem.AutoSize;
            litem.TextSize = new System.Drawing.Size(90, 20);
            litem.Text = "Dilim Değeri";
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(250, 20);
            litem.ControlMinSize = new System.Drawing.Size(250, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem();

            textEditRenvivel = new TextEditRenvivel();
            textEditRenvivel.Name = "txtadet";
            textEditRenvivel.Text = "5";
            textEditRenvivel.TextChanged += TextEditRenvivel_TextChanged;
            litem.Control = textEditRenvivel;
            litem.Name = "litemname";
            litem.TextVisible = true;
            litem.TextAlignMode = TextAlignModeItem.AutoSize;
            litem.TextSize = new System.Drawing.Size(90, 20);
            litem.Text = "Gösterilecek Adet";
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(250, 20);
            litem.ControlMinSize = new System.Drawing.Size(250, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            // Each button is inserted to the left of the item before it, so read left to right
            // they are: week step, month step, print, then the count box.
            var btn1 = btnolustur(chartControl);
            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btn1;
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(100, 20);
            litem.ControlMinSize = new System.Drawing.Size(100, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturAy();
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(100, 20);
            litem.ControlMinSize = new System.Drawing.Size(100, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            litem = lygroupPuantaj.AddItem(litem, InsertType.Left);
            litem.Control = btnolusturHafta();
            litem.Name = "litemname";
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(100, 20);
            litem.ControlMinSize = new System.Drawing.Size(100, 20);
            litem.Size = new System.Drawing.Size(50, 20);

            return btn1;
        }
        /// <summary>
        /// Print button for the given chart. On click, the chart is set to stretch to the page and
        /// shown in a landscape A4 preview with left and right margins of 1, using a new
        /// PrintingSystem each time.
        /// </summary>
        private VelrevexSimpleButton btnolustur(ChartControl chartControl)
        {
            VelrevexSimpleButton Btnprint = new VelrevexSimpleButton();
            Btnprint.Name = "btnprint";
            Btnprint.Text = "Yazdır";
            Btnprint.Click += (s1, e1) =>
            {
                chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
                PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
                link.Component = chartControl;
                link.Landscape = true;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Margins.Left = 1;
                link.Margins.Right = 1;

                link.ShowPreview();
            };
            return Btnprint;
        }

        /// <summary>
        /// Button that runs ClickMethodu with the range moved forward one month, which rebuilds all
        /// result pages.
        /// </summary>
        private VelrevexSimpleButton btnolusturAy()
        {
            VelrevexSimpleButton Btnaybir = new VelrevexSimpleButton();
            Btnaybir.Name = "birayileri";
            Btnaybir.Text = "Bir Ay İleri";
            Btnaybir.Click += (s1, e1) =>
            {
                ClickMethodu(aymi: true);
            };
            return Btnaybir;
        }
        /// <summary>
        /// Button that runs ClickMethodu with the range moved forward seven days, which rebuilds
        /// all result pages.
        /// </summary>
        private VelrevexSimpleButton btnolusturHafta()
        {
            VelrevexSimpleButton Btnaybir = new VelrevexSimpleButton();
            Btnaybir.Name = "birhaftaileri";
            Btnaybir.Text = "Bir Hafta İleri";
            Btnaybir.Click += (s1, e1) =>
            {
                ClickMethodu(haftami: true);
            };
            return Btnaybir;
        }

        /// <summary>
        /// Opens FrmGrafikGrid with the chart's DataSource as it is at click time, so it shows
        /// whatever breakdown the chart displays then. The same parameter object is passed by ref
        /// on every click of this button.
        /// </summary>
        private VelrevexSimpleButton btnolusturGrid(ChartControl chartControl)
        {
            IRenvivelParam renvivelParam = new BasitParams();
            VelrevexSimpleButton Btnprint = new VelrevexSimpleButton();
            Btnprint.Name = "btngrideAt";
            Btnprint.Text = "Tablo Olarak Göster";
            Btnprint.Click += (s1, e1) =>
            {
                EnBaseModel.IcFormAc("FrmGrafikGrid", chartControl.DataSource, ref renvivelParam);
            };
            return Btnprint;
        }

        /// <summary>
        /// Creates a top-docked layout control with a borderless root holding one group captioned
        /// Grafik Seçimi. It adds the control to the form and stores it in lc, lcg and
        /// lygroupPuantaj, overwriting the previous panel's fields. Callers then move lc onto a tab
        /// page.
        /// </summary>
        private void UstPanel()
        {
            lc = new LayoutControl();
            lc.Root.GroupBordersVisible = false;
            lc.Dock = DockStyle.Top;
            lc.Margin = new System.Windows.Forms.Padding(0);
            lcg = new LayoutControlGroup();
            lcg.GroupBordersVisible = false;
            lc.Root = lcg;
            this.Controls.Add(lc);
            lygroupPuantaj = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupPuantaj);
            lygroupPuantaj.Text = "Grafik Seçimi";
            lygroupPuantaj.CaptionImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Pie3D_16x16");
        }

        public enum GrafikGorunumu
        {
            Pasta,
            Donut
        }

        /// <summary>
        /// Rebuilds the pie when the count box changes. The value combo picks the column: Tutar
        /// gives Çevrim Tutar, Oda gives geceleme_odasayisi, anything else geceleme_pax. The
        /// grouping combo picks the column to group by. No format flag is passed to PastaHazirla
        /// here, so labels use the plain value pattern.
        /// </summary>
        private void TextEditRenvivel_TextChanged(object sender, EventArgs e)
        {
            string secilenText = comboBoxEditRenvivel2.SelectedItem.ToString();
            string secilenGerceText = "";
            if (secilenText == "Tutar") { secilenGerceText = "Çevrim Tutar"; }
            else if (secilenText == "Oda") { secilenGerceText = "geceleme_odasayisi"; }
            else { secilenGerceText = "geceleme_pax"; }
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
            {
                var yer = PastaDataHazirla("acenta_adi", secilenGerceText);
                ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());
            }
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
            {
                var yer = PastaDataHazirla("ulke_adi", secilenGerceText);
                ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

            }
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
            {
                var yer = PastaDataHazirla("pazar_adi", secilenGerceText);
                ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

            }
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "OdaKonum")
            {
                var yer = PastaDataHazirla("odakonum_adi", secilenGerceText);
                ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

            }

        }

        /// <summary>
        /// The slice count typed in the count box; empty or non-numeric text counts as 0.
        /// </summary>
        private int AdetAl()
        {
            int adet;
            return int.TryParse(textEditRenvivel.Text, out adet) ? adet : 0;
        }

        /// <summary>
        /// Rebuilds the pie when the value combo changes, grouping by the column for the grouping
        /// combo's current item. Oda sums geceleme_odasayisi and Pax sums geceleme_pax. Tutar sums
        /// Çevrim Tutar and asks PastaHazirla for two-decimal labels.
        /// </summary>
        private void ComboBoxEditRenvivel_SelectedValueChanged1(object sender, EventArgs e)
        {
            var degerCombo = (ComboBoxEditRenvivel)sender;

            if (degerCombo.SelectedItem.ToString() == "Oda")
            {

                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
                {
                    var yer = PastaDataHazirla("acenta_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
                {
                    var yer = PastaDataHazirla("ulke_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
                {
                    var yer = PastaDataHazirla("pazar_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "OdaKonum")
                {
                    var yer = PastaDataHazirla("odakonum_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

                }
            }
            if (degerCombo.SelectedItem.ToString() == "Pax")
            {
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
                {
                    var yer = PastaDataHazirla("acenta_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
                {
                    var yer = PastaDataHazirla("ulke_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
                {
                    var yer = PastaDataHazirla("pazar_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "OdaKonum")
                {
                    var yer = PastaDataHazirla("odakonum_adi", degerCombo.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl());

                }
            }
            if (degerCombo.SelectedItem.ToString() == "Tutar")
            {
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
                {
                    var yer = PastaDataHazirla("acenta_adi", degerCombo.SelectedItem.ToString() == "Tutar" ? "Çevrim Tutar" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl(), true);
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
                {
                    var yer = PastaDataHazirla("ulke_adi", degerCombo.SelectedItem.ToString() == "Tutar" ? "Çevrim Tutar" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl(), true);

                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
                {
                    var yer = PastaDataHazirla("pazar_adi", degerCombo.SelectedItem.ToString() == "Tutar" ? "Çevrim Tutar" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag, yer, AdetAl(), true);

                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "OdaKonum")
                {
                    var yer = PastaDataHazirla("odakonum_adi", degerCombo.SelectedItem.ToString() == "Tutar" ? "Çevrim Tutar" : "geceleme_pax");
                    ((ChartControl)comboBoxEditRenvivel.Tag).DataSource = yer;
                    PastaHazirla((ChartControl)comboBoxEditRenvivel.Tag,yer , AdetAl(), true);

                }
            }
        }

        /// <summary>
        /// Rebuilds the pie when the grouping combo changes, using the value column chosen in the
        /// value combo. Only Çevrim Tutar gets two-decimal labels. The chart to rebind is read from
        /// the sender's Tag.
        /// </summary>
        private void ComboBoxEditRenvivel_SelectedValueChanged(object sender, EventArgs e)
        {
            string secilenText = comboBoxEditRenvivel2.SelectedItem.ToString();
            string secilenGerceText = "";
            if (secilenText == "Tutar") { secilenGerceText = "Çevrim Tutar"; }
            else if (secilenText == "Oda") { secilenGerceText = "geceleme_odasayisi"; }
            else { secilenGerceText = "geceleme_pax"; }
            var gruplamaCombo = (ComboBoxEditRenvivel)sender;
            if (gruplamaCombo.SelectedItem.ToString() == "Acenta")
            {
                var yer = PastaDataHazirla("acenta_adi", secilenGerceText);
                ((ChartControl)gruplamaCombo.Tag).DataSource = yer;
                if (secilenGerceText == "Çevrim Tutar")
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl(), true);
                }
                else
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl());
                }
            }
            if (gruplamaCombo.SelectedItem.ToString() == "Ulke")
            {
                var yer = PastaDataHazirla("ulke_adi", secilenGerceText);
                ((ChartControl)gruplamaCombo.Tag).DataSource = yer;
                if (secilenGerceText == "Çevrim Tutar")
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl(), true);
                }
                else
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl());
                }

            }
            if (gruplamaCombo.SelectedItem.ToString() == "Pazar")
            {
                var yer = PastaDataHazirla("pazar_adi", secilenGerceText);
                ((ChartControl)gruplamaCombo.Tag).DataSource = yer;
                if (secilenGerceText == "Çevrim Tutar")
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl(), true);
                }
                else
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl());
                }

            }
            if (gruplamaCombo.SelectedItem.ToString() == "OdaKonum")
            {
                var yer = PastaDataHazirla("odakonum_adi", secilenGerceText);
                ((ChartControl)gruplamaCombo.Tag).DataSource = yer;
                if (secilenGerceText == "Çevrim Tutar")
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl(), true);
                }
                else
                {
                    PastaHazirla((ChartControl)gruplamaCombo.Tag, yer, AdetAl());
                }

            }

        }

        /// <summary>
        /// Binds the chart to the models, one pie series per Series value. It shows only the sayi
        /// largest points and merges the rest into a Diğerleri slice; a count of 0 is raised to 1.
        /// Labels show argument and value, with two decimals when formatli is true. With an empty
        /// list nothing changes, so the chart keeps the template from an earlier call.
        /// </summary>
        void PastaHazirla(ChartControl chartControl, List<ChartModel> chartModels, int sayi, bool formatli = false)
        {
            string pattern = "{A}: {V}";

            if (formatli)
            {
                pattern = "{A}: {V:n2}";
            }

            if (chartModels.Count > 0)
            {
                chartControl.DataSource = chartModels;
                chartControl.SeriesDataMember = "Series";
                chartControl.SeriesTemplate.ArgumentDataMember = "ChartKey";
                chartControl.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "ChartValue" });
                chartControl.Dock = DockStyle.Fill;


                chartControl.SeriesTemplate.View = new DevExpress.XtraCharts.PieSeriesView();

                // Series created from the template by the bind above take these settings from it.
                DevExpress.XtraCharts.SeriesBase series = chartControl.SeriesTemplate;

                series.Label.TextPattern = pattern;

                series.TopNOptions.Enabled = true;
                series.TopNOptions.Mode = TopNMode.Count;
                series.TopNOptions.Count = sayi == 0 ? 1 : sayi;
                series.TopNOptions.ShowOthers = true;
                series.TopNOptions.OthersArgument = "Diğerleri";
                series.SeriesPointsSortingKey = SeriesPointKey.Value_1;
                series.SeriesPointsSorting = SortingMode.Descending;
            }
        }

        /// <summary>
        /// Sums the deger column per value of the pastadilimi column into Dolu models keyed by that
        /// value; a null value stays a null key. Count columns are read as nullable decimal with
        /// null as 0. Çevrim Tutar is read as double, so its rows with a null value are skipped
        /// first, because Field&lt;double&gt; cannot return null.
        /// </summary>
        List<ChartModel> PastaDataHazirla(string pastadilimi, string deger)
        {
            if (deger != "Çevrim Tutar")
            {
                return dataTable.AsEnumerable().GroupBy(b => b.Field<string>(pastadilimi))
                    .Select(g =>
                        new ChartModel("Dolu", g.Key?.ToString(), Convert.ToDouble(g.ToList().Sum(x => x.Field<decimal?>(deger).GetValueOrDefault()) - 0), Int32.MaxValue))
                    .ToList();
            }
            else
            {
                return dataTable.AsEnumerable().GroupBy(b => b.Field<string>(pastadilimi))
                    .Select(g =>
                        new ChartModel("Dolu", g.Key?.ToString(), Convert.ToDouble(g.ToList().Where(f => f.Field<object>(deger) != null).Sum(x => x.Field<double>(deger)) - 0), Int32.MaxValue))
                    .ToList();
            }



        }

        private void Pgrid_CustomChartDataSourceData(object sender, PivotCustomChartDataSourceDataEventArgs e)
        {
        }
        #region Graph Desings
        /// <summary>
        /// Adds up to three titles to the chart, in this order: room and pax figures, amount
        /// totals, date range. The amount title is left out when grafikyetki is true. Every figure
        /// is computed again from dataTable and datatableRooms on each call.
        /// </summary>
        void GrafikBasliklar(Velrevex.Data.Model.Ortak.MemFiltreler firstDateControl, Velrevex.Data.Model.Ortak.MemFiltreler lastDateControl, Velrevex.Data.Model.Ortak.MemFiltreler kdvdahilharic, ChartControl chartControl, string currency)
        {
            ChartTitle chartTitle1 = new ChartTitle();
            ChartTitle chartTitle2 = new ChartTitle();
            ChartTitle chartTitle3 = new ChartTitle();
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            decimal yuzde = 0;
            var hazirpuan = "";
            // The bed percentage and DOCC are filled only when pax is above 0, and yuzde also
            // needs ready beds above 0. Example: 1240 pax over 2000 beds gives 62.00, and 1240 pax
            // over 620 room nights gives a DOCC of 2.00. With no pax, DOCC shows as empty text.
            if (PaxCalc() > 0)
            {
                if (HazirYatak() > 0)
                {
                    yuzde = Math.Round(PaxCalc() / HazirYatak() * 100, 2, MidpointRounding.AwayFromZero);
                }
                hazirpuan = Math.Round(PaxCalc().SafeDivision(RoomCalc()),2, MidpointRounding.AwayFromZero).ToString();
            }
            // The second line's Kişi Geceleme sums geceleme_paxim, a different column from the
            // geceleme_pax that PaxCalc sums for the first line.
            chartTitle1.Text = "Oda Geceleme : " + RoomCalc().ToString() + " / " + AllRoomEstCalc().ToString() + " (%" + Percent().ToString() + ") Hesaplanan Kişi Geceleme : " + PaxCalc().ToString() + "/" + HazirYatak().ToString() + "(%" + yuzde.ToString() + ") \n" +
                "Kişi Geceleme : " + dataTable.AsEnumerable().Sum(x => x.Field<decimal?>("geceleme_paxim").GetValueOrDefault()) + " Ücretli Çocuk : " + PriceChildCalc().ToString() + " Ücretsiz : " + FreeCalc().ToString() + " Bebek : " + BabyCalc().ToString() + " DOCC : " + hazirpuan;

            chartTitle2.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            string kdvdahil = "Kdv Dahil";
            // Kdv Hariç is shown only when the text of the $kdvdahil# value is exactly false; any
            // other text shows Kdv Dahil.
            if (kdvdahilharic.ilkDeger.ToString() == "false") { kdvdahil = "Kdv Hariç"; }
            chartTitle2.Text = "Toplam Tutar : " + dataTable.AsEnumerable().Sum(x => x.Field<double?>("Çevrim Tutar").GetValueOrDefault()).ToString("N2") + " " +currency + "(" + kdvdahil +")" + "     Ortalama Oda Tutarı : " + OverallRoomPrice().ToString() + " " + currency + "     Ortalama Pax Tutar : " + OverallPaxPrice().ToString() + " "+ currency;
            chartTitle3.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            chartTitle3.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Arası Doluluk Grafiği" + Environment.NewLine;
            chartControl.Titles.Add(chartTitle1);
            if (!grafikyetki) {
                chartControl.Titles.Add(chartTitle2);
            }
            chartControl.Titles.Add(chartTitle3);
        }
        #endregion
        #region Calculation
        /// <summary>
        /// Occupied room nights as a share of ready room nights. Example: 620 over 1000 gives
        /// 62.00. With no ready rooms it is 0.
        /// </summary>
        public decimal Percent()
        {
            var roomNightAll = AllRoomEstCalc();
            var roomNight = RoomCalc();
            var Calculation = roomNight.SafeDivision(roomNightAll) * 100;
            // Math.Round here uses the default round-half-to-even rule, unlike the away-from-zero
            // rounding in PaxCalc: 62.125 becomes 62.12.
            return Math.Round(Calculation, 2);
        }

        /// <summary>
        /// Total of the unnamed sum column over all days in datatableRooms. Each row must hold a
        /// value there, because Field&lt;decimal&gt; cannot read a null.
        /// </summary>
        public decimal AllRoomEstCalc()
        {
            return datatableRooms.AsEnumerable().Sum(x => x.Field<decimal>("sum"));
        }
        /// <summary>
        /// Total of the haziryatak column over all days, under the same non-null requirement.
        /// </summary>
        public decimal HazirYatak()
        {
            return datatableRooms.AsEnumerable().Sum(x => x.Field<decimal>("haziryatak"));
        }
        /// <summary>
        /// Total room nights in dataTable, counting null as 0.
        /// </summary>
        public decimal RoomCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal?>("geceleme_odasayisi").GetValueOrDefault());
        }
        /// <summary>
        /// Total pax nights, counting null as 0, rounded to two decimals with midpoint away from
        /// zero: 1240.125 becomes 1240.13.
        /// </summary>
        public decimal PaxCalc()
        {
            return Math.Round(dataTable.AsEnumerable().Sum(x => x.Field<decimal?>("geceleme_pax").GetValueOrDefault()),2,MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// This and the next two methods total geceleme_chi, geceleme_fre and geceleme_beb over
        /// dataTable, counting null as 0.
        /// </summary>
        public decimal PriceChildCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal?>("geceleme_chi").GetValueOrDefault());
        }
        public decimal FreeCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal?>("geceleme_fre").GetValueOrDefault());
        }
        public decimal BabyCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal?>("geceleme_beb").GetValueOrDefault());
        }
        /// <summary>
        /// Average amount per pax night. A zero total, or zero pax, gives 0.
        /// </summary>
        public decimal OverallPaxPrice()
        {
            var pax = PaxCalc();
            var toplamTutar = dataTable.AsEnumerable().Sum(x => x.Field<double?>("Çevrim Tutar").GetValueOrDefault());
            if (toplamTutar == 0)
            {
                return 0;
            }
            else
            {
                // The double total is cast to decimal before dividing: 12400 over 1240 pax gives
                // 10.00.
                return Math.Round(((decimal)toplamTutar).SafeDivision(pax), 2);
            }

        }
        /// <summary>
        /// Average amount per room night, computed like OverallPaxPrice with RoomCalc as the
        /// divisor: 12400 over 620 room nights gives 20.00. A zero total returns 0 before any
        /// division.
        /// </summary>
        public decimal OverallRoomPrice()
        {
            var oda = RoomCalc();
            var toplamTutar = dataTable.AsEnumerable().Sum(x => x.Field<double?>("Çevrim Tutar").GetValueOrDefault());
            if (toplamTutar == 0)
            {
                return 0;
            }
            else
            {
                return Math.Round(((decimal)toplamTutar).SafeDivision(oda), 2);
            }
        }
        #endregion
        #region Grid
        /// <summary>
        /// Ready rooms for one day. Day, a short-date key, is converted to a date, and the sum
        /// column of the matching datatableRooms rows is added up; a day with no row gives 0. Each
        /// call scans the whole table.
        /// </summary>
        public double Finder(object Day)
        {
            decimal ttd = datatableRooms.AsEnumerable().Where(x => x.Field<DateTime>("tarih") == Convert.ToDateTime(Day)).Sum(y => y.Field<decimal>("sum"));

            return Convert.ToDouble(ttd);
        }

        /// <summary>
        /// The grid is docked to fill its page; FillGridControl supplies its rows and columns
        /// later.
        /// </summary>
        public VelrevexGridControl CreateGridControl()
        {
            var GridControl = new VelrevexGridControl();
            GridControl.Dock = DockStyle.Fill;
           
            return GridControl;
        }

        /// <summary>
        /// Footer figures for the details grid: a row count on RezId and sums on Pax, Child, Free
        /// and Baby. The columns are looked up by name, so PopulateColumns must have created them
        /// first.
        /// </summary>
        public void AddSummaries(VelrevexGridControl velrevexGridControl)
        {
            // Add Summaries for the PAX And Children And Free And Baby Columns
         

            GridColumnSummaryItem PaxSummary = new GridColumnSummaryItem();
            PaxSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            PaxSummary.DisplayFormat = "Pax : {0}";

            GridColumnSummaryItem ChildSummary = new GridColumnSummaryItem();
            ChildSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            ChildSummary.DisplayFormat = "Child : {0}";

            GridColumnSummaryItem FreeSummary = new GridColumnSummaryItem();
            FreeSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            FreeSummary.DisplayFormat = "Free : {0}";

            GridColumnSummaryItem BabySummary = new GridColumnSummaryItem();
            BabySummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            BabySummary.DisplayFormat = "Beb : {0}";
            GridColumnSummaryItem RezSummary = new GridColumnSummaryItem();
            RezSummary.SummaryType = DevExpress.Data.SummaryItemType.Count;
            RezSummary.DisplayFormat = "Rez : {0}";
            velrevexGridControl.gvListe.Columns["RezId"].Summary.Add(RezSummary);
            velrevexGridControl.gvListe.Columns["Pax"].Summary.Add(PaxSummary);
            velrevexGridControl.gvListe.Columns["Child"].Summary.Add(ChildSummary);
            velrevexGridControl.gvListe.Columns["Free"].Summary.Add(FreeSummary);
            velrevexGridControl.gvListe.Columns["Baby"].Summary.Add(BabySummary);
        }

        /// <summary>
        /// Lists the nights of one date with their first guest. Nights whose Gun equals Date are
        /// joined to reservations that are not deleted, not DepartedNoCharge, NoShow or Cancelled,
        /// and not checking out on that date. They are then joined to the GecelemeMusteri row with
        /// ColumnOrder 1 and its Musteri. Nights missing any of these matches are left out.
        /// </summary>
        public void FillGridControl(VelrevexGridControl velrevexGridControl, DateTime Date)
        {
            var rezler = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Silinmis == false && x.Status != TipRezStatus.DepartedNoCharge && x.CoutTarih != Date && x.Status != TipRezStatus.NoShow && x.Status != TipRezStatus.Cancelled);
            var gr = Velrevex.Interface.Data.ReadRam<Geceleme>(x => x.Silinmis == false && x.Gun == Date);
            var grm = Velrevex.Interface.Data.ReadRam<GecelemeMusteri>(x => x.Silinmis == false);
            var m = Velrevex.Interface.Data.ReadRam<Musteri>(x => x.Silinmis == false);
            
            // The group join followed by from _subData in gg keeps only nights with a matching
            // reservation, as an inner join would. The composite key pairs gece.Id with GecelemeId
            // and the constant 1 with ColumnOrder; both anonymous types need the same member names
            // for the keys to compare equal.
            var detaylar = (from gece in gr
                      join subData in rezler on gece.RezId equals (int?)subData.Id into gg
                      from _subData in gg
                      join geceMus in grm on new
                      {
                          gece.Id,
                          column = 1
                      } equals new
                      {
                          Id = geceMus.GecelemeId,
                          column = geceMus.ColumnOrder
                      }
                      join mus in m on geceMus.MusteriId equals mus.Id
                      select new ForecastDetailsView()
                      {
                          RezId = _subData.Id,
                          CheckInTarih = _subData.CinTarih,
                          CheckOutTarih = _subData.CoutTarih,
                          FiyatKonumAdi = Velrevex.Interface.Data.ReadRam<FiyatKonum>(gece.FiyatKonumId)?.Adi,
                          OdaKonumAdi = Velrevex.Interface.Data.ReadRam<OdaKonum>(gece.OdaKonumId)?.Adi,
                          RezNo = _subData.No,
                          VoucherNo = _subData.Voucher,
                          OdaAdi = Velrevex.Interface.Data.ReadRam<Oda>(gece.OdaId)?.Adi,
                          Baby = gece.Beb,
                          Child = gece.Chi,
                          Pax = gece.Pax,
                          Free = gece.Fre,
                          MisafirAdSoyad = mus.Adsoyad,
                          AcentaAdi = Velrevex.Interface.Data.ReadRam<Acenta>(gece.AcentaId)?.Adi,
                          Status = _subData.Status,

                      }
                   ).ToList();
            // Rows reach the grid through Glink. PopulateColumns is called next to create the
            // columns that AddSummaries looks up by name.
            velrevexGridControl.Glink = new LinkIlist
            {
                DataSource = detaylar.ToList(),
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiftClickGizle = true,
            };

            velrevexGridControl.gvListe.PopulateColumns();
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: adjusts sizes and options of the base form's panel, list box and dockbtn
        /// panels, and sets the form's icon, size, name and the caption Grafik Forecast.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDolulukGrafikSql));
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // FrmDolulukGrafikSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDolulukGrafikSql.IconOptions.Icon")));
            this.Name = "FrmDolulukGrafikSql";
            this.Text = "Grafik Forecast";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
