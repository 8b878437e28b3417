/*
 * Builds an occupancy chart report for the F004 report definition on top of a shared RaporFrame
 * filter tab. On load it trims the filter layout to a fixed set of filter tags and points the
 * frame's report button at Btn_Click. Each click clears earlier result tabs, runs the frame's own
 * report action, then loads two tables: per-day ready room and bed totals from satisahaziroda, and
 * the rows of the report's own SQL. Every chart, title figure and ratio is then computed in memory
 * from those two fields, so they hold the state that all handlers share until the next click. The
 * result is a stacked Dolu/Boş bar tab with a double-click drill-down grid, and a pie tab whose
 * slice column, value column and top-N count are chosen in a small top panel.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools.ChartManagerFolder;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Velrevex.Interface.GenelStaticler;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Report;

namespace Velrevex.Onburo
{
    public class FrmDolulukGrafikSql : BaseForm
    {
        public enum GrafikGorunumu
        {
            Pasta = 0,
            Donut = 1
        }
        /// <summary>
        /// The inherited button dock is hidden, and the tabs are built in the Load handler rather
        /// than here.
        /// </summary>
        public FrmDolulukGrafikSql()
        {
            InitializeComponent();
            Load += FrmDolulukGrafikSql_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Looks up the F004 report definition and builds the filter tab from it. If the definition
        /// is missing, the user gets a message and the form stays empty, with the report button
        /// never rerouted.
        /// </summary>
        private void FrmDolulukGrafikSql_Load(object sender, EventArgs e)
        {
            // ReadRam may return null, so the null-conditional makes a missing list fall into the
            // same "not found" branch as an empty one.
            var rapor = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Rapor>(x => x.Kodu == "F004" && x.Silinmis== false)?.FirstOrDefault();
            if (rapor == null)
            {
                GenelStaticler.UserMessages.MesajVer("F004 Raporu Bulunamadı");
                return;
            }
            // reportId is reused by RaporFiltreHelper in Btn_Click, so it must be set before any
            // click.
            reportId = Convert.ToInt32(rapor.Id);
            Controls.Add(xtab);
            xtab.Width = 1000;
            xtab.Dock = DockStyle.Fill;
            xtab.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            XtraTabPage filtertab = new XtraTabPage();
            filtertab.Name = "filterTab";
            // RaporFrame builds the filter controls into filtertab and exposes them through Flt
            // and lcGroupFiltreler, which the rest of the form reads.
            raporFrame = new RaporFrame(xtab, filtertab, reportId);
            try
            {
                // Pre-ticks the first two items of the "$odemeid#" multi-select. Any failure is
                // swallowed so the form still opens with that filter's own defaults: a missing
                // filter, another control type, or fewer than two items.
                var yiii = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odemeid#").FirstOrDefault();
                var iii = (yiii.sinif as ReportComboBoxCoklu).ilkKontrol;
                iii.Properties.Items[0].CheckState = CheckState.Checked;
                iii.Properties.Items[1].CheckState = CheckState.Checked;
            }
            catch { }

            // Hides every filter whose Tag is not in the listed set, so only date, location,
            // currency, agency, market, VAT, payment and pax filters stay visible.
            foreach (LayoutControlItem item in raporFrame.lcGroupFiltreler.Items)
            {
                // Items without a Tag are left as RaporFrame laid them out.
                if (item.Tag == null)
                    continue;
                if (item.Tag.ToString() != "$odakonum#" && item.Tag.ToString() != "$tarih1#" &&
                    item.Tag.ToString() != "$tarih2#" && item.Tag.ToString() != "$cevrimdoviz#" &&
                    item.Tag.ToString() != "$odahayali#" && item.Tag.ToString() != "$odaref#" && item.Tag.ToString() != "$acenta#" &&
                    item.Tag.ToString() != "$pazar#" && item.Tag.ToString() != "$kdvdahil#" && item.Tag.ToString() != "$odahayali#" &&
                    item.Tag.ToString() != "$odemeid#" && item.Tag.ToString() != "$paxtip#")
                {
                    item.Visibility = LayoutVisibility.Never;
                }
            }

            // Detaching first means a click runs only Btn_Click. Btn_Click then calls btn_rapor
            // itself, so the frame's own action still happens, but before the chart work.
            raporFrame.btn.Click -= raporFrame.btn_rapor;
            raporFrame.btn.Click += Btn_Click;
            // The filter tab is added only after its filters are configured, so it is the first
            // page of xtab.
            xtab.TabPages.Add(filtertab);
        }

        /// <summary>
        /// Id of the F004 report. It stays 0 until Load finds the definition.
        /// </summary>
        private int reportId = 0;

        /// <summary>
        /// Whole days between the two date filters, set on each click. GroupData walks 0 through
        /// this value inclusive.
        /// </summary>
        private int dayCount = 0;

        /// <summary>
        /// After each click this holds the summed ready-room count over the whole date range, not
        /// the physical room count.
        /// </summary>
        private int roomCount = 0;

        /// <summary>
        /// One row per date with columns tarih, sum (ready rooms) and haziryatak (ready beds). It
        /// is read by AllRoomEstCalc, HazirYatak and Finder.
        /// </summary>
        private DataTable datatableRooms = new DataTable();

        /// <summary>
        /// Rows returned by the report SQL. Every chart builder and title figure sums or groups its
        /// columns.
        /// </summary>
        private DataTable dataTable = new DataTable();

        private RaporFrame raporFrame;

        /// <summary>
        /// Holds the filter tab, the two chart tabs and at most one "detailsTab" drill-down page.
        /// </summary>
        XtraTabControl xtab = new XtraTabControl();

        /// <summary>
        /// Slice-column selector of the pie tab. It is replaced on each click by UstPanelOlustur,
        /// and the pie handlers read it directly.
        /// </summary>
        private ComboBoxEditRenvivel comboBoxEditRenvivel;

        /// <summary>
        /// Value selector of the pie tab ("Oda" or "Pax"). The pie handlers read it to choose
        /// between geceleme_odasayisi and geceleme_pax.
        /// </summary>
        private ComboBoxEditRenvivel comboBoxEditRenvivel2;

        /// <summary>
        /// Top-N count box of the pie tab, parsed by AdetAl.
        /// </summary>
        private TextEditRenvivel textEditRenvivel;

        /// <summary>
        /// Start date kept from the last click, so the radio handler can rebuild the Dolu/Boş data
        /// without re-reading the filters.
        /// </summary>
        private DateTime firstDate;

        private LayoutControlItem baselitem;

        /// <summary>
        /// Most recent top panel. Each UstPanel call replaces it, so after a click it refers to the
        /// pie tab's panel.
        /// </summary>
        private LayoutControl lc;

        private LayoutControlGroup lcg;

        private LayoutControlItem litem;

        /// <summary>
        /// Group inside lc that receives the top panel's items.
        /// </summary>
        private LayoutControlGroup lygroupPuantaj;

        private LayoutControlGroup lygroupFazla;

        private LayoutControlGroup lygroupIlave;

        private LayoutControlGroup lygroupKesintiler;

        private IContainer components = null;

        /// <summary>
        /// Runs one report pass: it discards earlier result tabs, collects filter values, loads
        /// both tables and builds the bar and pie tabs. The steps must stay in this order, because
        /// the titles and charts read dataTable and datatableRooms.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            // The pages are copied to a list before removal, so the tab collection is not changed
            // while it is being enumerated.
            List<XtraTabPage> disposePages = xtab.TabPages.Where(x => x.Name != "filterTab").ToList();
            foreach (var page in disposePages)
            {
                xtab.TabPages.Remove(page);
            }

            // The frame's own action runs first, then filter values are read, then the SQL is
            // built. ListRpSql is read only after SqlCevirSalih, so it reflects this click's
            // filters.
            raporFrame.btn_rapor(this, new EventArgs());

            raporFrame.FiltreDegerleriniAl();

            RaporFiltreHelper raporFiltreHelper = new RaporFiltreHelper(reportId);
            raporFiltreHelper.RaporSql(reportId);
            raporFrame.SqlCevirSalih(null);
            var listfiltersqlvalue = FiltreForm.ListRpSql;
            List<MemFiltreler> filterlist = raporFrame.Flt;
            Control asdcontrol = (raporFrame.Gxtab.TabPages[1]).Controls[0];

            // The date, VAT and currency filters are dereferenced below without null checks, so
            // the report must define them. The location filter alone may be absent.
            var firstDateControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih1#").FirstOrDefault();
            var lastDateControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$tarih2#").FirstOrDefault();
            var paxType = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odahayali#").FirstOrDefault();
            var konumControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$odakonum#").FirstOrDefault();
            var currencyDataControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$kdvdahil#").FirstOrDefault();
            var paxTipControl = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$paxtip#").FirstOrDefault();
            // Both dates are parsed with the current culture. With a range of the 1st to the 10th,
            // dayCount is 9 and GroupData produces ten days.
            firstDate = DateTime.Parse(firstDateControl.ilkDeger.ToString());
            DateTime lastDate = DateTime.Parse(lastDateControl.ilkDeger.ToString());
            dayCount = (lastDate - firstDate).Days;
            roomCount = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Silinmis == false && x.Hayali == false).Count();
            // With no location filter, or with "Hepsi", the condition "IS NOT NULL" keeps every
            // location.
            string paxData = "IS NOT NULL";
            if (konumControl != null)
            {
                if (konumControl.ilkDeger.ToString() != "Hepsi")
                {
                    // Only integer tokens survive. For example, "3, x, 7" becomes "=
                    // ANY(ARRAY[3,7])".
                    var konumIds = konumControl.ilkDeger.ToString().Split(',').Select(x => x.Trim()).Where(x => int.TryParse(x, out _)).ToList();
                    paxData = " = ANY(ARRAY[" + string.Join(",", konumIds) + "])";
                }
            }

            // Groups ready rooms and beds by date within the inclusive range, with dates formatted
            // invariantly as yyyy-MM-dd. The first sum has no alias, so its column comes back
            // named "sum", which AllRoomEstCalc and Finder read by that name.
            datatableRooms = Velrevex.Data.Context.baglanti.staticbag
                .DataSetAl("select tarih,sum(haziroda),sum(haziryatak) as haziryatak  from satisahaziroda s where s.konumid " + $"{paxData}" + $" and s.tarih BETWEEN '" + firstDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' and '" + lastDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' group  by 1").Tables[0];
            // roomCount is overwritten by the total ready rooms over the range. For example, 30
            // days of 120 gives 3600.
            roomCount = Convert.ToInt32(AllRoomEstCalc());
            var foreignCurrency = raporFrame.Flt.Where(x => x.raporFiltre.FiltreQueryText == "$cevrimdoviz#").FirstOrDefault();

            // Uses the first SQL entry produced for this report and its first result table.
            dataTable = Velrevex.Data.Context.baglanti.staticbag
                .DataSetAl(listfiltersqlvalue.FirstOrDefault().RaporSql).Tables[0];


            XtraTabPage xTabPage = new XtraTabPage();
            xTabPage.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Grafik Raporu";
            xTabPage.ImageOptions.Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject("ChartsShowLegend_16x16") as Image;
            xtab.TabPages.Add(xTabPage);
            xtab.SelectedTabPage = xTabPage;
            xtab.SelectedTabPageIndex = 2;
            // Converts the currency filter's value to an Id and takes that currency's name. If
            // there is no match, currency is null and the titles show no unit.
            string currency = Velrevex.Interface.Data.ReadRam<Doviz>(x => x.Id == Convert.ToInt32(foreignCurrency.ilkDeger)).FirstOrDefault()?.Adi;

            ChartManagerBase chartManagerBase = DoluBosCubuklar(firstDate, dayCount, roomCount);

            // Titles are computed from both tables, so this call must come after both queries.
            GrafikBasliklar(firstDateControl, lastDateControl, currencyDataControl, chartManagerBase.AddToControl(), currency);
            chartManagerBase.Bind();

            VelrevexGridControl velrevexGridControl = null;
            // Double-clicking a bar opens a drill-down grid for that bar's date.
            chartManagerBase.AddToControl().MouseDoubleClick += (s, eargs) =>
            {
                // The previous details page is removed first, so at most one exists. When none
                // exists, Remove receives null.
                var op = xtab.TabPages.Where(x => x.Name.ToString() == "detailsTab").FirstOrDefault();
                xtab.TabPages.Remove(op);
                DateTime dateParse = new DateTime();

                // If the click misses every point, dateParse keeps its default DateTime value and
                // the grid is filled for that date.
                var firstist = chartManagerBase.AddToControl().CalcHitInfo(eargs.Location, true).SeriesPoint;
                if (firstist != null)
                {
                    string hrk_tarih = firstist.Argument;
                    // The argument is the ShortDateString key built in GroupData, parsed back with
                    // the same culture.
                    dateParse = DateTime.Parse(hrk_tarih);

                }
                XtraTabPage xTabPageDetails = new XtraTabPage();
                velrevexGridControl = CreateGridControl();

                xTabPageDetails.Text = dateParse.ToShortDateString() + " Detay";
                xTabPageDetails.ImageOptions.Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject("ChartsShowLegend_16x16") as Image;
                xTabPageDetails.Name = "detailsTab";
                xTabPageDetails.Controls.Add(velrevexGridControl);
                xtab.TabPages.Add(xTabPageDetails);
                xtab.SelectedTabPage = xTabPageDetails;
                // FillGridControl must run before AddSummaries, because the named columns exist
                // only after PopulateColumns.
                FillGridControl(velrevexGridControl, dateParse);

                (velrevexGridControl.gvListe as GridView).OptionsView.ShowFooter = true;
                AddSummaries(velrevexGridControl);
            };


            // UstPanel creates a fresh lc for this tab. It holds the radio group and the print
            // button.
            UstPanel();
            lc.Height = 70;
            litem = lygroupPuantaj.AddItem();
            RadioGroup radioGroup = new RadioGroup();
            radioGroup.Tag = chartManagerBase.AddToControl();
            radioGroup.SelectedIndexChanged += RadioGroup_SelectedIndexChanged;
            // The item values 1 to 4 are not what the handler reads.
            // RadioGroup_SelectedIndexChanged switches on SelectedIndex 0 to 3, in this same
            // order.
            object[] optionid = { 1, 2, 3, 4 };
            var optionname = new string[] { "Pazar", "Acenta", "Ulke", "DoluBos" };

            for (int i = 0; i < optionid.Length; i++)
            {
                radioGroup.Properties.Items.Add(new RadioGroupItem(optionid[i], optionname[i]));
            }
            // 11 is not among the item values 1 to 4, so the group starts with no item matching
            // its value.
            radioGroup.EditValue = 11;
            litem.Control = radioGroup;
            litem.Name = "litemname"; litem.TextVisible = true; litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(90, 20);
            litem.Text = "Dilim Seçeneği"; litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(250, 20); litem.ControlMinSize = new Size(250, 20);
            litem.Size = new Size(50, 20);
            // Inserting to the right of the radio item puts the print button on the same row.
            litem = lygroupPuantaj.AddItem(litem, InsertType.Right);
            litem.Control = btnolustur(chartManagerBase.AddToControl());
            litem.Name = "litemname"; litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom; litem.ControlMaxSize = new Size(250, 20); litem.ControlMinSize = new Size(250, 20);
            litem.Size = new Size(50, 20);



            // The chart fills a panel, and lc is docked to the top of the same page, so the chart
            // takes the remaining area.
            var pd = new Panel();
            pd.Dock = DockStyle.Fill;
            pd.Controls.Add(chartManagerBase.AddToControl());
            xTabPage.Controls.Add(pd);

            xTabPage.Controls.Add(lc);




            ((XYDiagram)chartManagerBase.AddToControl().Diagram).AxisX.Label.Angle = 90;


            // The second tab is a pie chart of the same report rows.
            xTabPage = new XtraTabPage();

            List<ChartModel> chartModels = null;
            // The defaults (pazar_adi by geceleme_odasayisi, top 5) match the initial texts
            // "Pazar", "Oda" and "5" set in UstPanelOlustur.
            chartModels = PastaDataHazirla("pazar_adi", "geceleme_odasayisi");
            ChartControl chartControl = new ChartControl();
            PastaHazirla(chartControl, chartModels, 5);
            GrafikBasliklar(firstDateControl, lastDateControl, currencyDataControl, chartControl, currency);

            xTabPage.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Grafik Raporu";
            xTabPage.ImageOptions.Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Pie3D_16x16") as Image;
            xTabPage.Controls.Add(chartControl);

            // UstPanelOlustur reassigns lc and the three selector fields, so from here on the pie
            // handlers act on this chart. The bar tab keeps its own earlier lc instance.
            UstPanelOlustur(chartControl);
            xTabPage.Controls.Add(lc);
            xtab.TabPages.Add(xTabPage);
            // Hides the close button on every page, including the filter tab, despite the header
            // mode set in Load.
            foreach (XtraTabPage item in xtab.TabPages)
            {
                item.ShowCloseButton = DefaultBoolean.False;

            }
        }

        /// <summary>
        /// Wraps the Dolu/Boş per-day data in a stacked bar manager bound to the Series, ChartKey
        /// and ChartValue properties. It also recolors points where bookings exceed ready rooms.
        /// </summary>
        private ChartManagerBase DoluBosCubuklar(DateTime firstDate, int dayCount, int roomCount)
        {


            var groupedData = DoluBosDatam();
            var lastData = GroupData(firstDate, dayCount, groupedData);
            ChartManagerBase chartManagerBase = new RenvivelStackedBarChartManager(new ListDataSource<ChartModel>(lastData.ToList()));
            chartManagerBase.SeriesField = "Series";
            chartManagerBase.KeyField = "ChartKey";
            chartManagerBase.ValueField = "ChartValue";
            chartManagerBase.AddToControl().CustomDrawSeriesPoint += (s, er) =>
            {
                // Finds the model for the drawn point by parsed date and series name. It
                // re-enumerates the ordered data on every draw.
                ChartModel pointLast = lastData.ToList().Where(x => DateTime.Parse(x.ChartKey) == DateTime.Parse(er.SeriesPoint.Argument) && x.Series == er.Series.ToString()).FirstOrDefault();

                // Only a Boş entry can have a negative OldChartValue: booked rooms above ready
                // rooms. Such a point shows its percent negated and is drawn red.
                if (pointLast != null && pointLast.OldChartValue < 0)
                {
                    er.LabelText = (er.PercentValue * -1).ToString();
                    er.SeriesDrawOptions.Color = Color.Red;
                }
            };
            chartManagerBase.ShowLegend = true;
            return chartManagerBase;

        }

        /// <summary>
        /// Adds a Boş entry per date, fills missing dates, and sorts by date. It changes the passed
        /// list in place and returns a lazily ordered view over it.
        /// </summary>
        private IOrderedEnumerable<ChartModel> GroupData(DateTime firstDate, int dayCount, List<ChartModel> groupedData)
        {
            // For each Dolu entry it adds Boş = ready rooms that day minus booked rooms. For
            // example, 120 ready and 90 booked give 30, while 125 booked give -5. ToList is
            // required because AddRange would otherwise enumerate the list it is adding to.
            groupedData.AddRange(groupedData.Select(x => new ChartModel("Boş", x.ChartKey, Finder(x.ChartKey) - x.ChartValue)).ToList());
            var list = groupedData;
            // Dates with no bookings get Dolu 0 and Boş equal to all ready rooms, so every day
            // from firstDate to firstDate+dayCount appears.
            for (int i = 0; i <= dayCount; i++)
            {
                string tempDateString = firstDate.AddDays(i).ToShortDateString();
                if (!list.Any(x => x.ChartKey == tempDateString))
                {
                    list.Add(new ChartModel("Dolu", tempDateString, 0));
                    list.Add(new ChartModel("Boş", tempDateString, Finder(tempDateString)));
                }
            }

            // The sort is stable, so within a date the Dolu entry stays ahead of its Boş entry,
            // matching the order in which they were added.
            IOrderedEnumerable<ChartModel> lastData = list.OrderBy(x => DateTime.Parse(x.ChartKey));
            // The entries are objects, so the updates made here are seen by every later
            // enumeration of the returned ordered view. OldChartValue keeps the original sign for
            // the red drawing.
            foreach (var item in lastData.ToList())
            {
                item.OldChartValue = item.ChartValue;
                if (item.ChartValue < 0)
                {

                    // A stacked bar needs a positive height, so -5 is drawn as 5.
                    item.ChartValue = item.ChartValue * -1;
                }
            }

            return lastData;
        }

        /// <summary>
        /// Sums geceleme_odasayisi per hrk_tarih into one Dolu entry per date. The ShortDateString
        /// key matches the keys that GroupData and Finder work with.
        /// </summary>
        private List<ChartModel> DoluBosDatam()
        {
            return dataTable.AsEnumerable()
                .GroupBy(b => b.Field<DateTime>("hrk_tarih")).Select(g => new ChartModel("Dolu", g.Key.ToShortDateString(), Convert.ToDouble(g.ToList().Select(x => x.Field<decimal>("geceleme_odasayisi")).Sum() - 0))).ToList();
        }
        /// <summary>
        /// Rebinds the bar chart stored in the radio group's Tag. Only DataSource changes, so the
        /// series bindings and titles from the click stay.
        /// </summary>
        private void RadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            var radiogroup = (sender as RadioGroup);
            ChartControl chartControl = (radiogroup.Tag as ChartControl);
            var index = radiogroup.SelectedIndex;
            List<ChartModel> Level1Data = null;
            if (index == 0)
            {
                Level1Data = CubukData("pazar_adi");
            }
            else if (index == 1)
            {
                Level1Data = CubukData("acenta_adi");
            }
            else if (index == 2)
            {
                Level1Data = CubukData("ulke_adi");
            }
            else
            {
                List<ChartModel> groupedData = DoluBosDatam();
                List<ChartModel> lastData = GroupData(firstDate, dayCount, groupedData).ToList();
                Level1Data = lastData;
            }
            chartControl.DataSource = Level1Data;
        }

        /// <summary>
        /// Builds one series per distinct value of the given column, keyed by date. For example,
        /// market "A" with 5 and 7 room nights on one day becomes a single point A of 12.
        /// </summary>
        private List<ChartModel> CubukData(string cubuktipi)
        {
            return dataTable.AsEnumerable()
            .GroupBy(x => new { Tarih = x.Field<DateTime>("hrk_tarih"), Pazar = x.Field<string>(cubuktipi) })
            .OrderBy(x => x.Key.Tarih).Select(g => new ChartModel(g.Key.Pazar, g.Key.Tarih.ToShortDateString(), Convert.ToDouble(g.ToList().Select(x => x.Field<decimal>("geceleme_odasayisi")).Sum() - 0))).ToList();
        }
        /// <summary>
        /// Builds the pie tab's top panel with slice, value and count selectors plus a print
        /// button. All three selectors keep the chart in their Tag or rely on the fields.
        /// </summary>
        private VelrevexSimpleButton UstPanelOlustur(ChartControl chartControl)
        {
            UstPanel();
            litem = lygroupPuantaj.AddItem();
            comboBoxEditRenvivel = new ComboBoxEditRenvivel();
            comboBoxEditRenvivel.Name = "pastadilimi";
            comboBoxEditRenvivel.Location = new Point(10, 15);
            comboBoxEditRenvivel.Properties.Items.AddRange(new string[] { "Pazar", "Acenta", "Ulke" });
            comboBoxEditRenvivel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The text is set before the handler is attached, so the initial value does not
            // trigger a rebuild. The same holds for the other two selectors below.
            comboBoxEditRenvivel.Text = "Pazar";
            comboBoxEditRenvivel.Tag = chartControl;
            comboBoxEditRenvivel.SelectedValueChanged += ComboBoxEditRenvivel_SelectedValueChanged;
            litem.Control = comboBoxEditRenvivel;
            litem.Name = "litemname"; litem.TextVisible = true; litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(90, 20);
            litem.Text = "Dilim Seçeneği"; litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(250, 20); litem.ControlMinSize = new Size(250, 20);
            litem.Size = new Size(50, 20);
            litem = lygroupPuantaj.AddItem();
            comboBoxEditRenvivel2 = new ComboBoxEditRenvivel();
            comboBoxEditRenvivel2.Name = "pastadilimi2";
            comboBoxEditRenvivel2.Text = "Oda";
            comboBoxEditRenvivel2.Location = new Point(10, 15);
            comboBoxEditRenvivel2.Properties.Items.AddRange(new string[] { "Oda", "Pax" });
            comboBoxEditRenvivel2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            comboBoxEditRenvivel2.Tag = chartControl;
            comboBoxEditRenvivel2.SelectedValueChanged += ComboBoxEditRenvivel_SelectedValueChanged1;
            litem.Control = comboBoxEditRenvivel2;
            litem.Name = "litemname"; litem.TextVisible = true; litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(90, 20);
            litem.Text = "Dilim Değeri"; litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(250, 20); litem.ControlMinSize = new Size(250, 20);
            litem.Size = new Size(50, 20);
            litem = lygroupPuantaj.AddItem();
            textEditRenvivel = new TextEditRenvivel();
            textEditRenvivel.Name = "txtadet";
            textEditRenvivel.Text = "5";
            textEditRenvivel.TextChanged += TextEditRenvivel_TextChanged;
            litem.Control = textEditRenvivel;
            litem.Name = "litemname"; litem.TextVisible = true; litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(90, 20);
            litem.Text = "Gösterilecek Adet"; litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(250, 20); litem.ControlMinSize = new Size(250, 20);
            litem.Size = new Size(50, 20);
            //Button

            var renvivel1 = btnolustur(chartControl);
            // The print button is inserted to the right of the count item.
            litem = lygroupPuantaj.AddItem(litem, InsertType.Right);
            litem.Control = renvivel1;
            litem.Name = "litemname"; litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom; litem.ControlMaxSize = new Size(100, 20); litem.ControlMinSize = new Size(100, 20);
            litem.Size = new Size(50, 20);

            return renvivel1;
        }

        /// <summary>
        /// Creates a print button that opens a landscape A4 preview of the given chart, stretched
        /// to the page with 1-unit side margins.
        /// </summary>
        private VelrevexSimpleButton btnolustur(ChartControl chartControl)
        {
            VelrevexSimpleButton renvivelSimpleButton = new VelrevexSimpleButton();
            renvivelSimpleButton.Name = "btnprint";
            renvivelSimpleButton.Text = "Yazdır";
            renvivelSimpleButton.Click += (s1, e1) =>
            {
                chartControl.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
                var pcl = new PrintableComponentLink(new PrintingSystem()) { Component = chartControl };
                pcl.Landscape = true;
                pcl.PaperKind = PaperKind.A4;
                pcl.Margins.Left = 1;
                pcl.Margins.Right = 1;
                pcl.ShowPreview();
            };
            return renvivelSimpleButton;
        }

        /// <summary>
        /// Replaces lc, lcg and lygroupPuantaj with a new top-docked layout. Adding lc to a tab
        /// page later moves it off the form, because a control has only one parent.
        /// </summary>
        private void UstPanel()
        {
            lc = new LayoutControl();
            lc.Root.GroupBordersVisible = false;
            lc.Dock = DockStyle.Top;
            lc.Margin = new Padding(0);
            lcg = new LayoutControlGroup();
            lcg.GroupBordersVisible = false;
            lc.Root = lcg;
            // This temporary parent is the form itself. The callers then place lc on their tab
            // page.
            Controls.Add(lc);
            lygroupPuantaj = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupPuantaj);
            lygroupPuantaj.Text = "Grafik Seçimi";
            lygroupPuantaj.CaptionImageOptions.Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Pie3D_16x16") as Image;
        }
        /// <summary>
        /// Rebuilds the pie chart on each edit of the count box, using the current slice and value
        /// selections.
        /// </summary>
        private void TextEditRenvivel_TextChanged(object sender, EventArgs e)
        {
            // An empty count is treated as 0, and PastaHazirla turns that into 1. Non-numeric text
            // is treated as 0 too.
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
            {
                List<ChartModel> chartModels = PastaDataHazirla("acenta_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
            }
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
            {
                List<ChartModel> chartModels = PastaDataHazirla("ulke_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
            }
            if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
            {
                List<ChartModel> chartModels = PastaDataHazirla("pazar_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
            }
        }

        /// <summary>
        /// Parses the top-N count. For example, "12" gives 12.
        /// </summary>
        private int AdetAl()
        {
            int adet;
            return int.TryParse(textEditRenvivel.Text, out adet) ? adet : 0;
        }

        /// <summary>
        /// Handles a change of the value selector by rebuilding the pie chart for the current slice
        /// column. The Oda and Pax branches run the same rebuild.
        /// </summary>
        private void ComboBoxEditRenvivel_SelectedValueChanged1(object sender, EventArgs e)
        {
            var box = (sender as ComboBoxEditRenvivel);
            // The value column is chosen from comboBoxEditRenvivel2 again inside each branch. The
            // selected box and that lookup always agree.
            if (box.SelectedItem.ToString() == "Oda")
            {
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
                {
                    List<ChartModel> chartModels = PastaDataHazirla("acenta_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                    // As in the count box handler, an empty or non-numeric count is
                    // treated as 0.
                    PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
                {
                    List<ChartModel> chartModels = PastaDataHazirla("ulke_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                    PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
                {
                    List<ChartModel> chartModels = PastaDataHazirla("pazar_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                    PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
                }
            }

            if (box.SelectedItem.ToString() == "Pax")
            {
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Acenta")
                {
                    List<ChartModel> chartModels = PastaDataHazirla("acenta_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                    PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Ulke")
                {
                    List<ChartModel> chartModels = PastaDataHazirla("ulke_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                    PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
                }
                if (comboBoxEditRenvivel.SelectedItem.ToString() == "Pazar")
                {
                    List<ChartModel> chartModels = PastaDataHazirla("pazar_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                    ((comboBoxEditRenvivel.Tag as ChartControl)).DataSource = chartModels;
                    PastaHazirla(comboBoxEditRenvivel.Tag as ChartControl, chartModels, AdetAl());
                }
            }
        }

        /// <summary>
        /// Handles a change of the slice selector. The chart comes from the sender's Tag, and the
        /// value column comes from comboBoxEditRenvivel2.
        /// </summary>
        private void ComboBoxEditRenvivel_SelectedValueChanged(object sender, EventArgs e)
        {
            var box = (sender as ComboBoxEditRenvivel);
            if (box.SelectedItem.ToString() == "Acenta")
            {
                List<ChartModel> chartModels = PastaDataHazirla("acenta_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                (box.Tag as ChartControl).DataSource = chartModels;
                PastaHazirla(box.Tag as ChartControl, chartModels, AdetAl());
            }
            if (box.SelectedItem.ToString() == "Ulke")
            {
                List<ChartModel> chartModels = PastaDataHazirla("ulke_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                (box.Tag as ChartControl).DataSource = chartModels;
                PastaHazirla(box.Tag as ChartControl, chartModels, AdetAl());
            }
            if (box.SelectedItem.ToString() == "Pazar")
            {
                List<ChartModel> chartModels = PastaDataHazirla("pazar_adi", comboBoxEditRenvivel2.SelectedItem.ToString() == "Oda" ? "geceleme_odasayisi" : "geceleme_pax");
                (box.Tag as ChartControl).DataSource = chartModels;
                PastaHazirla(box.Tag as ChartControl, chartModels, AdetAl());
            }
        }

        /// <summary>
        /// Binds the chart to the models as a pie and keeps only the largest points. With 8 slices
        /// and sayi 5, the five largest are shown and the other three merge into "Diğerleri". A
        /// count of 0 still shows one slice.
        /// </summary>
        private void PastaHazirla(ChartControl chartControl, List<ChartModel> chartModels, int sayi)
        {
            chartControl.DataSource = chartModels;
            chartControl.SeriesDataMember = "Series";
            chartControl.SeriesTemplate.ArgumentDataMember = "ChartKey";
            chartControl.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "ChartValue" });
            chartControl.Dock = DockStyle.Fill;
            chartControl.SeriesTemplate.View = new PieSeriesView();
            // This reads the first entry of the chart's Series collection, so that collection must
            // already hold a series.
            Series s = chartControl.Series[0];
            s.Label.TextPattern = "{A}: {V}";
            s.TopNOptions.Enabled = true;
            s.TopNOptions.Mode = TopNMode.Count;
            s.TopNOptions.Count = sayi == 0 ? 1 : sayi;
            s.TopNOptions.ShowOthers = true;
            s.TopNOptions.OthersArgument = "Diğerleri";
            s.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            s.SeriesPointsSorting = SortingMode.Descending;
        }

        /// <summary>
        /// Sums the value column per distinct value of the slice column into one "Dolu" series. For
        /// example, rows (A,2), (B,3) and (A,4) give A 6 and B 3.
        /// </summary>
        private List<ChartModel> PastaDataHazirla(string pastadilimi, string deger)
        {
            return dataTable.AsEnumerable()
                                    .GroupBy(b => b.Field<string>(pastadilimi))
        .Select(g => new ChartModel("Dolu", g.Key.ToString(), Convert.ToDouble(g.ToList().Select(x => x.Field<decimal>(deger)).Sum() - 0))).ToList();
        }

        private void Pgrid_CustomChartDataSourceData(object sender, PivotCustomChartDataSourceDataEventArgs e)
        {
        }
        /// <summary>
        /// Adds three titles to the chart: occupancy ratios, amount totals and the date range. The
        /// titles are computed from dataTable and datatableRooms at the time of the call.
        /// </summary>
        private void GrafikBasliklar(MemFiltreler firstDateControl, MemFiltreler lastDateControl, MemFiltreler kdvdahilharic, ChartControl chartControl, string currency)
        {
            ChartTitle chartTitle = new ChartTitle();
            ChartTitle chartTitleTutar = new ChartTitle();
            ChartTitle chartTitleTarih = new ChartTitle();
            // Example: 90 room nights over 120 ready rooms shows 90 / 120 (%75.00). 250 pax nights
            // over 100 room nights gives a DOCC of 2.5.
            chartTitle.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
            // A ratio is shown as 0 when capacity, ready beds, pax nights or room nights sum to
            // zero.
            chartTitle.Text = $"Oda Geceleme : {RoomCalc().ToString()} / {AllRoomEstCalc().ToString()}" +
                $" (%{Percent().ToString()}) " +
                $"Hesaplanan Kişi Geceleme : {PaxCalc().ToString()}/{HazirYatak().ToString()}(%{Math.Round(PaxCalc().SafeDivision(HazirYatak()) * 100, 2, MidpointRounding.AwayFromZero).ToString()}) " +
                $"\nKişi Geceleme : {dataTable.AsEnumerable().Select(x => x.Field<decimal>("geceleme_paxim")).Sum()} Ücretli Çocuk : {PriceChildCalc().ToString()} Ücretsiz : {FreeCalc().ToString()} Bebek : {BabyCalc().ToString()} " +
                $"DOCC : {Math.Round(PaxCalc().SafeDivision(RoomCalc()), 2, MidpointRounding.AwayFromZero).ToString()}";

            chartTitleTutar.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);

            string _kdv = "Kdv Dahil";
            // The label defaults to "Kdv Dahil" and switches only when the VAT filter's text is
            // exactly "false".
            if (kdvdahilharic.ilkDeger.ToString() == "false")
            {
                _kdv = "Kdv Hariç";
            }
            // Totals the "Çevrim Tutar" column, formatted with thousands separators and two
            // decimals in the current culture.
            chartTitleTutar.Text = "Toplam Tutar : " + dataTable.AsEnumerable().Sum(x=>x.Field<double>("Çevrim Tutar")).ToString("N2") + " "
                + currency + "(" + _kdv + ")" +
                "     Ortalama Oda Tutarı : " + OverallRoomPrice().ToString() + " " + currency +
                "     Ortalama Pax Tutar : " + OverallPaxPrice().ToString() + " " + currency;

            chartTitleTarih.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
            chartTitleTarih.Text = firstDateControl.ilkDeger?.ToString() + " - " + lastDateControl.ilkDeger?.ToString() + " Arası Doluluk Grafiği" + Environment.NewLine;

            chartControl.Titles.Add(chartTitle);
            chartControl.Titles.Add(chartTitleTutar);
            chartControl.Titles.Add(chartTitleTarih);
        }

        /// <summary>
        /// Room nights as a percentage of ready rooms, for example 90 / 120 * 100 = 75.00.
        /// Math.Round with no mode rounds midpoints to even, unlike the AwayFromZero calls
        /// elsewhere.
        /// </summary>
        public decimal Percent()
        {
            var P1 = AllRoomEstCalc();
            var D1 = RoomCalc();

            decimal result1 = D1.SafeDivision(P1) * 100;
            return Math.Round(result1, 2);

        }

        /// <summary>
        /// Reads the unaliased "sum" column of the ready-room query.
        /// </summary>
        public decimal AllRoomEstCalc()
        {
            return datatableRooms.AsEnumerable().Sum(x => x.Field<decimal>("sum"));
        }

        public decimal HazirYatak()
        {
            return datatableRooms.AsEnumerable().Sum(x => x.Field<decimal>("haziryatak"));
        }

        /// <summary>
        /// Like the other column sums here, this relies on Field&lt;decimal&gt;, which throws if a
        /// value is null or the column is not decimal.
        /// </summary>
        public decimal RoomCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal>("geceleme_odasayisi"));
        }
        /// <summary>
        /// Rounded to two places with AwayFromZero before it is used in ratios and prices.
        /// </summary>
        public decimal PaxCalc()
        {
            return Math.Round(dataTable.AsEnumerable().Sum(x => x.Field<decimal>("geceleme_pax")), 2, MidpointRounding.AwayFromZero);
        }
        public decimal PriceChildCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal>("geceleme_chi"));
        }
        public decimal FreeCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal>("geceleme_fre"));
        }
        public decimal BabyCalc()
        {
            return dataTable.AsEnumerable().Sum(x => x.Field<decimal>("geceleme_beb"));
        }

        /// <summary>
        /// Divides the converted total (a double column cast to decimal) by the rounded pax-night
        /// total.
        /// </summary>
        public decimal OverallPaxPrice()
        {
            var Sum = PaxCalc();
            var doluEUR = dataTable.AsEnumerable().Sum(x => x.Field<double>("Çevrim Tutar"));

            // Average amount per pax night. 10,000 over 250 pax nights gives 40.00. Zero pax
            // nights gives 0.
            decimal resultPax = ((decimal)doluEUR).SafeDivision(Sum);
            return Math.Round(resultPax, 2);
        }

        /// <summary>
        /// Average amount per room night. For example, 10,000 over 80 room nights gives 125.00.
        /// </summary>
        public decimal OverallRoomPrice()
        {
            var Sum = RoomCalc();
            var doluEUR = dataTable.AsEnumerable().Sum(x => x.Field<double>("Çevrim Tutar"));

            decimal resultPax = ((decimal)doluEUR).SafeDivision(Sum);
            return Math.Round(resultPax, 2);
        }
        /// <summary>
        /// Converts the day text with the current culture and sums ready rooms for that exact date.
        /// A date with no row gives 0, so its Boş value becomes minus the booked rooms.
        /// </summary>
        public Double Finder(object Day)
        {
            var hazirlan = datatableRooms.AsEnumerable().Where(x => x.Field<DateTime>("tarih") == Convert.ToDateTime(Day)).Sum(y=>y.Field<decimal>("sum"));
            return Convert.ToDouble(hazirlan);
        }

        public VelrevexGridControl CreateGridControl()
        {
            VelrevexGridControl velrevexGridControl = new VelrevexGridControl();

            (velrevexGridControl).Dock = DockStyle.Fill;
            return velrevexGridControl;
        }


        /// <summary>
        /// Adds footer totals for Pax, Child, Free and Baby, and a row count on RezId. Each night
        /// row is counted once, so a reservation spanning columns is counted per row. The columns
        /// must already exist.
        /// </summary>
        public void AddSummaries(VelrevexGridControl velrevexGridControl)
        {
            #region Total Pax
            GridColumnSummaryItem columnPax = new GridColumnSummaryItem();
            columnPax.SummaryType = SummaryItemType.Sum;
            columnPax.DisplayFormat = $"Pax : " + "{0}";
            #endregion
            #region Total Child
            GridColumnSummaryItem columnChild = new GridColumnSummaryItem();
            columnChild.SummaryType = SummaryItemType.Sum;
            columnChild.DisplayFormat = $"Child : " + "{0}";
            #endregion
            #region Total Free
            GridColumnSummaryItem columnFree = new GridColumnSummaryItem();
            columnFree.SummaryType = SummaryItemType.Sum;
            columnFree.DisplayFormat = $"Free : " + "{0}";
            #endregion
            #region Total Baby
            GridColumnSummaryItem columnBaby = new GridColumnSummaryItem();
            columnBaby.SummaryType = SummaryItemType.Sum;
            columnBaby.DisplayFormat = $"Beb : " + "{0}";
            #endregion

            GridColumnSummaryItem columnCount = new GridColumnSummaryItem();
            columnCount.SummaryType = SummaryItemType.Count;
            columnCount.DisplayFormat = $"Rez : " + "{0}";
            velrevexGridControl.gvListe.Columns["RezId"].Summary.Add(columnCount);

            velrevexGridControl.gvListe.Columns["Pax"].Summary.Add(columnPax);
            velrevexGridControl.gvListe.Columns["Child"].Summary.Add(columnChild);
            velrevexGridControl.gvListe.Columns["Free"].Summary.Add(columnFree);
            velrevexGridControl.gvListe.Columns["Baby"].Summary.Add(columnBaby);
        }
        /// <summary>
        /// Fills the drill-down grid with one row per booked night on the given date, showing
        /// reservation, room and first-guest details.
        /// </summary>
        public void FillGridControl(VelrevexGridControl velrevexGridControl, DateTime Date)
        {
            // Excludes deleted reservations, statuses 6, 8 and 9, and reservations whose check-out
            // falls on the chosen date.
            var asas = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Silinmis == false
            && (int)x.Status != 9 && x.CoutTarih != Date && (int)x.Status != 6
            && (int)x.Status != 8);
            // Gun must equal Date exactly, including any time part.
            var geceleme = Velrevex.Interface.Data.ReadRam<Geceleme>(x => x.Silinmis == false
           && x.Gun == Date);
            var geceMusteri = Velrevex.Interface.Data.ReadRam<GecelemeMusteri>(x => x.Silinmis == false);
            var geceMusteri2 = Velrevex.Interface.Data.ReadRam<Musteri>(x => x.Silinmis == false);
            // The group join followed by "from subData in x" acts as an inner join, so nights
            // without a matching reservation drop out. Only the guest with ColumnOrder 1 is
            // joined, giving one row per night. A night with no such guest is dropped.
            var rezDetay = from gece in geceleme
                           join rez in asas on gece.RezId equals rez.Id into x
                           from subData in x
                           join geceMus in geceMusteri on new { Id = gece.Id, ColumnOrder = 1 } equals new { Id = geceMus.GecelemeId, geceMus.ColumnOrder }
                           join mus in geceMusteri2 on geceMus.MusteriId equals mus.Id

                           select new ForecastDetailsView
                           {
                               RezId = subData.Id,
                               CheckInTarih = subData.CinTarih,
                               CheckOutTarih = subData.CoutTarih,
                               FiyatKonumAdi = Velrevex.Interface.Data.ReadRam<FiyatKonum>(gece.FiyatKonumId)?.Adi,
                               OdaKonumAdi = Velrevex.Interface.Data.ReadRam<OdaKonum>(gece.OdaKonumId)?.Adi,
                               RezNo = subData.No,
                               VoucherNo = subData.Voucher,
                               OdaAdi = Velrevex.Interface.Data.ReadRam<Oda>(gece.OdaId)?.Adi,
                               Baby = gece.Beb,
                               Child = gece.Chi,
                               Pax = gece.Pax,
                               Free = gece.Fre,
                               MisafirAdSoyad = mus.Adsoyad,
                               AcentaAdi = Velrevex.Interface.Data.ReadRam<Acenta>(gece.AcentaId)?.Adi,
                               Status = subData.Status
                           };

            // The grid is bound through Glink. PopulateColumns then creates one column per
            // ForecastDetailsView property, which AddSummaries expects.
            velrevexGridControl.Glink = new Velrevex.Interface.LinkIlist()
            {
                DataSource = rezDetay.ToList(),
                defaultislem = new Velrevex.Interface.DIsl(typeof(Velrevex.Interface.IEdit), null, null),
                mergefield = null,
                CiftClickGizle = true
            };
            velrevexGridControl.gvListe.PopulateColumns();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts controls inherited from BaseForm (panel1, listBoxControl1, dockbtn and
        /// funcButon1) and sets the 800×450 client size, icon and caption. Layout is suspended
        /// first and resumed at the end so the changes apply in one pass.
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
