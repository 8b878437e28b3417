/*
 * Shows the MuhasebeParam rows in an editable grid inside a tabbed dock panel, and lets the user
 * save edits or add a row for each MuhasebeParamTip value that has none yet. The constructor
 * builds the dock and document managers first. TabGridEkle then creates the tab, its layout, the
 * grid and two buttons, and ParametreGridGuncelle loads and groups the rows. While the grid draws,
 * GvListe_CustomRowCellEdit picks the Deger editor for each row from the type of the parameter's
 * default value, and keeps it in fields shared across calls. A second path uses reflection to
 * bring Tablo and Kolon rows in line with the entity types in staticContext.Modeller, and shows
 * the Kolon rows grouped by table.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Util;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Npgsql;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Builds its whole UI in code at run time; the designer part only adjusts controls inherited
    /// from BaseForm.
    /// </summary>
    public class FrmMuhasebeParametre : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Owns the dock panels; TabGridEkle adds each grid tab through it.
        /// </summary>
        DockManager ListeDockManager;
        DockPanel ListeDockPanel;

        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;

        DocumentManager documentManager1;
        TabbedView tabbedView1;
        DocumentGroup documentGroup1;
        Document document1;
        VelrevexGridControl GdParamList;
        VelrevexGridControl GdKolonList;
        /// <summary>
        /// Editor chosen for the current row's Deger cell; it is set by the type switch or by
        /// RepLookSet/RepLookSetEnum, and reused until a new row is reached.
        /// </summary>
        RepositoryItem repItem;
        /// <summary>
        /// Image gallery editor for the Icon column; it stays null until RepoImageGaleryLoad runs.
        /// </summary>
        VelrevexRepositoryItemPopupGalleryEdit repGalery;
        List<MuhasebeParam> listMuhasebeParam;
        /// <summary>
        /// Repository that loaded the rows bound to the parameter grid; btnParametreKaydet_Click
        /// saves through this same instance, and every grid reload replaces it.
        /// </summary>
        IRepository<MuhasebeParam> contextMuhasebeParam;
        List<Kolon> salih;
        /// <summary>
        /// Kolon repository assigned by TabloKolonGuncelle and saved by btnTabloKaydet_Click.
        /// </summary>
        IRepository<Kolon> contextTablo;

        /// <summary>
        /// Handle of the last row whose editor was built; null means no row has been handled yet.
        /// </summary>
        int? eRowHandle = null;
        /// <summary>
        /// 1 when repItem holds an editor that applies to the Deger cell, 0 when the column's
        /// default editor should be used.
        /// </summary>
        int repVar = 0;

        /// <summary>
        /// Read once when the form is constructed; RamUpdateEt compares against this value.
        /// </summary>
        DateTime sistemTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.SistemTarihi);

        /// <summary>
        /// Set by RamUpdateEt when an Hrk change falls on sistemTarihi.
        /// </summary>
        bool updateVar = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order is required: InitDockManager creates the managers and tabbedView1 that
        /// TabGridEkle, reached from ListeYukle, docks into.
        /// </summary>
        public FrmMuhasebeParametre()
        {
            InitializeComponent();

            // Hides the inherited button dock panel, so only the grid tab is shown.
            dockbtn.Visibility = DockVisibility.Hidden;

            InitDockManager();
            ListeYukle();

        }

        /// <summary>
        /// Creates the parameter grid as a type 1 tab, which loads the data and wires the save and
        /// distribute buttons, then focuses the new panel.
        /// </summary>
        private void ListeYukle()
        {
            GdParamList = new VelrevexGridControl();
            TabGridEkle(GdParamList, "Muhasebe Genel Parametreleri", 1);
            FirstPanel = ListeDockPanel;
            FirstPanel.Select();
            FirstPanel.Focus();
        }





        /// <summary>
        /// Builds a tabbed dock panel holding a layout control with the grid and a top bar with two
        /// buttons; only Tip 1 loads data and gives the buttons their captions and handlers. The
        /// dock manager must already exist.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, int Tip)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // From here on ListeDockPanel refers to the panel created by the dock manager; this
            // panel gets the caption and options and is docked into tabbedView1 as a tab.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            // The tab document for the panel is looked up through documentManager1 after the Dock
            // call, and gets the same image as the panel caption.
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            _Grid.gvListe.OptionsBehavior.Editable = true;

            // Every cell editor request on this grid goes through the handler below, which picks
            // Deger, Icon and Simge editors.
            _Grid.gvListe.CustomRowCellEdit += GvListe_CustomRowCellEdit;


            var _Layout = new LayoutControl();
            var _Root = new LayoutControlGroup();
            _Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            _Root.GroupBordersVisible = false;
            _Root.Name = "Root";
            _Root.Size = new System.Drawing.Size(735, 63);
            _Root.TextVisible = false;

            _Layout.Location = new System.Drawing.Point(0, 0);
            _Layout.Name = "layoutControl1";
            _Layout.Root = _Root;
            _Layout.Size = new System.Drawing.Size(735, 63);
            _Layout.TabIndex = 2;
            _Layout.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(_Layout);
            _Layout.Dock = DockStyle.Fill;
            // The grid is placed as the single layout item with no padding, so it fills the panel
            // under the button bar.
            _Layout.BestFit();

            var _LayItem = _Layout.Root.AddItem();
            _LayItem.Control = _Grid;
            _LayItem.TextVisible = false;
            _LayItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayItem.MinSize = new Size(10, 10);
            _LayItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            _LayItem.Width = 150;
            _LayItem.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            _LayItem.MaxSize = new Size(2500, 2500);

            // Only hides the group panel; for the parameter grid, ParametreGridGuncelle groups by
            // Grup from code.
            gridOzellikler(_Grid);

            var pnl = new Panel();
            pnl.Dock = DockStyle.Top;
            pnl.Height = 30;
            VelrevexSimpleButton simpleButton = new VelrevexSimpleButton();
            simpleButton.Width = 140;
            simpleButton.Location = new Point(10, 7);


            simpleButton.ImageOptions.Image = getImage("Refresh_16x16");
            pnl.Controls.Add(simpleButton);

            VelrevexSimpleButton simpleButton2 = new VelrevexSimpleButton();
            simpleButton2.Width = 140;
            simpleButton2.Location = new Point(160, 7);
            simpleButton2.ImageOptions.Image = getImage("Apply_16x16");
            pnl.Controls.Add(simpleButton2);




            ListeDockPanel.Controls.Add(pnl);




            // Other Tip values leave the buttons without text or handlers and the grid without
            // data.
            if (Tip == 1)
            {



                ParametreGridGuncelle(_Grid);
                simpleButton2.Click += btnParametreKaydet_Click;
                simpleButton.Click += btnParametreDagit_Click;
                simpleButton2.Text = "Parametreleri Kaydet";
                simpleButton.Text = "Parametreleri Dağıt";


            }


        }

        private void GvListe_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            

            // The value editor for a row is built only when the row handle differs from the last
            // one seen and the Parametre or Deger cell is visited while the row's Parametre has a
            // value. Every later call for the same row reuses repItem and repVar from that build.
            object paramDeger = e.Column.FieldName == "Parametre" ? e.CellValue
                : (e.Column.FieldName == "Deger" ? ((GridView)sender).GetRowCellValue(e.RowHandle, "Parametre") : null);
            if (e.RowHandle != eRowHandle && paramDeger != null)
            {
               

                // Assumes the switch below finds a supported type; the default case sets this back
                // to 0.
                repVar = 1;
                RepositoryItemComboBox repCombo = new RepositoryItemComboBox();
                RepositoryItemDateEdit repTarih = new RepositoryItemDateEdit();
                RepositoryItemSpinEdit repSayi = new RepositoryItemSpinEdit();
                RepositoryItemLookUpEdit repLook = new RepositoryItemLookUpEdit();
                RepositoryItemButtonEdit repKisayol = new RepositoryItemButtonEdit();
                repCombo.Items.Clear();
                // The row's Parametre must hold a MuhasebeParamTip, or the cast throws. The returned
                // type name, such as "System.Int32", picks the editor below.
                string tip = EnumValues.GetDefaultValueDataType((MuhasebeParamTip)paramDeger);

                // Each supported type gets a new editor: Boolean becomes a True/False combo with
                // typing disabled, DateTime a date editor, and Int32 a spin editor limited to 0
                // through 9999.
                switch (tip)
                {

                    case "System.Boolean":
                        repCombo = new RepositoryItemComboBox();

                        repCombo.Items.AddRange(new string[] { "True", "False" });
                        repCombo.TextEditStyle = TextEditStyles.DisableTextEditor;
                        repCombo.NullText = "Seçiniz";
                        repItem = repCombo;

                        break;
                    case "System.DateTime":
                        repTarih = new RepositoryItemDateEdit();
                        repTarih.NullText = "Seçiniz";
                        repItem = repTarih;

                        break;
                    case "System.Int32":

                        repSayi = new RepositoryItemSpinEdit();
                        repSayi.MinValue = 0;
                        repSayi.MaxValue = 9999;
                        repSayi.NullText = "Seçiniz";
                        repItem = repSayi;

                        break;




                    // Any other type, such as a string, leaves repVar at 0, so the Deger cell
                    // keeps the column's default text editor unless the lookup switch below
                    // supplies one.
                    default:
                        repVar = 0;
                        break;
                }

                
                repLook = new RepositoryItemLookUpEdit();
                // A lookup set here takes precedence over the type switch, because RepLookSetEnum
                // overwrites repItem and sets repVar to 1.
                switch ((MuhasebeParamTip)paramDeger)
                {
                    case MuhasebeParamTip.FaturaEntegratorTipi:



                        // The enum entries are bound before RepLookSetEnum runs, because
                        // PopulateColumns in that method builds its columns from this data source.
                        repLook.DataSource = EnumDegerAl<EFaturaEntegratorTipi>().ToList();
                        RepLookSetEnum(repLook, "EnumName", "EnumVal");


                        break;
                    default:

                        break;
                }
            }



            // As an example, when row 3's Parametre defaults to an Int32, the first visit to row 3
            // builds the 0 to 9999 spin editor, and the Deger cell of row 3 then receives it from
            // the cached repItem.
            if (e.Column.FieldName == "Deger" && repVar == 1)
            {

                e.RepositoryItem = repItem;




            }
            // Gets the shared gallery, which is null unless RepoImageGaleryLoad has run.
            if (e.Column.FieldName == "Icon")
            {
                    e.RepositoryItem = repGalery;
            }
            if (e.Column.FieldName == "Simge")
            {
                // Builds a new icon popup on every call for this column.
                PopUpContainerIconSet repLookIcon = new PopUpContainerIconSet();


                e.RepositoryItem = repLookIcon ;
            }

            // This is updated only after an editor is built, so the check above sees the row as
            // already handled for the rest of its cells.
            if (paramDeger != null)
                eRowHandle = e.RowHandle;
        }


        /// <summary>
        /// Shows only the display column in the lookup dropdown and stores the lookup as the
        /// current row's Deger editor. The caller must set DataSource first, since PopulateColumns
        /// reads it.
        /// </summary>
        void RepLookSet(RepositoryItemLookUpEdit repLook, string displayName = "Adi", string valueMember = "Id")
        {
            repLook.PopulateColumns();
            foreach (LookUpColumnInfo col in repLook.Columns)
            {
                col.Visible = false;
                if (col.FieldName == displayName)
                    col.Visible = true;
            }
            repLook.DisplayMember = displayName;
            repLook.ValueMember = valueMember;
            repLook.AllowNullInput = DefaultBoolean.True;
            repLook.NullText = "Seçiniz";
            repItem = repLook;
            repVar = 1;
        }
        /// <summary>
        /// Same as RepLookSet, with defaults that match the EnumName/EnumVal pairs from
        /// EnumDegerAl.
        /// </summary>
        void RepLookSetEnum(RepositoryItemLookUpEdit repLook, string displayName = "EnumName", string valueMember = "EnumVal")
        {
            repLook.PopulateColumns();
            foreach (LookUpColumnInfo col in repLook.Columns)
            {
                col.Visible = false;
                if (col.FieldName == displayName)
                    col.Visible = true;
            }
            repLook.DisplayMember = displayName;
            repLook.ValueMember = valueMember;
            repLook.AllowNullInput = DefaultBoolean.True;
            repLook.NullText = "Seçiniz";
            repItem = repLook;
            repVar = 1;
        }

        /// <summary>
        /// Fills repGalery with every Bitmap found in the current-culture resource set, 32 by 32 in
        /// ten columns with single selection. Each item's Value and hint are the resource name.
        /// </summary>
        public void RepoImageGaleryLoad()
        {

            repGalery = new VelrevexRepositoryItemPopupGalleryEdit ();
            repGalery.TextEditStyle = TextEditStyles.DisableTextEditor;
            PopupGalleryEditGallery g = new PopupGalleryEditGallery();
            g.ImageSize = new Size(32, 32);
            g.ColumnCount = 10;
            repGalery.Gallery.ShowItemText = true;
            repGalery.Gallery.ItemCheckMode = ItemCheckMode.Single;
            repGalery.ShowButtons = true;




            // Passing true for createIfNotExists and tryParents lets the lookup fall back to
            // parent cultures when the current culture has no resource set.
            var images = Properties.Resources.ResourceManager.GetResourceSet(
                 System.Globalization.CultureInfo.CurrentCulture, true, true)
                .Cast<System.Collections.DictionaryEntry>()
                .Where(x => x.Value.GetType() == typeof(Bitmap))
                .Select(x => new { Name = x.Key.ToString(), Image =(Bitmap) x.Value }).ToList();



            // The count in the caption is taken before the zero-height filter below, so it can be
            // larger than the number of items added.
            GalleryItemGroup group = new GalleryItemGroup() { Caption = "Resource içinde mevcut resimler (" + images.Count.ToString() + " adet)" };

            g.Groups.Add(group);
            foreach (var item in images)
            {
                if (item.Image.Size.Height > 0) { 
                group.Items.Add(new GalleryItem(item.Image, item.Name , item.Name ) { Value = item.Name, Hint = item.Name });
                }

            }
            // Assign copies the configured gallery g into the editor's own gallery.
            repGalery.Gallery.Assign(g);
        }

        /// <summary>
        /// Rewrites each DateTime-typed Deger in the year-month-day form, with month and day padded
        /// to two digits, then saves through contextMuhasebeParam. Values that DateTime.TryParse
        /// rejects under the current culture are left unchanged.
        /// </summary>
        private void btnParametreKaydet_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < GdParamList.gvListe.RowCount; i++)
            {

                // Null results are skipped; only rows with a data object are normalized.
                MuhasebeParam aktar = (MuhasebeParam)GdParamList.gvListe.GetRow(i);
                if (aktar != null)
                {



                    string tip = EnumValues.GetDefaultValueDataType(aktar.Parametre);
                    if (tip != null)
                    {
                        switch (tip)
                        {

                            case "System.DateTime":
                                DateTime gelen;
                                if (DateTime.TryParse(aktar.Deger, out gelen))
                                {
                                    aktar.Deger = gelen.Year.ToString() + "-" + gelen.Month.ToString().PadLeft(2, '0') + "-" + gelen.Day.ToString().PadLeft(2, '0');
                                }
                                break;

                        }
                    }
                }

            }



            int kayit = contextMuhasebeParam.Save();
            // A save count of zero or more counts as success; only a negative result shows the
            // failure message.
            if (kayit >= 0)
                GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            else
                GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
        }

        /// <summary>
        /// Needs TabloKolonGuncelle to have run first, because that is where contextTablo is
        /// assigned.
        /// </summary>
        private void btnTabloKaydet_Click(object sender, EventArgs e)
        {
            contextTablo.Save();
        }

        /// <summary>
        /// The grid reload creates a new repository and list, so edits not yet saved with the save
        /// button are not carried over.
        /// </summary>
        private void btnParametreDagit_Click(object sender, EventArgs e)
        {
            ParametreDagit();
            ParametreGridGuncelle(GdParamList);
            GenelStaticler.UserMessages.MesajVer("Parametreler Dağıtıldı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);

        }

        private void btnTabloDagit_Click(object sender, EventArgs e)
        {
            TabloDagit();
            TabloKolonGuncelle(GdKolonList);
        }

        public Image getImage(string _imageName)
        {
            return (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_imageName);
        }
        #region DockManager
        /// <summary>
        /// Creates the dock manager and the tabbed document manager and binds both to this form.
        /// Panels added later by TabGridEkle show as tabs in tabbedView1. The BeginInit/EndInit and
        /// Suspend/ResumeLayout pairs surround the setup.
        /// </summary>
        public void InitDockManager()
        {

            StartPosition = FormStartPosition.CenterScreen;
            this.ListeDockManager = new DockManager();
            this.ListeDockPanel = new DockPanel();
            this.DockPanel_Container = new ControlContainer();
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
            // dockManager1
            // 
            this.ListeDockManager.Form = this;
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;

            this.documentManager1.ContainerControl = this;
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



        #endregion
        /// <summary>
        /// Loads the non-deleted MuhasebeParam rows through a new repository, fills each row's Grup
        /// from its parameter, and binds them grouped by Grup with all groups expanded. It hides
        /// bookkeeping columns and makes Parametre read-only.
        /// </summary>
        public void ParametreGridGuncelle(VelrevexGridControl _Grid)
        {
            contextMuhasebeParam = new Repository<MuhasebeParam>(VelrevexDbManager.Instance.CreateNewContext());
            var tablo = contextMuhasebeParam.GetAllAttachli(s => s.Silinmis == false).Includela().OrderBy(s => s.Id);
            listMuhasebeParam = tablo.ToList();

            foreach (var item in listMuhasebeParam)
            {
                item.Grup = Velrevex.Base.DevTools.EnumValues.GetGroupName(item.Parametre);
            }
            // Rows are ordered by Grup before binding; after the Id ordering above, this keeps Id
            // order inside each group.
            _Grid.DataSource = listMuhasebeParam.OrderBy(x => x.Grup).ToList();

            _Grid.gvListe.PopulateColumns();

            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            List<string> kaldir = new List<string>();


            kaldir.Add("_secili");
            kaldir.Add("Silinmis");
            kaldir.Add("GuncellemeTarihi");
            kaldir.Add("Id");
            kaldir.Add("Kodu");
            kaldir.Add("xmin");
            kaldir.Add("orj_xmin");
            kaldir.Add("aktifrep");
            kaldir.Add("IzciId");

            foreach (GridColumn col in _Grid.gvListe.Columns)
            {



                if (kaldir.IndexOf(col.FieldName) != -1)
                    col.Visible = false;
            }

            List<string> editable = new List<string>();

            editable.Add("Parametre");


            foreach (GridColumn col in _Grid.gvListe.Columns)
            {



                // Columns named in this list are made read-only, so the parameter type can't be
                // changed from the grid and only its value is edited.
                if (editable.IndexOf(col.FieldName) != -1)
                    col.OptionsColumn.AllowEdit = false;
            }

            var contextTablo = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            var tabloa = contextTablo.GetAllAttachli(s => s.Silinmis == false).Includela();
            var tablolar = tabloa.ToList();
            var aaaa = tablolar.ToList();

            _Grid.Refresh();
            ((_Grid.DefaultView as GridView)).GroupFormat = "[#image]{1} {2}";


            (_Grid.DefaultView as GridView).OptionsView.ShowGroupPanel = false;
            (_Grid.DefaultView as GridView).Columns["Grup"].Group();
            (_Grid.DefaultView as GridView).ExpandAllGroups();
        }
        /// <summary>
        /// Adds one row for each MuhasebeParamTip value that has no row yet, holding that value's
        /// default and its enum name as Kodu, and saves them all at once. Existing rows are left as
        /// they are, so running it again adds nothing.
        /// </summary>
        public void ParametreDagit()
        {
            IBaseRepository _db = new Repository<MuhasebeParam>(VelrevexDbManager.Instance.CreateNewContext());
            IQueryable<MuhasebeParam> list = VelrevexDbManager.Instance.GetTable<MuhasebeParam>();

            foreach (var item in Enum.GetValues(typeof(MuhasebeParamTip)))
            {
                // The lookup has no Silinmis filter, so a soft-deleted row still counts as present
                // and no new one is added for that value.
                var variable = list.Where(s => (int)s.Parametre == (int)(MuhasebeParamTip)item).FirstOrDefault();

                if (variable == null)
                {
                    MuhasebeParam param = new MuhasebeParam();
                    param.Parametre = (MuhasebeParamTip)item;
                    param.Deger = EnumValues.GetDefaultValue((MuhasebeParamTip)item);
                    param.Kodu = item.ToString();
                    _db.Add(param);
                }
            }

            _db.Save();

        }

        /// <summary>
        /// Loads the image gallery, then binds the non-deleted Kolon rows with their Tablo, newest
        /// Id first. They are grouped by the added Tablo.Ad column, captioned Tablo, with Ad
        /// captioned Kolon. Tablo and Ad are read-only.
        /// </summary>
        public void TabloKolonGuncelle(VelrevexGridControl _Grid)
        {
            RepoImageGaleryLoad();

            contextTablo = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            var tablo = contextTablo.GetAllAttachli(s => s.Silinmis == false).Includela("Tablo").OrderByDescending(s => s.Id);

            salih = tablo.ToList();

            _Grid.DataSource = salih;

            _Grid.gvListe.PopulateColumns();

            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;
            // Adds a column bound to the Ad of the related Tablo; the Includela("Tablo") call
            // above loads that related row.
            _Grid.gvListe.Columns.AddVisible("Tablo.Ad");
            List<string> kaldir = new List<string>();


            kaldir.Add("_secili");
            kaldir.Add("Tipi");
            kaldir.Add("Silinmis");
            kaldir.Add("GuncellemeTarihi");
            kaldir.Add("Id");
            kaldir.Add("TabloId");
            kaldir.Add("SqlKodu");
            kaldir.Add("Tablo");
            kaldir.Add("_secili");
            kaldir.Add("Silinmis");
            kaldir.Add("GuncellemeTarihi");
            kaldir.Add("Id");
            kaldir.Add("Kodu");
            kaldir.Add("xmin");
            kaldir.Add("orj_xmin");
            kaldir.Add("aktifrep");
            kaldir.Add("IzciId");

            foreach (GridColumn col in _Grid.gvListe.Columns)
            {



                if (kaldir.IndexOf(col.FieldName) != -1)
                    col.Visible = false;
            }

            List<string> editable = new List<string>();

            editable.Add("Tablo");
            editable.Add("Ad");


            foreach (GridColumn col in _Grid.gvListe.Columns)
            {



                if (editable.IndexOf(col.FieldName) != -1)
                    col.OptionsColumn.AllowEdit = false;
            }
            _Grid.gvListe.Columns["Ad"].Caption = "Kolon";
            _Grid.gvListe.Columns["Tablo.Ad"].Caption = "Tablo";
            _Grid.gvListe.Columns["Tablo.Ad"].VisibleIndex = 0;
            _Grid.gvListe.Columns["Tablo.Ad"].GroupIndex = 1;

            _Grid.gvListe.ExpandAllGroups();
            _Grid.Refresh();
        }

        /// <summary>
        /// Works in two passes. The first creates or renames a Tablo row for each model name and
        /// saves, so that the second pass can find every table when it creates or updates a Kolon
        /// row for each scalar property. RezTumList is skipped in both passes.
        /// </summary>
        public void TabloDagit()
        {
            IBaseRepository _db = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            IBaseRepository _dbk = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());

            IQueryable<Tablo> listTablo = VelrevexDbManager.Instance.GetTable<Tablo>();
            ((VelrevexContext)_db._dbContext).NoLog = "TRUE";
            // An en-US TextInfo keeps lowercasing independent of the current culture; under tr-TR,
            // "Id" would become "ıd" and never match a stored "id".
            TextInfo myTI = new CultureInfo("en-US", false).TextInfo;

            List<string> list = Velrevex.Data.Context.staticContext.Modeller.Keys.ToList();

            foreach (var item in list)
            {
                if (item == "RezTumList")
                    continue;
                string kucukAd = myTI.ToLower(item);
                // Tables are matched by their lowercased SqlAd; a match gets its Ad reset to the
                // model name, while a model with no match gets a new row.
                var tablo = listTablo.Where(s => s.SqlAd == kucukAd).FirstOrDefault();

                if (tablo != null)
                {
                    tablo.Ad = item;
                    tablo.GuncellemeTarihi = DateTime.Now;

                    _db.Update(tablo);

                }
                else
                {
                    Tablo enK = new Tablo();
                    enK.Ad = item;
                    enK.SqlAd = kucukAd;
                    enK.GuncellemeTarihi = DateTime.Now;
                    _db.Add(enK);
                }
            }
            _db.Save();

            // The table list is queried again so that tables added and saved in the first pass are
            // found here.
            listTablo = VelrevexDbManager.Instance.GetTable<Tablo>();
            Dictionary<string, Type> Modeller = Velrevex.Data.Context.staticContext.Modeller;
            foreach (var entity in Modeller)
            {
                
                string modelAdi = entity.Key; if (modelAdi == "RezTumList") continue;
                Type aType = entity.Value;
                // Includes non-public and inherited instance properties, so each of them can
                // become a column.
                var properties = aType.GetProperties(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);

                var getTabloId = listTablo.Where(s => s.Ad == modelAdi).FirstOrDefault(); 
                if (getTabloId == null)
                    continue;
                int i = 0;
                var listKolon = VelrevexDbManager.Instance.GetTable<Kolon>().Where(s => s.TabloId == getTabloId.Id);
                foreach (var prop in properties)
                {
                    // Skips collection navigations; for example, an ICollection`1 property has
                    // index 0 and is skipped, while String gives -1 and is kept. A property with
                    // no getter makes the expression null, which is not -1, so it is skipped too.
                    if (prop.GetMethod?.ReturnType.Name.IndexOf("ICollection") != -1)
                        continue;
                    if (i == 0)
                    {
                        var cekIdKolon = listKolon.Where(s => s.Ad == "Id").FirstOrDefault();
                    }
                    string adi = prop.Name;

                    string kucukAd = myTI.ToLower(adi);
                    var kolon = listKolon.Where(s => s.SqlAd == kucukAd).FirstOrDefault();

                    if (kolon != null)
                    {
                        kolon.Ad = prop.Name;
                        kolon.KisaAd = prop.Name;
                        // Common key and name properties get the model name as a prefix, so a
                        // Tablo model's Ad becomes "Tablo Ad".
                        if (prop.Name == "Adi" | prop.Name == "Ad" | prop.Name == "Kodu" | prop.Name == "Id")
                            kolon.KisaAd = modelAdi + " " + prop.Name;
                        // Stores the CLR type name, such as "Int32" or "Nullable`1", not a SQL
                        // type.
                        kolon.Tipi = prop.PropertyType.Name;
                        if (kolon.SqlSummaryType == SqlSummaryType.None)
                        {

                            kolon.SqlSummaryType = SqlSummaryType.None;

                        }
                        kolon.GuncellemeTarihi = DateTime.Now;
                        _dbk.Update(kolon);

                    }
                    else
                    {
                        Kolon enK = new Kolon();
                        enK.TabloId = getTabloId.Id;
                        enK.Ad = prop.Name;
                        enK.SqlAd = prop.Name.ToLower();

                        enK.SqlAd = myTI.ToLower(prop.Name);
                        enK.KisaAd = prop.Name;
                        if (prop.Name == "Adi" | prop.Name == "Ad" | prop.Name == "Kodu" | prop.Name == "Id") enK.KisaAd = modelAdi + " " + prop.Name;
                        enK.Tipi = prop.PropertyType.Name;
                        enK.SqlSummaryType = SqlSummaryType.None;
                        enK.GuncellemeTarihi = DateTime.Now;

                        _dbk.Add(enK);
                    }

                }
            }
            // New and updated Kolon rows are all saved in one call at the end; Kolon rows added
            // earlier in this loop can't be matched before that save.
            _dbk.Save();
        }

        /// <summary>
        /// Hides the group panel; TabloKolonGuncelle turns it back on for the Kolon grid.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
        }

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }




        /// <summary>
        /// Reacts only when T is named Hrk; changes to any other type are ignored. The Tarih
        /// comparison is exact, time part included.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek)
            where T : EnBaseModel
        {


            switch (typeof(T).Name)
            {
                case "Hrk":
                    var hrk = tek.Yeniobj as Hrk;

                    if (hrk.Tarih == sistemTarihi)
                        updateVar = true;
                    break;

            }


        }

        /// <summary>
        /// Turns each value of T into an EnumValue holding its name and int value, in the order
        /// Enum.GetValues returns them. Unboxing to int requires T to have int as its underlying
        /// type, or it throws.
        /// </summary>
        public List<EnumValue> EnumDegerAl<T>() where T : System.Enum
        {

            List<Data.Model.Util.EnumValue> enenenend = new List<Data.Model.Util.EnumValue>();

            foreach (var enumValue in Enum.GetValues(typeof(T)))
            {
                enenenend.Add(new Data.Model.Util.EnumValue
                {
                    EnumName = Enum.GetName(typeof(T), enumValue),
                    EnumVal = (int)enumValue
                });

            }

            return enenenend;

        }

        public void RamTopluUpdateEt()
        {
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets BaseForm release its own
        /// resources.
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
        /// Only resizes and configures controls inherited from BaseForm (panel1, listBoxControl1,
        /// dockbtn, funcButon1) and sets the form's size, name and icon from its resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMuhasebeParametre));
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
            this.dockbtn.Size = new System.Drawing.Size(792, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(786, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(786, 53);
            // 
            // FrmMuhasebeParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMuhasebeParametre.IconOptions.Icon")));
            this.Name = "FrmMuhasebeParametre";
            this.Text = "FrmMuhasebeParametre";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }


}
