/*
 * Builds a hotel status dashboard from one HotelStatusIslem snapshot: occupancy, room status,
 * recent transactions, daily revenue, four inhouse distribution charts and two forecast charts.
 * Each load or refresh runs in two steps. ekranYukle reads the filters and builds the snapshot
 * into hsi, then ekranupdate, queued with BeginInvoke, binds that snapshot to the grids and
 * charts. ekranupdate needs ekranYukle to have run first, because it reads hsi without checking
 * it. On the first pass the eskivar and ChartObjectsIsCreated flags let columns, format rules and
 * chart controls be set up once; later passes only swap data sources.
 */
using Velrevex.Base;
using Velrevex.Base.Forms;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Tile;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Base.DevTools;
using DevExpress.XtraCharts;
using Velrevex.Base.DevTools.ChartManagerFolder;
using DevExpress.XtraLayout;
using Velrevex.Data.Model;
using System.Threading.Tasks;
using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using Velrevex.Base.Components;
using DevExpress.XtraGrid.Columns;
using Velrevex.Extensions;
using DevExpress.Utils;
using DevExpress.Data;
using Newtonsoft.Json;
using Velrevex.Data.Model.ModelSinif;
using DevExpress.XtraEditors.Repository;
using Velrevex.Controls;

namespace Velrevex.Onburo
{
    public partial class FrmHotelStatus : BaseForm, IControlRenvivel
    {
        #region Globals

        private object lockobject = new object();
        private object lockobjectguncelle = new object();
        private bool ekranupdatebekliyor = false;

        private DateTime bugunDate;
        private DateTime dunDate;
        private DateTime yarinDate;
        private DateTime ilerikiDate;
        private DataSet gunOdaDurumDataSet;
        private BindingList<Doluluk> DolulukList;
        private BindingList<Dagilimlar> getDetayGunDun;
        private List<SqlRezOrtak> getSqlRezList = new List<SqlRezOrtak>();
        private List<SqlRezOrtak> GelenRez = new List<SqlRezOrtak>();
        private List<SqlRezOrtak> GidenRez = new List<SqlRezOrtak>();
        private List<SqlRezOrtak> InhouseRez = new List<SqlRezOrtak>();
        private BindingList<Dagilimlar> InhouseDetayList;
        private List<SqlRezOrtak> gelecekRez = new List<SqlRezOrtak>();
        private List<SqlRezOrtak> gidecekRez = new List<SqlRezOrtak>();
        private List<SqlCastOrtak> sqlOrtakCast = new List<SqlCastOrtak>();
        private BindingList<Dagilimlar> getDetayGunBugun;
        private BindingList<Dagilimlar> getDetayGunTutar;
        private BindingList<SonIslem> sonIslemler;
        private List<SqlCastOrtak> HaftalikcastRez = new List<SqlCastOrtak>();
        private List<SqlCastOrtak> detayForecastileri = new List<SqlCastOrtak>();
        private HotelStatusIslem hsi;
        /// <summary>
        /// Static, so it is shared by every open instance of this form; the refresh button clears
        /// it before reloading.
        /// </summary>
        public static RefCashModel getRefCashModel;
        /// <summary>
        /// Ids of the references chosen in popRef; HotelStatusIslem uses them as its reference
        /// filter.
        /// </summary>
        private List<int> secRefList;
        #endregion

        /// <summary>
        /// Set on the first ekranupdate pass, so each chart control is added to its panel only
        /// once; later passes rebind it.
        /// </summary>
        private bool ChartObjectsIsCreated = false;
        /// <summary>
        /// Bar managers draw the agency and forecast charts; pie managers draw the country, market
        /// and board distributions.
        /// </summary>
        private ChartManagerBase getAcentaChart = new RenvivelBarChartManager();
        private ChartManagerBase getUlkeChart = new RenvivelPieChartManager();
        private ChartManagerBase getPazarChart = new RenvivelPieChartManager();
        private ChartManagerBase getDetayGunChart = new RenvivelBarChartManager();
        private ChartManagerBase getDetayAcentaChart = new RenvivelBarChartManager();
        private ChartManagerBase getPansiyonChart = new RenvivelPieChartManager();

        /// <summary>
        /// Becomes true at the end of the first ekranupdate; until then, each pass rebuilds the
        /// grid columns and format rules. If that pass throws first, the next pass repeats the
        /// setup.
        /// </summary>
        private bool eskivar = false;
        public FrmHotelStatus()
        {
            // The Resize handler runs on every size change, not only when a resize ends.
            InitializeComponent();
            this.Load += FrmHotelStatus_Load;
            this.Resize += FrmHotelStatus_ResizeEnd;
            btnRefresh.Click += BtnRefresh_Click;

            // Loads the reference list into the popup, so the user can filter by reference before
            // pressing Yenile.
            popRef.Properties.dsyukle<Data.Model.Onburo.OnbReferans>();
        }
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // Clears the cached reference data and the selection ids, so the reload below reads
            // them again.
            getRefCashModel = null;
            secRefList = null;
            SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Regular);
            // EkranUpdate queues the grid and chart binding with BeginInvoke, so CloseForm on the
            // next line can run before that binding has finished.
            EkranUpdate();
            SplashScreenManager.CloseForm();
        }

        #region Update Icin
        /// <summary>
        /// Loads the data on the calling thread, then queues the binding onto the form's message
        /// loop. It must be called on the UI thread, because ekranYukle reads popRef and cmbHayali
        /// directly.
        /// </summary>
        public void EkranUpdate()
        {
            ekranYukle();

            this.BeginInvoke(new MethodInvoker(() => { ekranupdate(); }));
        }

        public void GrafikUpdate()
        {

        }
        #endregion

        private void FrmHotelStatus_ResizeEnd(object sender, EventArgs e)
        {
            ekranAyarla();

        }

        /// <summary>
        /// Splits the form's outer height into three bands and its width into quarter and third
        /// columns. For example, a height of 818 gives 272 to each of the top two bands and 818 -
        /// 544 = 274 to the forecast band; a width of 1046 gives 261 per distribution chart and 348
        /// each to the room status and transaction groups. The occupancy group is docked Fill and
        /// takes whatever width is left.
        /// </summary>
        private void ekranAyarla()
        {
            int yukseklik = this.Height;
            int genislik = this.Width;

            int yukseklik3 = yukseklik / 3;
            isleket1.Height = yukseklik3;
            iskelet2.Height = yukseklik3;
            // The forecast band gets the remainder, so integer-division rounding does not leave
            // unused pixels.
            iskelet3.Height = yukseklik - (yukseklik3 * 2);

            int genislik4 = genislik / 4;
            isleket2_grup1.Width = genislik4;
            isleket2_grup2.Width = genislik4;
            isleket2_grup3.Width = genislik4;
            isleket2_grup4.Width = genislik4;

            int genislik3 = genislik / 3;
            isleket1_grup2.Width = genislik3;
            isleket1_grup3.Width = genislik3;



        }

        /// <summary>
        /// async void is needed to await inside a WinForms event handler; if the load throws, the
        /// exception reaches the UI thread's exception handling.
        /// </summary>
        private async void FrmHotelStatus_Load(object sender, EventArgs e)
        {
            // Today comes from the application's "Simdi" parameter rather than the system clock;
            // the other dates are offsets from it (-1, +1, +15 days).
            bugunDate = Velrevex.Base.DevTools.EnumValues.GetParam<DateTime>(OnbParamTip.Simdi);
            yarinDate = bugunDate.AddDays(1);
            dunDate = bugunDate.AddDays(-1);
            ilerikiDate = bugunDate.AddDays(15);
            // The refresh button is hidden until the first binding has finished, so a second load
            // cannot start midway through.
            btnRefresh.Visible = false;

            // The short delay lets the form first appear before the data load below runs on the
            // UI thread. The red "loading" label stays visible until the UI work finishes.
            await Task.Delay(1);

            // Passing true clears the popup's row selection first, so the first report starts with
            // an empty reference list.
            ekranYukle(true);

            // Queued so the binding runs after this handler returns; the loading label is hidden
            // only after the grids and charts have their data.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                ekranupdate();
                btnRefresh.Visible = true;
                velrevexLabel3.Visible = false;

            }));
        }

        /// <summary>
        /// Reads both filters and builds a new HotelStatusIslem, whose constructor does the data
        /// work, then copies its lists into the form's fields. Each call replaces hsi, so
        /// ekranupdate always shows the most recent load.
        /// </summary>
        private void ekranYukle(bool ilkmi = false)
        {
            int secilienRefsayisi = popRef.Properties.gvListe.SelectedRowsCount;
            if (ilkmi)
            {
                // Calls UnselectRow for row handles 0 up to the selection count taken above,
                // before the selection is read.
                for (int i = 0; i < secilienRefsayisi; i++)
                {
                    popRef.Properties.gvListe.UnselectRow(i);
                }
            }
            secRefList = popRef.Properties.SeciliListeIdList();


            // True only when "Dahil" is chosen; the designer's default "Hariç" gives false.
            bool hayaliyok = cmbHayali.Text == "Dahil";
            hsi = new HotelStatusIslem(secRefList, hayaliyok);

            getSqlRezList = hsi.getSqlRezList;

            InhouseDetayList = new BindingList<Dagilimlar>();
            DolulukList = new BindingList<Doluluk>();

            sqlOrtakCast = hsi.sqlOrtakCast;
            getDetayGunDun = hsi.getDetayGunDun;
            GelenRez = hsi.GelenRez;
            GidenRez = hsi.GidenRez;
            InhouseRez = hsi.InhouseRez;
            gelecekRez = hsi.gelecekRez;
            gidecekRez = hsi.gidecekRez;
            getDetayGunBugun = getDetayGunBugun;
            gunOdaDurumDataSet = hsi.gunOdaDurumDataSet;
            getDetayGunTutar = hsi.getDetayGunTutar;
            detayForecastileri = hsi.detayForecastileri;

            string gun = bugunDate.ToShortDateString().ToString();
            sonIslemler = new BindingList<SonIslem>();
            sonIslemler = hsi.SonIslemler();
        }
        /// <summary>
        /// Binds the snapshot in hsi to the four grids and six charts. The column indexers below
        /// look up columns by property name, so renaming a property in Doluluk, OdaDurum or the
        /// revenue list model breaks the first pass.
        /// </summary>
        private void ekranupdate()
        {
            decimal hazirOda = hsi.hazirOda;
            Doluluk dolulukEleman = new Doluluk();
            OdaDurum odaDurumEleman;
            Dagilimlar eleman;
            Doluluk doluluk = new Doluluk();
            List<OdaDurum> odaDurumList = new List<OdaDurum>();

            // PopulateColumns must run after this assignment, because it builds the columns from
            // the bound item type.
            gridDoluluk.DataSource = hsi.DolulukList;
            if (!eskivar)
            {
                gridDoluluk.gvListe.PopulateColumns();
                gridDoluluk.gvListe.BestFitColumns();
                gridDoluluk.gvListe.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                gridDoluluk.gvListe.OptionsView.ColumnAutoWidth = true;
                gridDoluluk.gvListe.Columns["Doluluktip"].Visible = false;
                gridDoluluk.gvListe.Columns["Oran"].Visible = true;
                gridDoluluk.gvListe.Columns["Oran"].Caption = "Doluluk %";
                gridDoluluk.gvListe.Columns["Tpax"].Caption = "Toplam Pax";
                gridDoluluk.gvListe.Columns["Tip"].Caption = "Başlık";
                GridFormatRule gridFormatRule = new GridFormatRule();
                FormatConditionRuleDataBar format = new FormatConditionRuleDataBar();
                // Data-bar rules draw in-cell bars scaled to each column's values: green for the
                // occupancy rate and yellow for the room count.
                gridFormatRule.Column = gridDoluluk.gvListe.Columns["Oran"];
                format.PredefinedName = "Green Gradient";
                gridFormatRule.Rule = format;
                gridDoluluk.gvListe.FormatRules.Add(gridFormatRule);


                gridFormatRule = new GridFormatRule();
                format = new FormatConditionRuleDataBar();
                gridFormatRule.Column = gridDoluluk.gvListe.Columns["Oda"];
                format.PredefinedName = "Yellow Gradient";
                gridFormatRule.Rule = format;
                gridDoluluk.gvListe.FormatRules.Add(gridFormatRule);
            }






            #region Pie

            BindingList<Dagilimlar> getAcenta = hsi.getAcenta;
            List<Dagilimlar> getUlke = hsi.getUlke;
            List<Dagilimlar> getPazar = hsi.getPazar;
            List<Dagilimlar> getPansiyon = hsi.getPansiyon;
            List<Dagilimlar> getDetayGun = hsi.getDetayGun;
            List<Dagilimlar> getDetayAcenta = hsi.getDetayAcenta;
            // On the first pass, each manager is configured, bound and its chart control added to
            // its group panel or tab page. Later passes only replace the data sources.
            if (!ChartObjectsIsCreated)
            {
                ChartObjectsIsCreated = true;

                getAcentaChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(getAcenta);
                getAcentaChart.KeyField = "AcentaAdi";
                getAcentaChart.ValueField = "Oda";
                getAcentaChart.TextPattern = "{V}";
                getAcentaChart.ShowLegend = false;
                getAcentaChart.Bind();
                isleket2_grup1.Controls.Add(getAcentaChart.AddToControl());

                getUlkeChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(getUlke);
                getUlkeChart.KeyField = "UlkeAdi";
                getUlkeChart.ValueField = "Oda";
                getUlkeChart.ShowLabels = true;
                getUlkeChart.TextPattern = "{A} - {V}";
                getUlkeChart.ShowLegend = true;
                getUlkeChart.Bind();
                isleket2_grup2.Controls.Add(getUlkeChart.AddToControl());

                getPazarChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(getPazar);
                getPazarChart.KeyField = "PazarAdi";
                getPazarChart.ValueField = "Oda";
                getPazarChart.TextPattern = "{A} - {V}";
                getPazarChart.ShowLabels = true;
                getPazarChart.ShowLegend = true;
                getPazarChart.Bind();
                isleket2_grup3.Controls.Add(getPazarChart.AddToControl());

                // Pansiyon Pie Chart
                getPansiyonChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(getPansiyon);
                getPansiyonChart.KeyField = "PansiyonAdi";
                getPansiyonChart.ValueField = "Oda";
                getPansiyonChart.TextPattern = "{A} - {V}";
                getPansiyonChart.ShowLabels = true;
                getPansiyonChart.ShowLegend = true;
                getPansiyonChart.Bind();
                isleket2_grup4.Controls.Add(getPansiyonChart.AddToControl());


                getDetayGunChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(getDetayGun);
                getDetayGunChart.KeyField = "GunAy";
                getDetayGunChart.ValueField = "Oda";
                getDetayGunChart.TextPattern = "{V} Oda";
                getDetayGunChart.ShowLabels = true;
                getDetayGunChart.Bind();
                xtraTabDetay.Controls.Add(getDetayGunChart.AddToControl());



                getDetayAcentaChart._chartManagerDataSource = new ListDataSource<Dagilimlar>(getDetayAcenta);
                getDetayAcentaChart.KeyField = "GunAy";
                // SeriesField makes one series per agency over the GunAy axis, which is why the
                // rebind in the else branch sets the chart's DataSource rather than a single
                // series.
                getDetayAcentaChart.SeriesField = "AcentaAdi";
                getDetayAcentaChart.ValueField = "Oda";
                getDetayAcentaChart.TextPattern = "";
                getDetayAcentaChart.Bind();
                xtraTabAcenta.Controls.Add(getDetayAcentaChart.AddToControl());


            }
            else
            {

                (getAcentaChart.AddToControl().Series[0]).DataSource = getAcenta;
                (getUlkeChart.AddToControl().Series[0]).DataSource = getUlke;
                (getPazarChart.AddToControl().Series[0]).DataSource = getPazar;
                (getPansiyonChart.AddToControl().Series[0]).DataSource = getPansiyon;
                (getDetayGunChart.AddToControl().Series[0]).DataSource = getDetayGun;
                (getDetayAcentaChart.AddToControl()).DataSource = getDetayAcenta;
            }
            #endregion

            #region Oda Durumlar

            gridOda.DataSource = hsi.OdaDurumList;

            if (!eskivar)
            {
                gridOda.gvListe.PopulateColumns();
                gridOda.gvListe.BestFitColumns();
                gridOda.gvListe.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                gridOda.gvListe.OptionsView.ColumnAutoWidth = true;
                gridOda.gvListe.Columns["OdaDurumTip"].Visible = false;
                GridFormatRule gridFormatRule = new GridFormatRule();
                FormatConditionRuleDataBar format = new FormatConditionRuleDataBar();
                gridFormatRule.Column = gridOda.gvListe.Columns["Adet"];
                format.PredefinedName = "Green Gradient";
                gridFormatRule.Rule = format;
                gridOda.gvListe.FormatRules.Add(gridFormatRule);
            }
            #endregion

            #region Son islemler

            // Skips null entries and shows only the 50 newest transactions by Zaman.
            gridIslemler.DataSource = sonIslemler.Where(d => d != null).OrderByDescending((s) => s.Zaman).Take(50);
            if (!eskivar)
            {
                gridIslemler.gvListe.PopulateColumns();

                gridIslemler.gvListe.BestFitColumns();

                gridIslemler.gvListe.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                gridIslemler.gvListe.OptionsView.ColumnAutoWidth = true;
            }
            #endregion

            #region Gunaluk Gelir Dagilimi
            gridFiyat.DataSource = hsi.gunFiyatList;

            if (!eskivar)
            {
                gridFiyat.gvListe.PopulateColumns();

                gridFiyat.gvListe.BestFitColumns();

                gridFiyat.gvListe.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                gridFiyat.gvListe.OptionsView.ColumnAutoWidth = true;
                gridFiyat.gvListe.Columns["FiyatTip"].Visible = false;
                // The footer sums Tutar and shows it with two decimals and a TL suffix; the cells
                // use the same N2 format.
                gridFiyat.gvListe.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridFiyat.gvListe.Columns["Tutar"].SummaryItem.DisplayFormat = "{0:N2} TL";
                gridFiyat.gvListe.Columns["Tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridFiyat.gvListe.Columns["Tutar"].DisplayFormat.FormatString = "N2";
            }

            #endregion

            // Marks setup as done, so the next refresh keeps the existing columns, format rules
            // and user column changes.
            eskivar = true;

        }

        public object InvokeRenvivel(Action Act)
        {

            return null;
        }

        /// <summary>
        /// Event data carrying a single eskivar flag.
        /// </summary>
        public class DatGeldiEventArgs : EventArgs
        {
            public bool eskivar { get; set; }
        }
    }

}
