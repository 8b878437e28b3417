/*
 * Lets the user choose a date range and one or more POS departments, then builds a per-department
 * summary of food and drink sales, treats, unpaid and discount amounts and payment totals, shows
 * it in a grouped grid and can print it. The constructor creates the service and hooks Load. Load
 * fills the department lookup and sets default dates, and Shown makes the grid read-only. Filtrele
 * fills posDepOzetList from the service, and Yazdır regroups that same list for the report.
 * posDepList is shared state: its items carry the tick flags that the lookup text and the filter
 * both read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Pos.OperationForms
{
    /// <summary>
    /// Departman Özeti formu (Platform: .NET 4.6.1)
    /// <para>Ürünlerin departmanlarına göre özeti.</para> 
    /// </summary>
    public class FrmDepOzet : BaseForm
    {
        #region ------------------ TANIMLAR ------------------ 
        /// <summary>
        /// Supplies the register views that Btn_Click summarises. Each view carries a department
        /// with its order headers and order lines.
        /// </summary>
        PosDepService _PosDepService;
        /// <summary>
        /// veri için başlangıc datetime belirlendi
        /// </summary>
        DateTime FirstDate;
        /// <summary>
        /// veri için bitiş datetime belirlendi
        /// </summary>
        DateTime LastDate;
        /// <summary>
        /// Active departments loaded in Load and bound to the lookup. Ticking a row writes into
        /// these same objects, so this list is also where the current selection is kept.
        /// </summary>
        List<PosDep> posDepList = new List<PosDep>();

        /// <summary>
        /// Summary rows rebuilt by each Filtrele press and read by Yazdır. Printing before any
        /// filter sends the report an empty group list.
        /// </summary>
        List<PosDepOzet> posDepOzetList = new List<PosDepOzet>();

        /// <summary>
        /// Btn_Click appends each department view it summarises here.
        /// </summary>
        List<Velrevex.Data.Model.Pos.Views.PosDepRegisterView> _PosDepRegisterViewList =
            new List<Data.Model.Pos.Views.PosDepRegisterView>();
        #endregion --------------- TANIMLAR ------------------

        #region ------------------ KONTROLLER ------------------ 
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// End date of the range passed to the service.
        /// </summary>
        private DateEdit dateEditRenvivel2;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Start date of the range passed to the service.
        /// </summary>
        private DateEdit dateEditRenvivel1;
        private LayoutControlItem layoutControlItem2;
        private BindingSource posDepOzetBindingSource;
        private SimpleButton simpleButton1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Main view of the summary grid; it groups rows by department, then by GroupKey.
        /// </summary>
        private GridView gridView2;
        private LayoutControlItem layoutControlItem1;
        private GridColumn gridColumn1;
        private GridColumn colAdi;
        private GridColumn colTutar;
        private GridColumn colGroupKey;
        private GridColumn colAdi1;
        private GridColumn colTutar1;
        /// <summary>
        /// Summary grid; Btn_Click binds it to a sorted copy of posDepOzetList.
        /// </summary>
        private VelrevexEditableGridviewInheritance gridControl2;
        /// <summary>
        /// Multi-select department picker; its display text is built by
        /// GridLookUpEdit1_CustomDisplayText.
        /// </summary>
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private LayoutControlItem layoutControlItem6;
        private GridColumn colPosDepartman;
        private IContainer components = null;
        #endregion --------------- KONTROLLER ------------------

        #region ------------------ VARSAYILANLAR ------------------ 
        /// <summary>
        /// Constructor
        /// </summary>
        public FrmDepOzet()
        {
            // Must run before any control is touched; Load and Shown rely on the controls it
            // creates.
            InitializeComponent();
            kaydetsiz = true;
            // The service keeps its own VelrevexContext for the life of the form.
            _PosDepService = new PosDepService(new VelrevexContext());
            // Load is hooked in code, so FrmDepOzet_Load runs once, when the form is first loaded.
            Load += FrmDepOzet_Load;
        }
        private void SimpleButton2_Click(object sender, EventArgs e)
        {

        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // On a modally shown form, setting DialogResult also closes it.
            DialogResult = DialogResult.OK;
        }
        private void DateEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking either date picker opens its calendar popup. The handler is shared,
            // so it casts sender rather than using a field.
            DateEdit dt = sender as DateEdit;
            dt.ShowPopup();
        }

        #endregion ------------- VARSAYILANLAR ------------------

        #region ------------------ Ana Form ------------------ 
        /// <summary>
        /// Load wires the date pickers, the Filtrele button and the Yazdır and Kapat buttons, and
        /// loads the active department list. It sets both dates to the same default day.
        /// </summary>
        private void FrmDepOzet_Load(object sender, EventArgs e)
        {

            // The default date for both pickers comes from the OnbParam row whose Parametre is
            // 237, parsed with DateTime.Parse. If no such row exists, FirstOrDefault returns null
            // and this line throws. If Deger is not a parsable date string, Parse throws.
            DateTime Tarih = DateTime.Parse(Velrevex.Interface.Data.ReadWrite<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).DataList.FirstOrDefault().Deger);
            // Both pickers share one handler, which works out the picker from sender.
            dateEditRenvivel1.DoubleClick += DateEdit1_DoubleClick;
            dateEditRenvivel2.DoubleClick += DateEdit1_DoubleClick;

            funcButon1.layoutekle();

            // Hooked during Load, so FrmDepOzet_Shown runs after this method finishes, when the
            // form is first displayed.
            Shown += FrmDepOzet_Shown;

            // simpleButton1 is the Filtrele button. All of the summary is computed in Btn_Click.
            simpleButton1.Click += Btn_Click;

            // The Yazdır button is built in code and handed to funcButon1, with its image looked
            // up by the resource name "Print_16x16".
            VelrevexSimpleButton btnPrints = new VelrevexSimpleButton();
            btnPrints.Text = "Yazdır";
            btnPrints.Click += BtnPrint_Click;
            btnPrints.ImageOptions.Image = funcButon1.getResourcesImage("Print_16x16");
            funcButon1.disardanfuncbutton(btnPrints);
            // The Kapat button is added the same way, with the "Close_16x16" image.
            VelrevexSimpleButton btnT = new VelrevexSimpleButton();
            btnT.Text = "Kapat";
            btnT.Click += BtnKapat_Click;
            btnT.ImageOptions.Image = funcButon1.getResourcesImage("Close_16x16");
            funcButon1.disardanfuncbutton(btnT);

            // Only departments not flagged Silinmis are offered for selection.
            posDepList = Velrevex.Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false);
            // The lookup is bound to posDepList itself rather than a copy, so the tick flags land
            // in the objects the filter later reads.
            gridLookUpEdit1.Properties.DataSource = posDepList;
            gridLookUpEdit1.Properties.DisplayMember = nameof(PosDep.Adi);
            gridLookUpEdit1.Properties.ValueMember = nameof(PosDep.Id);
            // Multi-select must be on for the check-box selector column to appear.
            gridLookUpEdit1View.OptionsSelection.MultiSelect = true;
            gridLookUpEdit1View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // With CheckBoxRowSelect, ticking a row writes the PosDep item's _secili flag.
            // Btn_Click and GridLookUpEdit1_CustomDisplayText read that flag, not the editor's
            // EditValue.
            gridLookUpEdit1View.OptionsSelection.CheckBoxSelectorField = nameof(EnBaseModel._secili);
            // Replaces the editor's normal single-value text with the list of ticked names.
            gridLookUpEdit1.CustomDisplayText += GridLookUpEdit1_CustomDisplayText;
            gridLookUpEdit1.Properties.PopulateViewColumns();
            gridLookUpEdit1.Properties.View.RowHeight = 40;
            // Only the Kodu and Adi columns stay visible in the lookup popup. PopulateViewColumns
            // must run first, or the loop finds no columns.
            foreach (GridColumn item in gridLookUpEdit1.Properties.View.Columns)
            {
                // Field names are compared as literal strings, so renaming those properties would
                // hide their columns too.
                if (item.FieldName != "Kodu" && item.FieldName != "Adi")
                    item.Visible = false;
            }
            // Setting the dates computes nothing; the grid stays empty until Filtrele is pressed.
            dateEditRenvivel1.EditValue = Tarih;
            dateEditRenvivel2.EditValue = Tarih;
        }
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            // Kapat sets DialogResult to OK before closing, so a caller using ShowDialog sees OK
            // whichever close button was used.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        private void GridLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Example: with "Bar" and "Lobi" ticked, the text becomes "Bar,Lobi," with a trailing
            // comma.
            StringBuilder sb = new StringBuilder();
            // The editor text joins every ticked department name, with each one followed by a
            // comma. When nothing is ticked, the text is empty.
            foreach (PosDep item in posDepList.Where(x => x._secili == true).ToList())
            {
                sb.Append(item.Adi);
                sb.Append(",");
            }

            e.DisplayText = sb.ToString();
        }

        void FrmDepOzet_Shown(object sender, EventArgs e)
        {
            // This runs in Shown rather than Load, after the grid has been created. It removes the
            // new-item row and makes the summary read-only.
            gridControl2.InitNewRow(NewItemRowPosition.None);
            // GetView returns the grid's main view, so this read-only setting covers the summary
            // rows.
            gridControl2.GetView().OptionsBehavior.Editable = false;
        }


        /// <summary>
        /// Departman özetini yazdırma butonu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // The report needs one PosDepOzetMain per department, with that department's rows
            // nested in it.
            List<PosDepOzetMain> gruplar = new List<PosDepOzetMain>();
            // Rows are grouped by department name, so two departments with the same Adi land in
            // one report group.
            var variables = posDepOzetList.GroupBy(x => x.PosDepartman);
            // GroupBy keeps the order in which each department name first appears. posDepOzetList
            // is in insertion order, not in the sorted order shown in the grid.
            foreach (var item in variables)
            {
                PosDepOzetMain gr = new PosDepOzetMain();
                // The nested list is created before AddRange, which would fail on a null list.
                gr.PosDepOzet = new List<PosDepOzet>();

                // Every row in a group shares PosDepartman, so the first row's value names the
                // group.
                gr.PosDepartman = item.FirstOrDefault().PosDepartman;
                // Within one department, insertion order is already the four food rows, the four
                // drink rows, the payment rows, then ODENMEZ + IKRAM. For example, two departments
                // with two active payment types each give two groups of 11 rows.
                gr.PosDepOzet.AddRange(item.ToList());

                gruplar.Add(gr);
            }

            BasitParams prm = new BasitParams();
            // The grouped list becomes the report's DataSource.
            Data.Model.Ortak.VaytpeycmngSettings settings =
                new Data.Model.Ortak.VaytpeycmngSettings() { Adet = 1, DataSource = gruplar };
            // The report receives the grouped list and is shown modally. The form stays blocked
            // until the preview closes.
            Velrevex.Report.Vaytpeycmng pr = new Velrevex.Report.Vaytpeycmng(settings);
            pr.ShowDialog();
        }
        /// <summary>
        /// Each title becomes a 300×30 label placed 30 units below the previous one. Three titles
        /// sit at 0, 30 and 60, which is past the band's 50 height.
        /// </summary>
        public ReportHeaderBand CreateReportHeader(params string[] title)
        {
            ReportHeaderBand band = new ReportHeaderBand();
            // The height stays 50 however many titles are passed. With no titles, the band is
            // empty.
            band.HeightF = 50;
            int offset = 0;
            for (int i = 0; i < title.Length; i++)
            {
                XRLabel label = new XRLabel()
                {
                    Text = title[i],
                    BoundsF = new RectangleF(0, offset, 300, 30),
                    StyleName = "Title"
                };
                // Advancing by the label height (30) keeps stacked labels from overlapping.
                offset += 30;
                band.Controls.Add(label);
            }
            return band;
        }
        /// <summary>
        /// Builds a row band with Adi on the left and Tutar on the right, formatted to two
        /// decimals. The field names must match the bound data's properties.
        /// </summary>
        static DetailBand CreateDetail(string expression)
        {
            DetailBand band = new DetailBand();
            band.HeightF = 25;
            XRLabel name = new XRLabel();
            name.ExpressionBindings.Add(new ExpressionBinding("Text", "Adi"));
            // Name label spans x 0 to 200; the amount label starts at 201, leaving a 1-unit gap.
            name.BoundsF = new RectangleF(0, 0, 200, 10);
            name.StyleName = "Normal";

            XRLabel quantity = new XRLabel();
            quantity.ExpressionBindings.Add(new ExpressionBinding("Text", "Tutar"));
            // Both labels are 10 high inside a 25-high band.
            quantity.BoundsF = new RectangleF(201, 0, 100, 10);
            quantity.StyleName = "Normal";
            // "n2" groups thousands and keeps two decimals using the current culture; 1234.5 shows
            // as 1,234.50 under an English culture.
            quantity.TextFormatString = "{0:n2}";

            band.Controls.Add(name);
            band.Controls.Add(quantity);
            return band;
        }


        /// <summary>
        /// Filtrele butonu; seçili departmanların özetini hesaplar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Click(object sender, EventArgs e)
        {
            // The pickers were given a value in FrmDepOzet_Load. A cleared picker leaves EditValue
            // null, and ToString then throws. The value goes through its string form, so it is
            // parsed back with the current culture.
            FirstDate = DateTime.Parse(dateEditRenvivel1.EditValue.ToString());
            // Both dates go to the service unchanged. If the end date is earlier than the start
            // date, nothing here rejects it.
            LastDate = DateTime.Parse(dateEditRenvivel2.EditValue.ToString());

            List<int> selectedPosDepIdList = new List<int>();
            StringBuilder sb = new StringBuilder();
            // Only departments ticked in the lookup are summarised. With nothing ticked, the loop
            // does not run and the grid is bound to an empty list.
            selectedPosDepIdList = posDepList.Where(x => x._secili == true).Select(x => x.Id).ToList();

            // Data for the whole date range is fetched for all departments, then filtered in
            // memory by the selected ids.
            var listam = _PosDepService.GetPosDepViewForRegister(FirstDate, LastDate);
            // Detaching first means that if the loop below throws, the grid is left empty rather
            // than showing the previous result.
            gridControl2.DataSource = null;
            // The list is cleared before it is rebuilt, so pressing Filtrele again does not stack
            // a second copy of each row.
            posDepOzetList.Clear();

            // Each view whose department id was ticked yields one full set of rows. If the service
            // returns two views for the same department, that department gets two sets.
            foreach (var itemPosDep in listam.Where(x => selectedPosDepIdList.Contains(x.PosDep.Id)).ToList())
            {
                _PosDepRegisterViewList.Add(itemPosDep);
                gridControl2.RefreshDataSource();
                // Only payment types not flagged Silinmis are listed. The list is read again for
                // every department.
                var variablesPaymentTypes = Velrevex.Interface.Data.ReadRam<PosOdemeTipi>(x => x.Silinmis == false);

                PosDepOzet item = new PosDepOzet();
                item.GroupKey = "YIYECEK";
                item.Adi = "YIYECEK";

                // Paid food total: the Tutar of every payment movement on food lines, except
                // movements whose payment type is YiyecekIcecekIskonto or YiyecekIcecekIkram.
                // Example: movements of 100 cash, 20 Ikram and 10 Iskonto give YIYECEK 100,
                // YIYECEK IKRAM 20 and YIYECEK ODENMEZ 10.
                item.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Yiyecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => (x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.YiyecekIcecekIskonto
                    && x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.YiyecekIcecekIkram)).Sum(x => x.Tutar);

                // The letter sets the block order in the final sort: A for food, B for drink, C
                // for payments.
                item.Order = "A";
                // Rows carry the department name, not its id. The grid grouping and the print
                // grouping both key on this name.
                item.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(item);

                PosDepOzet itemIkram = new PosDepOzet();
                itemIkram.GroupKey = "YIYECEK";
                itemIkram.Adi = "YIYECEK IKRAM";
                // Only food movements paid with the YiyecekIcecekIkram type count here.
                itemIkram.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Yiyecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIkram).Sum(x => x.Tutar);
                // The IKRAM row differs from YIYECEK only in its payment-type filter.
                itemIkram.Order = "A";
                itemIkram.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemIkram);

                PosDepOzet itemOdenmeyen = new PosDepOzet();
                itemOdenmeyen.GroupKey = "YIYECEK";
                itemOdenmeyen.Adi = "YIYECEK ODENMEZ";
                // Order is set before Tutar here; the order of assignments does not matter, since
                // each row is added only after it is fully set.
                itemOdenmeyen.Order = "A";
                // The "ODENMEZ" row is filled from movements whose type is YiyecekIcecekIskonto.
                itemOdenmeyen.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Yiyecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIskonto).Sum(x => x.Tutar);
                itemOdenmeyen.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemOdenmeyen);

                PosDepOzet itemIndirim = new PosDepOzet();
                itemIndirim.GroupKey = "YIYECEK";
                itemIndirim.Adi = "YIYECEK INDIRIM";
                // The discount comes from the order lines' IndirimTutari, not from payment
                // movements. It can therefore overlap with the ODENMEZ row, which is built from
                // payments.
                itemIndirim.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Yiyecek)
                    .Sum(x => x.IndirimTutari);
                // IndirimTutari is summed over every food line, whether or not the line has
                // payment movements.
                itemIndirim.Order = "A";
                itemIndirim.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemIndirim);


                PosDepOzet itemIceçek = new PosDepOzet();
                itemIceçek.GroupKey = "ICECEK";
                itemIceçek.Order = "B";
                itemIceçek.Adi = "ICECEK";

                // The drink rows repeat the four food rules with PosKategoriTip.Icecek and Order
                // "B".
                itemIceçek.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Icecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => (x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.YiyecekIcecekIskonto
                    && x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.YiyecekIcecekIkram)).Sum(x => x.Tutar);
                // Same rule as the YIYECEK row, applied to Icecek lines.
                itemIceçek.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemIceçek);

                PosDepOzet itemIceçekIkram = new PosDepOzet();
                itemIceçekIkram.GroupKey = "ICECEK";
                itemIceçekIkram.Order = "B";
                itemIceçekIkram.Adi = "ICECEK IKRAM";
                itemIceçekIkram.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Icecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIkram).Sum(x => x.Tutar);
                // Same rule as YIYECEK IKRAM, applied to drink lines.
                itemIceçekIkram.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemIceçekIkram);

                PosDepOzet itemIceçekOdenmeyen = new PosDepOzet();
                itemIceçekOdenmeyen.GroupKey = "ICECEK";
                itemIceçekOdenmeyen.Order = "B";
                itemIceçekOdenmeyen.Adi = "ICECEK ODENMEZ";
                itemIceçekOdenmeyen.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Icecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIskonto).Sum(x => x.Tutar);
                // Same rule as YIYECEK ODENMEZ, applied to drink lines.
                itemIceçekOdenmeyen.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemIceçekOdenmeyen);

                PosDepOzet itemIceçekIndirim = new PosDepOzet();
                itemIceçekIndirim.GroupKey = "ICECEK";
                itemIceçekIndirim.Order = "B";
                itemIceçekIndirim.Adi = "ICECEK INDIRIM";
                itemIceçekIndirim.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Icecek)
                    .Sum(x => x.IndirimTutari);
                // Same rule as YIYECEK INDIRIM, applied to drink lines.
                itemIceçekIndirim.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemIceçekIndirim);

                PosDepOzet itemOdeme;
                // The Iskonto and Ikram types are skipped because they already appear in the
                // per-category rows. Every other active type gets a row, even when its total is 0.
                foreach (var itemPaymentTypes in variablesPaymentTypes)
                {
                    // Skipped by enum value, not by name, so renaming these types in the data
                    // still hides them here.
                    if (itemPaymentTypes.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIskonto)
                        continue;
                    if (itemPaymentTypes.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIkram)
                        continue;
                    // A new object is created for each type, so every row added to posDepOzetList
                    // is distinct even though the variable is reused.
                    itemOdeme = new PosDepOzet();
                    itemOdeme.Order = "C";
                    itemOdeme.GroupKey = "ODEME";
                    itemOdeme.Adi = itemPaymentTypes.Adi;
                    // Payment rows sum the order headers' PosOdemeler by PosOdemeTipiId for the
                    // whole department, not per food or drink category.
                    itemOdeme.Tutar = itemPosDep.posSipAnaList
                        .SelectMany(x => x.PosOdemeler).
                        Where(x => x.PosOdemeTipiId == itemPaymentTypes.Id)
                        .Sum(x => x.Tutar);
                    itemOdeme.PosDepartman = itemPosDep.PosDep.Adi;
                    posDepOzetList.Add(itemOdeme);

                }

                PosDepOzet itemOdemeikram = new PosDepOzet();
                itemOdemeikram.Order = "C";
                itemOdemeikram.GroupKey = "ODENMEZ + IKRAM";
                // GroupKey and Adi are the same string, so in the grid this row sits alone under
                // its own type group.
                itemOdemeikram.Adi = "ODENMEZ + IKRAM";

                // This row adds the Iskonto and Ikram movements of food and drink lines. With the
                // example above it gives 20 + 10 = 30.
                itemOdemeikram.Tutar = itemPosDep.posSipDetayList
                    .Where(x => x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Yiyecek
                    || x.PosSatKod.PosAltKategoriler.PosKategoriTip == PosKategoriTip.Icecek)
                    .SelectMany(x => x.PosOdemeBazHareket)
                    .Where(x => (x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIskonto
                     || x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.YiyecekIcecekIkram)).Sum(x => x.Tutar);

                // Added last, so in both the grid and the report it follows the payment rows of
                // its department.
                itemOdemeikram.PosDepartman = itemPosDep.PosDep.Adi;
                posDepOzetList.Add(itemOdemeikram);

            }
            // Sorting on the Order letters places rows A (food), then B (drink), then C (payments
            // and ODENMEZ + IKRAM). OrderBy is stable, so each department keeps its insertion
            // order within a letter.
            gridControl2.DataSource = posDepOzetList.OrderBy(x => x.Order).ToList();
        }
        #endregion ------------- Ana Form ------------------

        #region ------------------ Tasarım ------------------ 
        /// <summary>
        /// Disposes the designer container, which owns posDepOzetBindingSource, then lets the base
        /// form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, so the check avoids calling
            // Dispose on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup. BeginInit and EndInit bracket the property assignments so the
        /// controls apply them in one pass. panel1, listBoxControl1, dockbtn, dockbtn_Container and
        /// funcButon1 are not declared in this class and come from BaseForm. The grid starts bound
        /// to a BindingSource typed as PosDepOzet, which gives it the column schema. GroupCount 2
        /// with sort on PosDepartman then GroupKey groups rows first by department, then by type.
        /// gridColumn1, colAdi and colTutar are configured here but are not added to gridView2's
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDepOzet));
            posDepOzetBindingSource = new BindingSource(components);
            velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            gridLookUpEdit1 = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            simpleButton1 = new SimpleButton();
            dateEditRenvivel1 = new DateEdit();
            dateEditRenvivel2 = new DateEdit();
            gridControl2 = new VelrevexEditableGridviewInheritance();
            gridView2 = new GridView();
            colGroupKey = new GridColumn();
            colAdi1 = new GridColumn();
            colTutar1 = new GridColumn();
            colPosDepartman = new GridColumn();
            Root = new LayoutControlGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            gridColumn1 = new GridColumn();
            colAdi = new GridColumn();
            colTutar = new GridColumn();
            panel1.SuspendLayout();
            ((ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)posDepOzetBindingSource).BeginInit();
            ((ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)gridLookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)dateEditRenvivel1.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditRenvivel1.Properties).BeginInit();
            ((ISupportInitialize)dateEditRenvivel2.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditRenvivel2.Properties).BeginInit();
            ((ISupportInitialize)gridControl2).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Size = new Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new Point(2, 599);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.Size = new Size(958, 83);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new Point(3, 27);
            dockbtn_Container.Size = new Size(952, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new Size(952, 53);
            // 
            // posDepOzetBindingSource
            // 
            posDepOzetBindingSource.DataSource = typeof(PosDepOzet);
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.Controls.Add(gridLookUpEdit1);
            velrevexDataLayoutControl1.Controls.Add(simpleButton1);
            velrevexDataLayoutControl1.Controls.Add(dateEditRenvivel1);
            velrevexDataLayoutControl1.Controls.Add(dateEditRenvivel2);
            velrevexDataLayoutControl1.Controls.Add(gridControl2);
            velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new Point(2, 2);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new Size(958, 597);
            velrevexDataLayoutControl1.TabIndex = 6;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // gridLookUpEdit1
            // 
            gridLookUpEdit1.Location = new Point(291, 50);
            gridLookUpEdit1.MaximumSize = new Size(300, 0);
            gridLookUpEdit1.MinimumSize = new Size(300, 0);
            gridLookUpEdit1.Name = "gridLookUpEdit1";
            gridLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            gridLookUpEdit1.Properties.NullText = "[POS Departmanı Seçiniz]";
            gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit1.Size = new Size(300, 20);
            gridLookUpEdit1.StyleController = velrevexDataLayoutControl1;
            gridLookUpEdit1.TabIndex = 10;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // simpleButton1
            // 
            simpleButton1.ImageOptions.Image = (Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            simpleButton1.Location = new Point(595, 50);
            simpleButton1.MaximumSize = new Size(120, 0);
            simpleButton1.MinimumSize = new Size(120, 0);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(120, 22);
            simpleButton1.StyleController = velrevexDataLayoutControl1;
            simpleButton1.TabIndex = 9;
            simpleButton1.Text = "Filtrele";
            // 
            // dateEditRenvivel1
            // 
            dateEditRenvivel1.EditValue = null;
            dateEditRenvivel1.Location = new Point(96, 26);
            dateEditRenvivel1.MaximumSize = new Size(100, 0);
            dateEditRenvivel1.MinimumSize = new Size(100, 0);
            dateEditRenvivel1.Name = "dateEditRenvivel1";
            dateEditRenvivel1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEditRenvivel1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEditRenvivel1.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            dateEditRenvivel1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dateEditRenvivel1.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            dateEditRenvivel1.Size = new Size(100, 20);
            dateEditRenvivel1.StyleController = velrevexDataLayoutControl1;
            dateEditRenvivel1.TabIndex = 8;
            // 
            // dateEditRenvivel2
            // 
            dateEditRenvivel2.EditValue = null;
            dateEditRenvivel2.Location = new Point(96, 50);
            dateEditRenvivel2.MaximumSize = new Size(100, 0);
            dateEditRenvivel2.MinimumSize = new Size(100, 0);
            dateEditRenvivel2.Name = "dateEditRenvivel2";
            dateEditRenvivel2.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEditRenvivel2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEditRenvivel2.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            dateEditRenvivel2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dateEditRenvivel2.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            dateEditRenvivel2.Size = new Size(100, 20);
            dateEditRenvivel2.StyleController = velrevexDataLayoutControl1;
            dateEditRenvivel2.TabIndex = 7;
            // 
            // gridControl2
            // 
            gridControl2.AnaGridLayoutControl = null;
            gridControl2.DataSource = posDepOzetBindingSource;
            gridControl2.Glink = null;
            gridControl2.GrafikAlanlar = null;
            gridControl2.GrafikController = null;
            gridControl2.Location = new Point(5, 103);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.PreventDefaultValidateRow = false;
            gridControl2.Repository = null;
            gridControl2.Size = new Size(948, 489);
            gridControl2.TabIndex = 3;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridView2});
            gridControl2.ViewHolder = null;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new GridColumn[] {
                colGroupKey,
                colAdi1,
                colTutar1,
                colPosDepartman});
            gridView2.GridControl = gridControl2;
            gridView2.GroupCount = 2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(colPosDepartman, DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(colGroupKey, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colGroupKey
            // 
            colGroupKey.Caption = "Tipi";
            colGroupKey.FieldName = "GroupKey";
            colGroupKey.Name = "colGroupKey";
            colGroupKey.Visible = true;
            colGroupKey.VisibleIndex = 1;
            // 
            // colAdi1
            // 
            colAdi1.Caption = "Kategori";
            colAdi1.FieldName = "Adi";
            colAdi1.MaxWidth = 240;
            colAdi1.MinWidth = 240;
            colAdi1.Name = "colAdi1";
            colAdi1.Visible = true;
            colAdi1.VisibleIndex = 0;
            colAdi1.Width = 261;
            // 
            // colTutar1
            // 
            colTutar1.DisplayFormat.FormatString = "n2";
            colTutar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar1.FieldName = "Tutar";
            colTutar1.MaxWidth = 90;
            colTutar1.MinWidth = 90;
            colTutar1.Name = "colTutar1";
            colTutar1.Visible = true;
            colTutar1.VisibleIndex = 1;
            colTutar1.Width = 90;
            // 
            // colPosDepartman
            // 
            colPosDepartman.FieldName = "PosDepartman";
            colPosDepartman.Name = "colPosDepartman";
            colPosDepartman.Visible = true;
            colPosDepartman.VisibleIndex = 2;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup1,
                layoutControlGroup2});
            Root.Name = "Root";
            Root.Size = new Size(958, 597);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem5,
                layoutControlItem3,
                layoutControlItem6});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(958, 77);
            layoutControlGroup1.Text = "Filtreler";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dateEditRenvivel1;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(952, 24);
            layoutControlItem2.Text = "Başlangıç Tarihi";
            layoutControlItem2.TextSize = new Size(88, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = dateEditRenvivel2;
            layoutControlItem5.Location = new Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(195, 26);
            layoutControlItem5.Text = "Bitiş Tarihi";
            layoutControlItem5.TextSize = new Size(88, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButton1;
            layoutControlItem3.Location = new Point(590, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(362, 26);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gridLookUpEdit1;
            layoutControlItem6.Location = new Point(195, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(395, 26);
            layoutControlItem6.Text = "POS Departmanı : ";
            layoutControlItem6.TextSize = new Size(88, 13);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1});
            layoutControlGroup2.Location = new Point(0, 77);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(958, 520);
            layoutControlGroup2.Text = "Detaylar";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl2;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(952, 493);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Grup";
            gridColumn1.FieldName = "GroupKey";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // colAdi
            // 
            colAdi.FieldName = "Adi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            // 
            // colTutar
            // 
            colTutar.DisplayFormat.FormatString = "n2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.FieldName = "Tutar";
            colTutar.Name = "colTutar";
            colTutar.Visible = true;
            colTutar.VisibleIndex = 2;
            // 
            // FrmDepOzet
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(962, 684);
            Controls.Add(velrevexDataLayoutControl1);
            FormBorderEffect = FormBorderEffect.Shadow;
            IconOptions.Icon = (Icon)resources.GetObject("FrmDepOzet.IconOptions.Icon");
            Name = "FrmDepOzet";
            Padding = new System.Windows.Forms.Padding(2);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Departman Özet - (FrmDepOzet)";
            WindowState = FormWindowState.Maximized;
            Controls.SetChildIndex(dockbtn, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(velrevexDataLayoutControl1, 0);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)posDepOzetBindingSource).EndInit();
            ((ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridLookUpEdit1.Properties).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)dateEditRenvivel1.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditRenvivel1.Properties).EndInit();
            ((ISupportInitialize)dateEditRenvivel2.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditRenvivel2.Properties).EndInit();
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
        #endregion ------------- Tasarım ------------------
    }
}
