/*
 * Builds a settings window with two tabbed grids: one for company-wide OnbParam parameters and one
 * for the Kolon column catalogue grouped by table. The constructor sets up the dock and document
 * managers, then calls TabGridEkle once per tab; each tab gets its grid, a two-button strip and
 * its data load. GvListe_CustomRowCellEdit serves both grids and picks an editor per cell from the
 * row's parameter type. The "Dağıt" buttons add rows for enum values or model properties that have
 * no database row yet, and the "Kaydet" buttons save the repository the grid was loaded from. Each
 * reload replaces that repository, so saving always uses the latest one.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helper;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraPivotGrid.Data;
using Npgsql;
using System.Reflection;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Base.DevTools;
using Velrevex.Data;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.ViewInfo;
using System.Linq.Expressions;
using System.Globalization;
using DevExpress.Utils;
using System.Runtime.Remoting.Messaging;

namespace Velrevex.Base
{
    /// <summary>
    /// The explicit IRenvivelListForm.Show, RamUpdateEt and RamTopluUpdateEt below are this form's
    /// side of the list-form interface; the rest of the class builds and drives the two tabs.
    /// </summary>
    public class FrmParametre : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// The dock manager hosts the tab panels. TabGridEkle overwrites ListeDockPanel and
        /// DockPanel_Container on every call, so after the constructor they point at the last tab
        /// added.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager ListeDockManager;
        DevExpress.XtraBars.Docking.DockPanel ListeDockPanel;
        DevExpress.XtraBars.Docking.DockPanel FirstPanel;
        DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private TabbedView tabbedView1;
        private DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;

        /// <summary>
        /// GdParamList is bound to listOnbParam and GdKolonList to salih. Each list is loaded from
        /// the repository field declared next to it.
        /// </summary>
        private VelrevexGridControl GdParamList;
        private VelrevexGridControl GdKolonList;
        /// <summary>
        /// Holds the editor last built for a "Deger" cell. It is assigned to the cell only while
        /// repVar is 1.
        /// </summary>
        private RepositoryItem repItem;
        /// <summary>
        /// Built by RepoImageGaleryLoad and given to every "Icon" cell. It stays null until
        /// TabloKolonGuncelle has run.
        /// </summary>
        private VelrevexRepositoryItemPopupGalleryEdit repGalery;

        /// <summary>
        /// listOnbParam is the grid's data source. contextOnbParam is the repository its rows were
        /// read through, and btnParametreKaydet_Click saves that repository.
        /// </summary>
        List<OnbParam> listOnbParam;
        IRepository<OnbParam> contextOnbParam;

        /// <summary>
        /// salih holds the Kolon rows shown in the column tab. contextTablo is the repository
        /// btnTabloKaydet_Click saves.
        /// </summary>
        List<Kolon> salih;
        IRepository<Kolon> contextTablo;
        /// <summary>
        /// Set to 1 when GvListe_CustomRowCellEdit has built a custom editor for the current
        /// "Deger" cell, and to 0 when the type falls to the default branch and no
        /// parameter-specific case matched.
        /// </summary>
        int repVar = 0;

        /// <summary>
        /// Read once when the form is created. RamUpdateEt compares incoming Hrk dates against this
        /// value, not a fresh read.
        /// </summary>
        DateTime sistemTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.SistemTarihi);
        bool updateVar = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitDockManager must run before ListeYukle, because TabGridEkle uses ListeDockManager,
        /// tabbedView1 and documentManager1, which only InitDockManager creates.
        /// </summary>
        public FrmParametre()
        {
            InitializeComponent();

            // Hides the inherited button dock from the base form, since each tab here carries its
            // own button strip.
            dockbtn.Visibility = DockVisibility.Hidden;
          
            InitDockManager();
            ListeYukle();
        }

      
        /// <summary>
        /// Adds the parameter tab (Tip 1) and then the column tab (Tip 2), and finally makes the
        /// parameter tab active.
        /// </summary>
        private void ListeYukle()
        {
           
            GdParamList = new VelrevexGridControl();
            TabGridEkle(GdParamList, "Şirket Genel Parametreleri", 1);
            // Captured right after the first tab, because the second TabGridEkle call overwrites
            // ListeDockPanel with the column tab's panel.
            FirstPanel = ListeDockPanel;

            GdKolonList = new VelrevexGridControl();
            TabGridEkle(GdKolonList, "Kolon Ayarları", 2);

            // Selecting FirstPanel brings the parameter tab to the front even though the column
            // tab was docked last.
            FirstPanel.Select();
            FirstPanel.Focus();
        }

        /// <summary>
        /// Creates one tab: a dock panel docked as a tabbed document, a layout control holding the
        /// grid, and a 30-pixel strip of buttons. Tip 1 loads OnbParam rows and wires the parameter
        /// buttons plus three extra dialog buttons. Tip 2 loads Kolon rows and wires the table
        /// buttons. Any other Tip value leaves the grid unloaded and the two buttons without text
        /// or handlers.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, int Tip)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // The panel returned by AddPanel is the one configured and docked below. The caption
            // doubles as the panel's Name, so each tab title must be distinct to keep panel names
            // unique.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            // Docking through the tabbed view's controller turns the panel into a document tab.
            // That is why the image is set on both the panel and the document obtained from
            // documentManager1.
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");

            // Editing is switched on here. Which cells can actually be changed is narrowed later
            // by per-column AllowEdit in ParametreGridGuncelle and TabloKolonGuncelle.
            _Grid.gvListe.OptionsBehavior.Editable = true;
            // Both grids share the same handler. Columns that appear in only one grid ("Deger",
            // "Icon", "Simge") decide which branch runs.
            _Grid.gvListe.CustomRowCellEdit += GvListe_CustomRowCellEdit;
            LayoutControl layoutControl1 = new LayoutControl();
            LayoutControlGroup layoutControlGroup1 = new LayoutControlGroup();

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(735, 63);
            layoutControlGroup1.TextVisible = false;


            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(735, 63);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // The layout control fills the panel and sizes its single item between 10×10 and
            // 2500×2500, so the grid follows the panel's size.
            ListeDockPanel.Controls.Add(layoutControl1);

            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.BestFit();
            LayoutControlItem layoutControlItem1 = layoutControl1.Root.AddItem();
            layoutControlItem1.Control = _Grid;
            layoutControlItem1.TextVisible = false;
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.MinSize = new System.Drawing.Size(10, 10);// Your minimum size
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem1.Width = 150;// Your size
            layoutControlItem1.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(2500, 2500);
            gridOzellikler(_Grid);

            // Buttons sit at x = 10, 160, 310, 460 and 610 with width 140, leaving a 10-pixel gap
            // between neighbours.
            Panel PnlBtns = new Panel();
            PnlBtns.Dock = DockStyle.Top;
            PnlBtns.Height = 30;

            //Parametrelerideğit-Parametreleri kaydet

            VelrevexSimpleButton btnDagit = new VelrevexSimpleButton();
            btnDagit.Width = 140;
            btnDagit.Location = new System.Drawing.Point(10, 7);
            btnDagit.ImageOptions.Image = getImage("Refresh_16x16");
            PnlBtns.Controls.Add(btnDagit);

            VelrevexSimpleButton btnKaydet = new VelrevexSimpleButton();
            btnKaydet.Width = 140;
            btnKaydet.Location = new System.Drawing.Point(160, 7);
            btnKaydet.ImageOptions.Image = getImage("Apply_16x16");
            PnlBtns.Controls.Add(btnKaydet);

            // Added after the fill-docked layout control, so under WinForms docking order this
            // strip claims the top 30 pixels and the grid fills what remains.
            ListeDockPanel.Controls.Add(PnlBtns);
            // Tip 1 loads data before the handlers are attached, so ParametreGridGuncelle has set
            // contextOnbParam before any save button can be clicked.
            if (Tip == 1)//Parametre Grid
            {
                ParametreGridGuncelle(_Grid);
                btnKaydet.Click += btnParametreKaydet_Click;
                btnDagit.Click += btnParametreDagit_Click;
                btnKaydet.Text = "Parametreleri Kaydet";
                btnDagit.Text = "Parametreleri Dağıt";

                #region Muhasebe Entegrasyon
                VelrevexSimpleButton btn5 = new VelrevexSimpleButton();
                btn5.Width = 140;
                btn5.Location = new System.Drawing.Point(310, 7);
                btn5.ImageOptions.Image = getImage("Apply_16x16");
                PnlBtns.Controls.Add(btn5);
                btn5.Click += YillikMuhasebeSirketleri;
                btn5.Text = " Muhasebe Entegrasyon";
                #endregion
                #region Özel İşlemler
                VelrevexSimpleButton btn6 = new VelrevexSimpleButton();
                btn6.Width = 140;
                btn6.Location = new System.Drawing.Point(460, 7);
                btn6.ImageOptions.Image = getImage("AlignCenter_16x16");
                PnlBtns.Controls.Add(btn6);
                btn6.Click += Btn4_Click;
                btn6.Text = " Özel İşlemler";
                #endregion
                #region IFS Paremetreleri
                VelrevexSimpleButton btn7 = new VelrevexSimpleButton();
                btn7.Width = 140;
                btn7.Location = new System.Drawing.Point(610, 7);
                btn7.ImageOptions.Image = getImage("AlignCenter_16x16");
                PnlBtns.Controls.Add(btn7);
                btn7.Click += Btn5_Click;
                btn7.Text = " IFS Parametrelari";
                #endregion
            }
            // Loading the column tab also builds repGalery, through TabloKolonGuncelle calling
            // RepoImageGaleryLoad.
            if (Tip == 2)//Tablo Grid
            {
                TabloKolonGuncelle(_Grid);
                btnKaydet.Click += btnTabloKaydet_Click;
                btnDagit.Click += btnTabloDagit_Click;
                btnKaydet.Text = "Kolon Değişiklik Kaydet";
                btnDagit.Text = "Tablo ve Kolon Dağıt";
            }
        }

        /// <summary>
        /// Opens the IFS parameter dialog modally. An OK result closes this whole parameter window
        /// as well.
        /// </summary>
        private void Btn5_Click(object sender, EventArgs e)
        {
            FrmIFSParametre frm = new FrmIFSParametre();
            if(frm.ShowDialog() == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Opens the special-operations dialog modally and ignores its result.
        /// </summary>
        private void Btn4_Click(object sender, EventArgs e)
        {
           

            FrmOzelIslem frmOzelİslem = new FrmOzelIslem();
            frmOzelİslem.ShowDialog();
        }

        /// <summary>
        /// The grid raises this for each cell it paints or edits. For a "Deger" cell, the editor
        /// comes from two passes over the row's Parametre. The first picks a generic editor from
        /// the parameter's default value type. The second overrides it for specific parameters with
        /// lookups, enum combos or a button editor. A fresh repository item and any lookup data
        /// source are created on every call.
        /// </summary>
        private void GvListe_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The editor is built each time a Deger cell is requested, from the Parametre value of
            // that same row in the grid that raised the event.
            object prmDeger = e.Column.FieldName == "Deger" ? ((GridView)sender).GetRowCellValue(e.RowHandle, "Parametre") : null;
            // A null here covers both non-"Deger" columns and "Deger" cells whose row has no
            // Parametre value. In those cases the editor fields are left as they were.
            if (prmDeger != null)
            {
                // Assumed to apply until the type switch falls to its default branch, which clears
                // it. A parameter-specific case below can set it back to 1.
                repVar = 1;
                RepositoryItemComboBox repComboDegerText = new RepositoryItemComboBox();
                RepositoryItemDateEdit repDegerDate = new RepositoryItemDateEdit();
                RepositoryItemSpinEdit repDegerInt = new RepositoryItemSpinEdit();
                RepositoryItemLookUpEdit repDegerLookUp = new RepositoryItemLookUpEdit();
                RepositoryItemButtonEdit repFatDegerBtn = new RepositoryItemButtonEdit();
                repComboDegerText.Items.Clear();

                // The type name returned here (for example "System.Int32") selects the generic
                // editor. Any other type name leaves the grid's default text editor unless a
                // specific case follows.
                string tip = EnumValues.GetDefaultValueDataType((OnbParamTip)prmDeger);//Parametrenin tipini al 
                //TextBox ve CheckBox için tip atanmadığından bu degişiklik yapıldı
                switch (tip)
                {
                    case "System.Boolean":
                        repComboDegerText = new RepositoryItemComboBox();
                        repComboDegerText.Items.AddRange(new string[] { "True", "False" });
                        repComboDegerText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        repComboDegerText.NullText = "Seçiniz";
                        repItem = repComboDegerText;
                        break;

                    case "System.DateTime":
                        repDegerDate = new RepositoryItemDateEdit();
                        repDegerDate.NullText = "Seçiniz";
                        repItem = repDegerDate;
                        break;
                    // Integer parameters get a spin editor limited to 0 through 9999, so a value
                    // such as 10000 cannot be entered through this cell.
                    case "System.Int32":
                        repDegerInt = new RepositoryItemSpinEdit();
                        repDegerInt.MinValue = 0;
                        repDegerInt.MaxValue = 9999;
                        repDegerInt.NullText = "Seçiniz";
                        repItem = repDegerInt;
                        break;

                    // An unmatched type only clears repVar. repItem still holds the previous
                    // cell's editor, but it is not applied unless a case below sets repVar again.
                    default:
                        repVar = 0;
                        break;
                }
                // Cases here replace whatever the type switch chose. For example, a Boolean-typed
                // parameter that also appears below ends up with the editor built here.
                switch ((OnbParamTip)prmDeger)
                {
                    #region HesapKod kolonları

                    case OnbParamTip.KarHesap:
                    case OnbParamTip.ZararHesap:
                    case OnbParamTip.KambiyoKarHesap:
                    case OnbParamTip.KambiyoZararHesap:
                    case OnbParamTip.F_mHizmetEBelgeBankaHesap:
                    case OnbParamTip.GelecekAyVarsayilanTicariHesap:
                    case OnbParamTip.EFaturaEBelgeCariHesap:
                    case OnbParamTip.hsFarkBilirkisi:
                    case OnbParamTip.EFaturaNormalDepoKod:
                        // This group shares one editor setup. The inner switch only picks the data
                        // source: departments filtered by DepartmanTipi, non-passive departments,
                        // OdaTemiz, or Doviz records. All are read from the in-memory cache and
                        // exclude deleted rows.
                        repDegerLookUp = new RepositoryItemLookUpEdit();
                        switch ((OnbParamTip)prmDeger)
                        {
                            case OnbParamTip.KambiyoKarHesap:
                                repDegerLookUp.DataSource = Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false && s.DepartmanTipi == DepartmanTipi.SEVIDEPO);
                                break;
                            case OnbParamTip.KambiyoZararHesap:
                                repDegerLookUp.DataSource = Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false && s.DepartmanTipi == DepartmanTipi.DEPO);
                                break;
                            case OnbParamTip.hsFarkBilirkisi:
                                repDegerLookUp.DataSource = Interface.Data.ReadRam<OdaTemiz>(s => s.Silinmis == false);
                                break;
                            case OnbParamTip.ZararHesap:
                                repDegerLookUp.DataSource = Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false && s.DepartmanTipi == DepartmanTipi.SATIS);
                                break;
                            case OnbParamTip.KarHesap:
                            case OnbParamTip.F_mHizmetEBelgeBankaHesap:
                            case OnbParamTip.GelecekAyVarsayilanTicariHesap:
                            case OnbParamTip.EFaturaEBelgeCariHesap:
                                repDegerLookUp.DataSource = Interface.Data.ReadRam<Doviz>(s => s.Silinmis == false);
                                break;
                            case OnbParamTip.EFaturaNormalDepoKod:
                                repDegerLookUp.DataSource = Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false && s.Pasif == false);
                                break;
                        }
                        // PopulateColumns creates a dropdown column for every field of the data
                        // source. All are then hidden except "Adi", so the list shows names while
                        // the cell stores the record's Id.
                        repDegerLookUp.PopulateColumns();
                        foreach (LookUpColumnInfo item in repDegerLookUp.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Adi")
                                item.Visible = true;
                        }
                        // The stored Deger is the Id, which makes it match ValueMember.
                        // AllowNullInput lets the user clear the value back to "Seçiniz".
                        repDegerLookUp.DisplayMember = "Adi";
                        repDegerLookUp.ValueMember = "Id";
                        repDegerLookUp.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        repDegerLookUp.NullText = "Seçiniz";
                        repItem = repDegerLookUp;
                        repVar = 1;
                        break;
                    #endregion
                    #region Kdv
                    // Same Adi/Id lookup pattern as the group above, with Kdv records as the
                    // source.
                    case OnbParamTip.KdvOran:
                        repDegerLookUp = new RepositoryItemLookUpEdit();
                        repDegerLookUp.DataSource = Interface.Data.ReadRam<Kdv>(s => s.Silinmis == false);
                        repDegerLookUp.PopulateColumns();
                        foreach (LookUpColumnInfo item in repDegerLookUp.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Adi")
                                item.Visible = true;
                        }
                        repDegerLookUp.DisplayMember = "Adi";
                        repDegerLookUp.ValueMember = "Id";
                        repDegerLookUp.NullText = "Seçiniz";
                        repDegerLookUp.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        repItem = repDegerLookUp;
                        repVar = 1;
                        break;
                    #endregion
                    #region Besin Grupları Sanal Ana Depo
                    // Offers only rooms flagged Hayali. GecisHesabi below uses the same filter.
                    case OnbParamTip.BesinGrupları:

                        repDegerLookUp = new RepositoryItemLookUpEdit();
                        repDegerLookUp.DataSource = Interface.Data.ReadRam<Oda>(s => s.Silinmis == false && s.Hayali == true);
                        repDegerLookUp.PopulateColumns();
                        foreach (LookUpColumnInfo item in repDegerLookUp.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Adi")
                                item.Visible = true;
                        }
                        repDegerLookUp.DisplayMember = "Adi";
                        repDegerLookUp.ValueMember = "Id";
                        repDegerLookUp.NullText = "Seçiniz";
                        repDegerLookUp.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        repItem = repDegerLookUp;
                        repVar = 1;
                        break;
                    #endregion Besin Grupları Sanal Ana Depo

                    #region FatBilirKisi

                    case OnbParamTip.FatBilirKisi:

                        repDegerLookUp = new RepositoryItemLookUpEdit();
                        repDegerLookUp.DataSource = Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false);
                        repDegerLookUp.PopulateColumns();
                        foreach (LookUpColumnInfo item in repDegerLookUp.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Adi")
                                item.Visible = true;
                        }
                        repDegerLookUp.DisplayMember = "Adi";
                        repDegerLookUp.ValueMember = "Id";
                        repDegerLookUp.NullText = "Seçiniz";
                        repDegerLookUp.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        repItem = repDegerLookUp;
                        repVar = 1;
                        break;
                    #endregion

                    #region KimlikBildrmSistm

                    // This case and the other enum-based cases below fill the list with every
                    // value of one enum type. The text editor is disabled, so only listed values
                    // can be chosen.
                    case OnbParamTip.KimlikBildrmSistm:

                        repComboDegerText = new RepositoryItemComboBox();
                        repComboDegerText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        Array arrs = Enum.GetValues(typeof(KimlikBildirimSistemi));
                        foreach (object deger in arrs)
                        {
                            repComboDegerText.Items.Add(deger);
                        }
                        repItem = repComboDegerText;
                        repVar = 1;
                        break;
                    #endregion KimlikBildrmSistm

                    #region MhpAciklamaTip

                    case OnbParamTip.MhpAciklamaTip:

                        repComboDegerText = new RepositoryItemComboBox();
                        repComboDegerText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        Array arr = Enum.GetValues(typeof(MahsupAciklamaTip));
                        foreach (object deger in arr)
                        {
                            repComboDegerText.Items.Add(deger);
                        }
                        repItem = repComboDegerText;
                        repVar = 1;
                        break;
                    #endregion MhpAciklamaTip

                    #region TvEntegrasyonSis

                    case OnbParamTip.TvEntegrasyonSis:

                        repComboDegerText = new RepositoryItemComboBox();
                        repComboDegerText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        Array arrTv = Enum.GetValues(typeof(TVEntegrasyonSistemi));
                        foreach (object deger in arrTv)
                        {
                            repComboDegerText.Items.Add(deger);
                        }
                        repItem = repComboDegerText;
                        repVar = 1;
                        break;
                    #endregion TvEntegrasyonSis

                    #region ReferansNereden

                    case OnbParamTip.ReferansNereden:

                        repComboDegerText = new RepositoryItemComboBox();
                        repComboDegerText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        Array arrRef = Enum.GetValues(typeof(ReferansNereden));
                        foreach (object deger in arrRef)
                        {
                            repComboDegerText.Items.Add(deger);
                        }
                        repItem = repComboDegerText;
                        repVar = 1;
                        break;
                    #endregion

                    #region Acenta
                    case OnbParamTip.Acenta:

                        repDegerLookUp = new RepositoryItemLookUpEdit();
                        repDegerLookUp.DataSource = Interface.Data.ReadRam<Acenta>(s => s.Silinmis == false);
                        repDegerLookUp.PopulateColumns();
                        foreach (LookUpColumnInfo item in repDegerLookUp.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Adi")
                                item.Visible = true;
                        }
                        repDegerLookUp.DisplayMember = "Adi";
                        repDegerLookUp.ValueMember = "Id";
                        repDegerLookUp.NullText = "Seçiniz";
                        repDegerLookUp.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        repItem = repDegerLookUp;
                        repVar = 1;
                        break;
                    #endregion

                    #region GecisHesabi
                    case OnbParamTip.GecisHesabi:

                        repDegerLookUp = new RepositoryItemLookUpEdit();
                        repDegerLookUp.DataSource = Interface.Data.ReadRam<Oda>(x => x.Silinmis == false && x.Hayali == true);
                        repDegerLookUp.PopulateColumns();
                        foreach (LookUpColumnInfo item in repDegerLookUp.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Adi")
                                item.Visible = true;
                        }
                        repDegerLookUp.DisplayMember = "Adi";
                        repDegerLookUp.ValueMember = "Id";
                        repDegerLookUp.NullText = "Seçiniz";
                        repDegerLookUp.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        repItem = repDegerLookUp;
                        repVar = 1;
                        break;
                    #endregion GecisHesabi

                    #region FaturaDizayni
                    // Fatura gets a numeric button editor. Typing enters a report Id directly, and
                    // the button opens the design screen for that Id.
                    case OnbParamTip.Fatura:
                        repFatDegerBtn = new RepositoryItemButtonEdit();
                        repFatDegerBtn.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        // Mask "d" with Numeric type allows whole numbers only, and
                        // UseMaskAsDisplayFormat shows the stored value in the same form.
                        repFatDegerBtn.Mask.EditMask = "d";
                        repFatDegerBtn.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                        repFatDegerBtn.Mask.UseMaskAsDisplayFormat = true;

                        // The editor instance is passed along so FaturaDizayni can write the
                        // resulting report Id back into the cell being edited. Convert.ToInt32
                        // turns a null EditValue into 0.
                        repFatDegerBtn.ButtonClick += (o, s) =>
                        {
                            int? getFirstId = Convert.ToInt32((o as ButtonEdit).EditValue);
                            FaturaDizayni(getFirstId, o);
                        };

                        repItem = repFatDegerBtn;
                        repVar = 1;
                        break;
                    #endregion FaturaDizayni

                    #region RenvivelGothamDayaniklimi
                    case OnbParamTip.RenvivelGothamDayaniklimi:

                        repComboDegerText = new RepositoryItemComboBox();
                        repComboDegerText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        Array arrsRenvivel = Enum.GetValues(typeof(NoktaVurusluTipi));
                        foreach (object deger in arrsRenvivel)
                        {
                            repComboDegerText.Items.Add(deger);
                        }
                        repItem = repComboDegerText;
                        repVar = 1;
                        break;
                        #endregion

                }
            }

            // Only "Deger" cells take the built editor. Other columns of the parameter grid keep
            // their default editors.
            if (e.Column.FieldName == "Deger" && repVar == 1)
            {
                e.RepositoryItem = repItem;
            }

            // "Icon" cells show the resource-image gallery. "Simge" cells get a new icon-set popup
            // item on every call.
            if (e.Column.FieldName == "Icon")
            {
                e.RepositoryItem = repGalery;
            }
            if (e.Column.FieldName == "Simge")
            {
                e.RepositoryItem = new PopUpContainerIconSet();
            }
        }

       
        /// <summary>
        /// An async void event handler: it awaits the list of non-deleted YillikParam rows, then
        /// shows them in a modal BaseListeForm. The button click returns before the list has
        /// loaded.
        /// </summary>
        async private void YillikMuhasebeSirketleri(object sender, EventArgs e)
        {


            IUpdateEdilirViewModelLink liste = await new YillikParam().GetList<YillikParam, YillikParam>(s => s.Silinmis == false);

            BaseListeForm UpdateFormu = new BaseListeForm(liste);
            UpdateFormu.ShowInTaskbar = false;
            UpdateFormu.ShowDialog();
        }
        /// <summary>
        /// Opens the report design form for report Id gelen. A one-element list holding an empty
        /// Fatura serves as its data source, and the settings also go into a parameter bag under
        /// "Tasarim". After IcFormAc returns, frmstartup.RaporId is copied into the editor, so an
        /// Id set on the settings object by the design form lands in the Deger cell. The caller
        /// always passes a value (0 when the cell was empty), so gelen.Value has something to read.
        /// </summary>
        private void FaturaDizayni(int? gelen, object o)
        {
            ButtonEdit locbtn = (ButtonEdit)o;


            BindingList<Fatura> liste = new BindingList<Fatura>();
            liste.Add(new Fatura());

            VaytpeycmngSettings frmstartup = new VaytpeycmngSettings() { Adet = 1, RaporId = gelen.Value, DataSource = liste, Islem = WhitePageIslem.Listele };
            IRenvivelParam ziver = new BasitParams();

            ziver.PutParam("Tasarim", frmstartup);
            EnBaseModel.IcFormAc("Vaytpeycmng", frmstartup, ref ziver);
            locbtn.EditValue = frmstartup.RaporId;
        }

        /// <summary>
        /// Builds the gallery editor used by "Icon" cells from every Bitmap in the resource set for
        /// the current culture, shown as 32×32 thumbnails in 10 columns. Each item's Value is its
        /// resource name, so the cell stores a name that getImage can load again.
        /// </summary>
        public void RepoImageGaleryLoad()
        {
            repGalery = new VelrevexRepositoryItemPopupGalleryEdit();
            repGalery.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            PopupGalleryEditGallery gallery = new PopupGalleryEditGallery();
            gallery.ImageSize = new Size(32, 32);

            PopupGalleryEditGallery gallery2 = gallery;
            gallery2.ColumnCount = 10;
            repGalery.Gallery.ShowItemText = true;
            repGalery.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            repGalery.ShowButtons = true;

            // Load all Bitmaps from Resources
            var importedBitmaps = Properties.Resources.ResourceManager
                 .GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true)
                 .Cast<DictionaryEntry>()
                 .Where(x => x.Value.GetType() == typeof(System.Drawing.Bitmap))
                 .Select(x => new { Name = x.Key.ToString(), Image = (Bitmap)x.Value })
                 .ToList();

            // Assign all images to a group
            GalleryItemGroup grCheckedGroup = new GalleryItemGroup();
            // The caption counts every Bitmap resource found. Items with zero height are skipped
            // below, so the caption can show more than the gallery holds.
            grCheckedGroup.Caption = "Resource içinde mevcut resimler (" + importedBitmaps.Count + " adet)";
            gallery2.Groups.Add(grCheckedGroup);
            foreach (var bitmap in importedBitmaps)
            {
                if (bitmap.Image.Size.Height > 0)
                {
                    grCheckedGroup.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(bitmap.Image, bitmap.Name, bitmap.Name) { Value = bitmap.Name, Hint = bitmap.Name });
                }
            }
            // Assign copies the groups built on gallery2 into the editor's own gallery. gallery2
            // is the same object as gallery, not a copy.
            repGalery.Gallery.Assign(gallery2);

        }

        /// <summary>
        /// Walks every row of the parameter grid before saving. DateTime values are rewritten as
        /// year-month-day with zero-padded month and day, and the Bellek Gün Sayısı limit is
        /// checked. The whole save is cancelled if that check fails.
        /// </summary>
        private void btnParametreKaydet_Click(object sender, EventArgs e)
        {
            // RowCount and GetRow work on the view's rows, so the loop only touches rows the view
            // currently shows.
            for (int i = 0; i < GdParamList.gvListe.RowCount; i++)
            {
                var getir = (OnbParam)GdParamList.gvListe.GetRow(i);
                string tipi = EnumValues.GetDefaultValueDataType(getir.Parametre);
                switch (tipi)
                {
                    case "System.DateTime":
                        DateTime dt;
                        // TryParse uses the current culture. A value that does not parse is left
                        // unchanged and still saved.
                        if (DateTime.TryParse(getir.Deger, out dt))
                        {
                            // For example, month 3 and day 5 become "03" and "05", so the stored
                            // text has the form year-03-05.
                            getir.Deger = dt.Year + "-" + dt.Month.ToString().PadLeft(2, '0') + "-" + dt.Day.ToString().PadLeft(2, '0');
                        }
                        break;

                    default:
                        break;
                }

                if (getir.Parametre == OnbParamTip.MaksimumBellekGunSayisi)
                {
                    // Any value above -20 stops the loop before Save. For example, "-10" aborts
                    // and "-30" passes. Rows already reformatted stay changed in memory but are
                    // not saved by this click.
                    if (Convert.ToDouble(getir.Deger) > -20)
                    {
                        GenelStaticler.UserMessages.MesajVer("Bellek Gün Sayısı (-20) 'den büyük olamaz... \n Kayıt İşlemi İptal Edildi...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                        return;
                    }
                }

                if (getir.Parametre == OnbParamTip.BuyukKucukSifre)
                {
                    KullaniciGelismisSifre guvenlikli = new KullaniciGelismisSifre();
                    // Called while the loop is still running, before Save. A later row that aborts
                    // the save does not undo this call. Convert.ToBoolean expects text such as
                    // "True" or "False", which is what the Boolean combo supplies.
                    guvenlikli.TuzlamaAktifPasif( Convert.ToBoolean(getir.Deger));

                }


            }
            // Saves through the repository the rows were loaded from, so edits made in the grid
            // are what get written.
            contextOnbParam.Save();
        }

        /// <summary>
        /// Saves the Kolon repository from the last TabloKolonGuncelle load, which holds the
        /// column-tab edits.
        /// </summary>
        private void btnTabloKaydet_Click(object sender, EventArgs e)
        {
            contextTablo.Save();
        }

        /// <summary>
        /// Fills in any missing parameters, then reloads the grid. The reload creates a new
        /// contextOnbParam, so edits not yet saved in the old one are no longer part of the next
        /// save.
        /// </summary>
        private void btnParametreDagit_Click(object sender, EventArgs e)
        {
            ParametreDagit();
            ParametreGridGuncelle(GdParamList);
        }

        /// <summary>
        /// Syncs table and column rows from the model types, then reloads the column tab on a new
        /// repository.
        /// </summary>
        private void btnTabloDagit_Click(object sender, EventArgs e)
        {
            TabloDagit();
            TabloKolonGuncelle(GdKolonList);
        }

        /// <summary>
        /// Returns null when no resource has that name. The cast then yields a null image rather
        /// than failing.
        /// </summary>
        public System.Drawing.Image getImage(string _imageName)
        {
            return (Image)global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_imageName);
        }

        /// <summary>
        /// Creates the dock manager and a document manager whose tabbed view is attached to this
        /// form. The components are wrapped in BeginInit/EndInit and layout suspension so they
        /// initialise together. TabGridEkle relies on these objects existing.
        /// </summary>
        public void InitDockManager()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DevExpress.XtraBars.Docking.DockManager();
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();

            //
            // ListeDockManager
            // 
            this.ListeDockManager.Form = this;
            // ShowCaptionImage lets the panel images set in TabGridEkle appear in the captions.
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;

            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            // The tabbed view is both the active view and the only entry in the view collection.
            // This is what tabbedView1.Controller.Dock in TabGridEkle docks into.
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});

            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loads all non-deleted OnbParam rows, ordered by Id, through a new repository on a new
        /// database context. It binds them to the grid, hides bookkeeping columns and makes
        /// Parametre read-only, so each row's value is edited only through its Deger cell.
        /// </summary>
        public void ParametreGridGuncelle(VelrevexGridControl _Grid)
        {
            
            // Replacing contextOnbParam here means btnParametreKaydet_Click always saves the
            // repository behind the rows currently shown.
            contextOnbParam = new Repository<OnbParam>(VelrevexDbManager.Instance.CreateNewContext());
            var getAllList = from i in contextOnbParam.GetAllAttachli(s => s.Silinmis == false).Includela()
                             orderby i.Id
                             select i;

            listOnbParam = getAllList.ToList();
            _Grid.DataSource = listOnbParam;
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            // Field names hidden from the grid. IndexOf matches names exactly and
            // case-sensitively, so a column whose name differs in case stays visible.
            var kolon = new List<string>();
            kolon.Add("_secili");
            kolon.Add("Silinmis");
            kolon.Add("GuncellemeTarihi");
            kolon.Add("Id");
            kolon.Add("Kodu");
            kolon.Add("xmin");
            kolon.Add("orj_xmin");
            kolon.Add("aktifrep");
            kolon.Add("IzciId");

            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (kolon.IndexOf(item.FieldName) != -1) item.Visible = false;

            }
            // Parametre drives the editor choice in GvListe_CustomRowCellEdit, and this loop locks
            // it against editing.
            var locol = new List<string>();
            locol.Add("Parametre");

            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (locol.IndexOf(item.FieldName) != -1)
                {
                    item.OptionsColumn.AllowEdit = false;
                }
            }
            IRepository<Tablo> contextDene = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            var tabUpdated = from i in contextDene.GetAllAttachli(s => s.Silinmis == false).Includela()
                             select i;
            List<Tablo> UpdatedList = tabUpdated.ToList();
            var eskiler = UpdatedList.ToList();
            _Grid.Refresh();

        }

        /// <summary>
        /// Adds one OnbParam row for every OnbParamTip value that has no row yet. The new row gets
        /// the enum's default value and its name as Kodu. Existing rows are never changed, and all
        /// additions are saved in one call at the end.
        /// </summary>
        public void ParametreDagit()
        {
            IBaseRepository plugins = new Repository<OnbParam>(VelrevexDbManager.Instance.CreateNewContext());
            var query = VelrevexDbManager.Instance.GetTable<OnbParam>();
            foreach (var enumValue in Enum.GetValues(typeof(OnbParamTip)))
            {
                // The lookup runs against the table as it stands, not against rows added earlier
                // in this loop. Where several rows share a Parametre, the first is enough to skip
                // it.
                var getir = query.Where(s => s.Parametre == (OnbParamTip)enumValue).FirstOrDefault();
                if (getir == null)
                {
                    OnbParam prm = new OnbParam();
                    prm.Parametre = (OnbParamTip)enumValue;

                    // The default value comes from the same EnumValues source that
                    // GvListe_CustomRowCellEdit uses for the value type.
                    prm.Deger = EnumValues.GetDefaultValue((OnbParamTip)enumValue);

                    prm.Kodu = enumValue.ToString();
                    plugins.Add(prm);

                }

            }
            // A single Save writes every added parameter. If nothing was missing, there is nothing
            // to insert.
            plugins.Save();
        }

        /// <summary>
        /// Loads non-deleted Kolon rows with their Tablo, newest Id first. The grid is grouped by
        /// table name with every group expanded, and only column names and editable settings are
        /// left visible. The gallery is built first so "Icon" cells have an editor once the grid
        /// shows.
        /// </summary>
        public void TabloKolonGuncelle(VelrevexGridControl _Grid)
        {
            RepoImageGaleryLoad();
            contextTablo = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            // Including "Tablo" is what makes the "Tablo.Ad" column below show a value for each
            // row.
            var getAllList = from i in contextTablo.GetAllAttachli(s => s.Silinmis == false).Includela("Tablo")
                             orderby i.Id descending
                             select i;

            salih = getAllList.ToList();
            _Grid.DataSource = salih;
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;
            // Adds a column bound to the nested path Tablo.Ad. It is added after PopulateColumns,
            // so the hide loop below, which lists "Tablo" but not "Tablo.Ad", leaves it visible.
            _Grid.gvListe.Columns.AddVisible("Tablo.Ad");


            // Several names appear twice in this list. That has no effect, because the check below
            // only asks whether IndexOf finds the name.
            var kolon = new List<string>();
            kolon.Add("_secili");
            kolon.Add("Tipi");
            kolon.Add("Silinmis");
            kolon.Add("GuncellemeTarihi");
            kolon.Add("Id");
            kolon.Add("TabloId");
            kolon.Add("SqlKodu");
            kolon.Add("Tablo");

            kolon.Add("_secili");
            kolon.Add("Silinmis");
            kolon.Add("GuncellemeTarihi");
            kolon.Add("Id");
            kolon.Add("Kodu");
            kolon.Add("xmin");
            kolon.Add("orj_xmin");
            kolon.Add("aktifrep");
            kolon.Add("IzciId");

            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (kolon.IndexOf(item.FieldName) != -1) item.Visible = false;

            }
            // Table and column names come from TabloDagit, so they are locked here, while other
            // columns such as the caption and summary settings stay editable.
            var locol = new List<string>();
            locol.Add("Tablo");
            locol.Add("Ad");

            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (locol.IndexOf(item.FieldName) != -1) item.OptionsColumn.AllowEdit = false;

            }
            // Both columns must exist by these names, since the indexer is read without a null
            // check.
            _Grid.gvListe.Columns["Ad"].Caption = "Kolon";
            _Grid.gvListe.Columns["Tablo.Ad"].Caption = "Tablo";

            _Grid.gvListe.Columns["Tablo.Ad"].VisibleIndex = 0;
            // Grouping by table name puts each Kolon under its table, and ExpandAllGroups opens
            // every group.
            _Grid.gvListe.Columns["Tablo.Ad"].GroupIndex = 1;
            _Grid.gvListe.ExpandAllGroups();
            _Grid.Refresh();
        }

        /// <summary>
        /// Syncs the Tablo and Kolon catalogue with the model types registered in
        /// staticContext.Modeller, skipping "RezTumList". The first pass adds or renames one Tablo
        /// per model and saves. The second pass then walks each model's properties and adds or
        /// refreshes a Kolon row per property under that table.
        /// </summary>
        public void TabloDagit()
        {
            IBaseRepository contextTablo = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            IBaseRepository contextKolon = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            var query = VelrevexDbManager.Instance.GetTable<Tablo>();

            ((VelrevexContext)contextTablo._dbContext).NoLog = "TRUE";
            #region Önceden var olan tabloları update eder.
            // Lower-casing with en-US rules keeps "I" mapping to "i" whatever the current culture
            // is, so the generated SQL names match across machines.
            TextInfo myTI = new CultureInfo("en-US", false).TextInfo;

            // Each key is a model name. Its lower-cased form is looked up as the table's SqlAd, so
            // for example a key "Oda" matches SqlAd "oda".
            var listSqlAd = Data.Context.staticContext.Modeller.Keys.ToList();

            foreach (var modelAdi in listSqlAd)
            {
                // This model is excluded from both passes.
                if (modelAdi == "RezTumList")
                    continue;

                string kucukAd = myTI.ToLower(modelAdi);
                var tablo = query.Where(s => s.SqlAd == kucukAd).FirstOrDefault();
                // An existing table only gets its display name and timestamp refreshed. A missing
                // one is inserted with the model name and its lower-cased SQL name.
                if (tablo != null)
                {
                    tablo.Ad = modelAdi;
                    tablo.GuncellemeTarihi = DateTime.Now;
                    contextTablo.Update(tablo);
                }
                else
                {
                    Tablo prm = new Tablo();
                    prm.Ad = modelAdi;
                    prm.SqlAd = kucukAd;
                    prm.GuncellemeTarihi = DateTime.Now;
                    contextTablo.Add(prm);

                }
            }
            // Saved before the column pass, so newly inserted tables exist when the query is
            // rebuilt and can be found by name in the loop below.
            contextTablo.Save();
            query = VelrevexDbManager.Instance.GetTable<Tablo>();
            #endregion
            // The second pass finds each table by Ad, the model name set in the first pass. A
            // model with no matching table is skipped.
            var liste = Data.Context.staticContext.Modeller;
            foreach (KeyValuePair<string, Type> item in liste)
            {
                string modelAdi = item.Key;
                
                if (modelAdi == "RezTumList")
                    continue;
                 
                var AnaType = item.Value;
                // FlattenHierarchy and NonPublic pull in inherited and non-public instance
                // properties, so base-model fields such as Id also become columns.
                PropertyInfo[] props = AnaType.GetProperties(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                var getTabloId = query.Where(s => s.Ad == modelAdi).FirstOrDefault();
                if (getTabloId == null)
                {
                    continue;
                }
                int say = 0;
                // The table's existing columns are read once per model and matched by lower-cased
                // property name in memory.
                List<Kolon> kolonListesi = VelrevexDbManager.Instance.GetTable<Kolon>().Where(s => s.TabloId == getTabloId.Id).ToList();
                foreach (PropertyInfo innerprop in props)
                {
                    // Collection navigation properties are skipped when their getter's return type
                    // name contains "ICollection", for example ICollection`1. A property without a
                    // getter yields null here, which also differs from -1, so it is skipped too.
                    if (innerprop.GetMethod?.ReturnType.Name.IndexOf("ICollection") != -1)
                    {
                        continue;
                    }
                    if (say == 0)
                    {
                        var ddd = kolonListesi.Where(s => s.Ad == "Id").FirstOrDefault();
                    }
                    String aad = innerprop.Name;
                    // Uses the same en-US lower-casing as the table pass, so a property "Adi"
                    // matches SqlAd "adi".
                    string kucukAd2 = myTI.ToLower(aad);
                    var getKolonId = kolonListesi.Where(s => s.SqlAd == kucukAd2).FirstOrDefault();
                    if (getKolonId != null)
                    {
                        // İşlem yapmadığım bazı alanların da güncellenmesi istenerek düzenlendi.
                        getKolonId.Ad = innerprop.Name;
                        getKolonId.KisaAd = innerprop.Name;
                        // Common names get the model name as a prefix. For example, property "Adi"
                        // on model "Oda" gets KisaAd "Oda Adi", so same-named columns from
                        // different tables can be told apart.
                        if (innerprop.Name == "Adi" | innerprop.Name == "Ad" | innerprop.Name == "Kodu" | innerprop.Name == "Id")
                            getKolonId.KisaAd = modelAdi + " " + innerprop.Name;
                        getKolonId.Tipi=innerprop.PropertyType.Name;

                        if (getKolonId.SqlSummaryType == SqlSummaryType.TextYapilamaz)
                        {
                            getKolonId.SqlSummaryType = SqlSummaryType.TextYapilamaz;
                        }

                        getKolonId.GuncellemeTarihi = DateTime.Now;
                        contextKolon.Update(getKolonId);
                    }
                    else
                    {
                        // New columns are linked to the table found above and start with
                        // SqlSummaryType.TextYapilamaz.
                        Kolon kln = new Kolon();
                        kln.TabloId = getTabloId.Id;
                        kln.Ad = innerprop.Name;
                        kln.SqlAd = innerprop.Name.ToLower();
                        // The value kept for SqlAd is the en-US lower-cased name, the same form
                        // used for matching on later runs.
                        kln.SqlAd = myTI.ToLower(innerprop.Name);
                        kln.KisaAd = innerprop.Name;
                        if (innerprop.Name == "Adi" | innerprop.Name == "Ad" | innerprop.Name == "Kodu" | innerprop.Name == "Id")
                            kln.KisaAd = modelAdi + " " + innerprop.Name;
                        kln.Tipi = innerprop.PropertyType.Name;
                        kln.SqlSummaryType = SqlSummaryType.TextYapilamaz;
                        kln.GuncellemeTarihi = DateTime.Now;
                        contextKolon.Add(kln);
                    }
                }
            }
            // One Save writes every column update and insert made across all models.
            contextKolon.Save();
        }

        /// <summary>
        /// Turns off the group panel for both grids at creation. TabloKolonGuncelle turns it back
        /// on for the column grid.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
        }

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }

        /// <summary>
        /// Only changes of type Hrk are examined. A Hrk whose Tarih equals sistemTarihi, the value
        /// read when the form was created, sets updateVar. Other types are ignored.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "Hrk":
                    var bul = tek.Yeniobj as Hrk;
                    if (bul.Tarih == sistemTarihi)
                        updateVar = true;
                    break;
            }
        }

        public void RamTopluUpdateEt()
        {
        }

        /// <summary>
        /// Disposes designer components when the form is disposed and then defers to the base form.
        /// The docking objects created in InitDockManager are not part of components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Components Designer generated code

        /// <summary>
        /// Adjusts controls inherited from BaseForm (panel1, listBoxControl1, dockbtn, funcButon1)
        /// and sets the form's size, icon and caption. dockbtn is configured here but hidden again
        /// in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParametre));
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
            // FrmParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmParametre.IconOptions.Icon")));
            this.Name = "FrmParametre";
            this.Text = "Paremetreler";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Explicit interface implementation, so callers holding this form as IRenvivelListForm get
        /// the ordinary non-modal base Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            base.Show();
        }
    }

}
