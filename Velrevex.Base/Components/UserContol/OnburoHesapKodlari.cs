/*
 * Shows and edits the Heskod account-code rows of one Depkod, Acenta or Doviz model in a
 * DevExpress grid. Setting DataSourceOzel to a list of DepkodHeskod, AcenteHeskod or DovizHeskod
 * only selects which kind of owner to load. The owner itself is read from the hosting form's
 * AnaModel, and its links not flagged Silinmis feed the grid. On Load, Hesap records not flagged
 * Silinmis fill a shared search lookup editor used by the account-id columns. The row context menu
 * stores the focused row, handle and column in fields, which the delete handlers then read; a
 * finished row edit retires the matching links and adds a new link holding a copied Heskod.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class OnburoHesapKodlari : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the grid whose view the RowUpdated
        /// and PopupMenuShowing handlers are attached to.
        /// </summary>
        public OnburoHesapKodlari()
        {
            InitializeComponent();
            Load += OnburoHesapKodlari_Load;
            velrevexEditableGridviewInheritance1.GetView().RowUpdated += OnburoHesapKodlari_RowUpdated;
            velrevexEditableGridviewInheritance1.GetView().PopupMenuShowing += OnburoHesapKodlari_PopupMenuShowing;
        }



        private object _DataSourceOzel;


        public object DataSourceOzel
        {
            get { return _DataSourceOzel; }
            set
            {
                // A null value is ignored, so the previous source and the rows already loaded stay
                // in place.
                if (value != null)
                {
                    _DataSourceOzel = value;
                    if (value != null)
                    {
                        // The test compares exact runtime types, so a list of any other type is
                        // stored but loads nothing. The list's contents are never read: each
                        // loader takes its rows from the form's AnaModel instead.
                        if (_DataSourceOzel.GetType() == typeof(List<DepkodHeskod>))
                        {
                            DepkodYukle();
                        }
                        if (_DataSourceOzel.GetType() == typeof(List<AcenteHeskod>))
                        {
                            AcenteYukle();
                        }
                        if (_DataSourceOzel.GetType() == typeof(List<DovizHeskod>))
                        {
                            DovizYukle();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each loader sets only the owner field matching the data source type. RowUpdated and the
        /// delete handler repeat the same type test, so they reach the field that was set.
        /// </summary>
        Acenta acenta;

        Depkod depkod;

        Doviz doviz;

        private bool IsInDesignMode
        {
            get
            {
                // Any one of three checks counts as design time: the component's DesignMode flag,
                // the LicenseManager usage mode, or a host process named devenv.
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        void OnburoHesapKodlari_Load(object sender, EventArgs e)
        {
            if (IsInDesignMode == false)
            {
                // Every Hesap not flagged Silinmis is projected into a GeciciClass holding only
                // Id, Adi and Kodu, and this list becomes the lookup's items.
                var hesaplar = Velrevex.Interface.Data.ReadRam<Hesap>(s => s.Silinmis == false).ToList();
                List<GeciciClass> list = new List<GeciciClass>();
                foreach (var item in hesaplar)
                {
                    GeciciClass g = new GeciciClass() { Id = item.Id, Adi = item.Adi, Kodu = item.Kodu };
                    list.Add(g);
                }
                // search is one repository item shared by every column it is assigned to. Filling
                // it here still takes effect if a loader assigned it to columns before Load ran.
                search.DataSource = list;
                search.DisplayMember = "Adi";
                search.ValueMember = "Id";
                search.NullText = "Seçiniz...";
            }
        }

        private void DovizYukle()
        {

            // The hosting form must be a BaseTanimFormOzel whose AnaModel is a Doviz; the as-cast
            // yields null for any other form, and the cast fails on any other model.
            doviz = (Doviz)(this.FindForm() as Velrevex.Base.Forms.BaseTanimFormOzel).AnaModel;
            List<Heskod> hesk = new List<Heskod>();
            var heskodlar = doviz.DovizHeskodlar.Where(s => s.Silinmis == false);
            foreach (var item in heskodlar)
            {
                // This local list hides the hesk field, so loading leaves the row chosen from the
                // context menu unchanged. The grid rows are the Heskod objects themselves, not the
                // link objects.
                hesk.Add(item.Heskod);
            }
            velrevexEditableGridviewInheritance1.RenvivelDataSource = hesk;
            // Every column is hidden first; only ToplamHesapId and MahsupTipi are shown again, and
            // only the ToplamHesapId column gets the account search editor.
            foreach (GridColumn item in velrevexEditableGridviewInheritance1.GetView().Columns)
            {
                item.Visible = false;
                if (item.Name == "colToplamHesapId" || item.Name == "colMahsupTipi")
                {
                    if (item.Name == "colToplamHesapId")
                    {
                        item.ColumnEdit = search;
                    }
                    item.Visible = true;
                }
            }
        }

        private void AcenteYukle()
        {

            // Same steps as DovizYukle, but the owner is an Acenta and its AcenteHeskodlar links
            // are used.
            acenta = (Acenta)(this.FindForm() as Velrevex.Base.Forms.BaseTanimFormOzel).AnaModel;

            List<Heskod> hesk = new List<Heskod>();
            var heskodlar = acenta.AcenteHeskodlar.Where(s => s.Silinmis == false);
            foreach (var item in heskodlar)
            {
                hesk.Add(item.Heskod);
            }
            velrevexEditableGridviewInheritance1.RenvivelDataSource = hesk;
            foreach (GridColumn item in velrevexEditableGridviewInheritance1.GetView().Columns)
            {
                item.Visible = false;
                if (item.Name == "colToplamHesapId" || item.Name == "colMahsupTipi")
                {
                    if (item.Name == "colToplamHesapId")
                    {
                        item.ColumnEdit = search;
                    }
                    item.Visible = true;
                    item.Visible = true;
                }
            }
        }

        GridColumn gridColumn = null;
        DevExpress.Utils.Menu.DXMenuItem MenuItem;
        DevExpress.Utils.Menu.DXMenuItem MenuItem1;
        /// <summary>
        /// PopupMenuShowing overwrites this with the focused row handle and offers row deletion
        /// only when the handle differs from this same starting value.
        /// </summary>
        int secili = 10063474;
        /// <summary>
        /// Row captured when the context menu opened; both delete handlers act on it.
        /// </summary>
        Heskod hesk = null;

        /// <summary>
        /// One lookup editor instance, filled in Load and assigned as the ColumnEdit of the visible
        /// account-id columns.
        /// </summary>
        RepositoryItemSearchLookUpEdit search = new RepositoryItemSearchLookUpEdit();

        /// <summary>
        /// Each grid row Heskod and the latest copy built from it by an edit (keys compare by
        /// reference: Heskod does not override Equals).
        /// </summary>
        private readonly Dictionary<Heskod, Heskod> kopyalar = new Dictionary<Heskod, Heskod>();

        /// <summary>
        /// A link belongs to the row when it holds the row's saved Id, the row object itself or
        /// the latest copy built from it.
        /// </summary>
        private bool Bagli(Heskod satir, int? heskodId, Heskod bagli)
        {
            // Id > 0 keeps unsaved rows from matching by Id. Example: a new row with Id 0 and a
            // link with HeskodId 0 do not match on Id; they match only if the link holds the row
            // object itself or its latest copy. A row with Id 5 matches any link with HeskodId 5.
            return (satir.Id > 0 && heskodId == satir.Id) || ReferenceEquals(bagli, satir)
                || (kopyalar.TryGetValue(satir, out var kopya) && ReferenceEquals(bagli, kopya));
        }

        public Image getImage(string _imageName)
        {
            // Looks up the embedded resource by name and casts it to Image.
            return (System.Drawing.Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_imageName);
        }

        void MenuItem_Hareket_Duzelt_Click(object sender, EventArgs e)
        {
            IUserMessages message = new DesktopUserMessages();
            bool deger = false;
            // Nothing changes unless the user confirms.
            deger = message.SoruSor("Seçili Satır Silinecektir.Emin Misiniz?", "Uyarı");
            if (deger == true)
            {
                // The grid row is removed first. The Heskod, and every still-active link that
                // points to it by a saved HeskodId or by reference, are then only flagged Silinmis; nothing is taken out
                // of the collections.
                gridView1.DeleteRow(secili);
                // secili and hesk were stored when the menu opened, so the deletion applies to the
                // row focused at that time.
                hesk.Silinmis = true;
                if (_DataSourceOzel.GetType() == typeof(List<DepkodHeskod>))
                {
                    foreach (DepkodHeskod item in depkod.DepkodHeskodlar.Where(x => x.Silinmis == false))
                    {
                        // Bagli also matches a link holding the latest copy made by an edit of
                        // this row, so a row that was edited and then deleted retires that newer
                        // link as well.
                        if (Bagli(hesk, item.HeskodId, item.Heskod))
                        {
                            item.Silinmis = true;
                        }
                    }
                }
                if (_DataSourceOzel.GetType() == typeof(List<AcenteHeskod>))
                {
                    foreach (AcenteHeskod item in acenta.AcenteHeskodlar.Where(x => x.Silinmis == false))
                    {
                        if (Bagli(hesk, item.HeskodId, item.Heskod))
                        {
                            item.Silinmis = true;
                        }
                    }
                }
                if (_DataSourceOzel.GetType() == typeof(List<DovizHeskod>))
                {
                    foreach (DovizHeskod item in doviz.DovizHeskodlar.Where(x => x.Silinmis == false))
                    {
                        if (Bagli(hesk, item.HeskodId, item.Heskod))
                        {
                            item.Silinmis = true;
                        }
                    }
                }
            }
        }

        public void SutunSil(object sender, EventArgs e)
        {
            IUserMessages message = new DesktopUserMessages();
            bool deger = false;
            // The prompt starts with the field name of the column focused when the menu opened.
            deger = message.SoruSor(gridColumn.FieldName + "\n\n Seçili Hesap Silinecektir.Emin Misiniz?", "Uyarı");
            if (deger == true)
            {
                // Only the three account-id columns clear a value on the row object, directly and
                // without building a new link. For any other column, including MahsupTipi, nothing
                // is cleared and the grid is still refreshed.
                if (gridColumn.Name == "colKdvHesapId")
                {
                    hesk.KdvHesapId = null;
                }
                if (gridColumn.Name == "colMatrahHesapId")
                {
                    hesk.MatrahHesapId = null;
                }
                if (gridColumn.Name == "colToplamHesapId")
                {
                    hesk.ToplamHesapId = null;
                }
                // Refreshes the grid so the cleared account id shows as empty.
                velrevexEditableGridviewInheritance1.RefreshDataSource();
            }
        }

        void OnburoHesapKodlari_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Menu items are added only to row menus, and never when the click lands on a group
            // row.
            if (e.MenuType == GridMenuType.Row)
            {
                GridHitInfo info = e.HitInfo;
                if (!info.InGroupRow)
                {
                    // New menu items are built each time the menu opens, so each Click handler is
                    // attached once to an item used for a single menu.
                    MenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                    MenuItem1 = new DevExpress.Utils.Menu.DXMenuItem();
                    gridView1 = (GridView)sender;
                    // The target comes from FocusedRowHandle and FocusedColumn, not from the hit
                    // info; the hit info is read only for the group-row check.
                    secili = gridView1.FocusedRowHandle;
                    gridColumn = gridView1.FocusedColumn;
                    hesk = (Heskod)gridView1.GetRow(secili);
                    // Satır Sil needs both a handle that differs from the starting value of secili
                    // and a row object at that handle.
                    if (secili != 10063474 && hesk != null)
                    {
                        MenuItem.Caption = "Satır Sil";
                        MenuItem.ImageOptions.Image = getImage("DeleteSheetRows_16x16");
                        MenuItem.Click += new System.EventHandler(MenuItem_Hareket_Duzelt_Click);
                        MenuItem.Tag = hesk;
                        MenuItem.Enabled = true;
                        e.Menu.Items.Add(MenuItem);
                    }
                    // Sütün Sil is offered whenever a column has focus; SutunSil then writes to
                    // the hesk field stored here.
                    if (gridColumn != null)
                    {
                        MenuItem1.Caption = "Sütün Sil";
                        MenuItem1.ImageOptions.Image = getImage("DeleteSheetColumns_16x16");
                        MenuItem1.Click += new System.EventHandler(SutunSil);
                        MenuItem1.Tag = hesk;
                        MenuItem1.Enabled = true;
                        e.Menu.Items.Add(MenuItem1);
                    }//column sil
                }
            }
        }

        /// <summary>
        /// Edits are copy-on-write. The edited Heskod is never saved in place; every link to its Id,
        /// to the row object or to its latest copy
        /// is marked Silinmis, and a new link holding a fresh Heskod copy, a new Anahtar and the
        /// current time is built. The row is read from the focused handle, not from e.RowObject.
        /// </summary>
        void OnburoHesapKodlari_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            GridView view = sender as GridView;
            var index = view.FocusedRowHandle;
            // The grid row is the original Heskod loaded from the owner; it stays in the grid
            // after the edit, and kopyalar links it to its newest copy.
            var ac = (Heskod)view.GetRow(index);
            if (_DataSourceOzel.GetType() == typeof(List<DepkodHeskod>))
            {

                // Links are retired by positive Id, or by reference to the row object or to
                // the latest copy built from it.
                {
                    // All links are scanned, including ones already flagged Silinmis; flagging
                    // them again changes nothing.
                    foreach (var item in depkod.DepkodHeskodlar)
                    {
                        if (Bagli(ac, item.HeskodId, item.Heskod))
                        {
                            item.Silinmis = true;
                        }
                    }
                }

                // The copy takes only the three account ids and MahsupTipi from the row; SirketId
                // comes from OnburoParams.Sid, and the link is tied to the owner by DepkodId.
                DepkodHeskod dp = new DepkodHeskod()
                {
                    DepkodId = depkod.Id,

                    Heskod = new Heskod()
                    {
                        KdvHesapId = ac.KdvHesapId,
                        MatrahHesapId = ac.MatrahHesapId,
                        ToplamHesapId = ac.ToplamHesapId,
                        Silinmis = false,
                        MahsupTipi = ac.MahsupTipi,
                        SirketId = Velrevex.Interface.OnburoParams.Sid,
                        GuncellemeTarihi = DateTime.Now,
                        Anahtar = System.Guid.NewGuid().ToString(),
                    },
                    Silinmis = false,
                    SirketId = Velrevex.Interface.OnburoParams.Sid
                };

                // With YokSayilsin the new link is flagged Silinmis and never added. The old links
                // are already retired, so the row ends up with no active link, and kopyalar keeps
                // its previous copy.
                if (dp.Heskod.MahsupTipi == OnburoMahsupTipi.YokSayilsin)
                {
                    dp.Silinmis = true;
                }
                else
                {
                    depkod.DepkodHeskodlar.Add(dp);
                    // Example: the first edit adds copy C1 and stores kopyalar[row] = C1. On a
                    // second edit, Bagli matches the link holding C1 through this map, retires it,
                    // adds C2 and stores kopyalar[row] = C2.
                    kopyalar[ac] = dp.Heskod;
                }

            }
            // Same copy-on-write steps as the Depkod branch, applied to the Acenta's
            // AcenteHeskodlar with AcentaId.
            if (_DataSourceOzel.GetType() == typeof(List<AcenteHeskod>))
            {

                {
                    foreach (var item in acenta.AcenteHeskodlar)
                    {
                        if (Bagli(ac, item.HeskodId, item.Heskod))
                        {
                            item.Silinmis = true;
                        }
                    }
                }

                AcenteHeskod dp = new AcenteHeskod()
                {
                    AcentaId = acenta.Id,

                    Heskod = new Heskod()
                    {
                        KdvHesapId = ac.KdvHesapId,
                        MatrahHesapId = ac.MatrahHesapId,
                        ToplamHesapId = ac.ToplamHesapId,
                        Silinmis = false,
                        MahsupTipi = ac.MahsupTipi,
                        SirketId = Velrevex.Interface.OnburoParams.Sid,
                        GuncellemeTarihi = DateTime.Now,
                        Anahtar = System.Guid.NewGuid().ToString(),
                    },
                    Silinmis = false,
                    SirketId = Velrevex.Interface.OnburoParams.Sid
                };

                if (dp.Heskod.MahsupTipi == OnburoMahsupTipi.YokSayilsin)
                {
                    dp.Silinmis = true;
                }
                else
                {
                    acenta.AcenteHeskodlar.Add(dp);
                    kopyalar[ac] = dp.Heskod;
                }

            }

            // Same copy-on-write steps, applied to the Doviz's DovizHeskodlar with DovizId.
            if (_DataSourceOzel.GetType() == typeof(List<DovizHeskod>))
            {
                {
                    foreach (var item in doviz.DovizHeskodlar)
                    {
                        if (Bagli(ac, item.HeskodId, item.Heskod))
                        {
                            item.Silinmis = true;
                        }
                    }
                }
                DovizHeskod dp = new DovizHeskod()
                {
                    DovizId = doviz.Id,

                    Heskod = new Heskod()
                    {
                        KdvHesapId = ac.KdvHesapId,
                        MatrahHesapId = ac.MatrahHesapId,
                        ToplamHesapId = ac.ToplamHesapId,
                        Silinmis = false,
                        MahsupTipi = ac.MahsupTipi,
                        SirketId = Velrevex.Interface.OnburoParams.Sid,
                        GuncellemeTarihi = DateTime.Now,
                        Anahtar = System.Guid.NewGuid().ToString(),
                    },
                    Silinmis = false,
                    SirketId = Velrevex.Interface.OnburoParams.Sid
                };

                if (dp.Heskod.MahsupTipi == OnburoMahsupTipi.YokSayilsin)
                {
                    dp.Silinmis = true;
                }
                else
                {

                    doviz.DovizHeskodlar.Add(dp);
                    kopyalar[ac] = dp.Heskod;
                }
            }

        }

        private void DepkodYukle()
        {

            // Requires a BaseTanimFormOzel host whose AnaModel is a Depkod, like the other
            // loaders.
            depkod = (Depkod)(this.FindForm() as Velrevex.Base.Forms.BaseTanimFormOzel).AnaModel;

            List<Heskod> hesk = new List<Heskod>();
            var heskodlar = depkod.DepkodHeskodlar.Where(s => s.Silinmis == false).ToList();
            foreach (var item in heskodlar)
            {
                hesk.Add(item.Heskod);
            }
            velrevexEditableGridviewInheritance1.RenvivelDataSource = hesk;
            foreach (GridColumn item in velrevexEditableGridviewInheritance1.GetView().Columns)
            {
                item.Visible = false;
                // Depkod rows show all three account ids plus MahsupTipi; each account-id column
                // uses the search editor.
                if (item.Name == "colMatrahHesapId" || item.Name == "colKdvHesapId" || item.Name == "colToplamHesapId" || item.Name == "colMahsupTipi")
                {


                    if (item.Name == "colMatrahHesapId")
                    {
                        item.ColumnEdit = search;
                    }
                    if (item.Name == "colKdvHesapId")
                    {
                        item.ColumnEdit = search;
                    }
                    if (item.Name == "colToplamHesapId")
                    {
                        item.ColumnEdit = search;
                    }
                    item.Visible = true;
                }
            }
        }

        /// <summary>
        /// Lookup item for the search editor: Adi is displayed, Id is written to the cell, and Kodu
        /// is carried but not bound to the editor.
        /// </summary>
        public class GeciciClass
        {
            public int Id { get; set; }
            public string Kodu { get; set; }
            public string Adi { get; set; }
        }

        private IContainer components = null;
        private BindingSource heskodBindingSource;
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private GridView gridView1;
        /// <summary>
        /// Designer-made columns; all are visible at first, and the loaders hide every column
        /// except the few they show again.
        /// </summary>
        private GridColumn colMatrahHesapId;
        private GridColumn colMatrahHesap;
        private GridColumn colKdvHesapId;
        private GridColumn colKdvHesap;
        private GridColumn colToplamHesapId;
        private GridColumn colToplamHesap;
        private GridColumn colKodu;
        private GridColumn colAdi;
        private GridColumn colPasif;
        private GridColumn colSirketId;
        private GridColumn colSirket;
        private GridColumn colIzciId;
        private GridColumn col_secili;
        private GridColumn colId;
        private GridColumn colGuncellemeTarihi;
        private GridColumn colSilinmis;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with all sixteen Heskod columns visible in a fixed order and docks it to
        /// fill the control; the loaders later change which columns are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.heskodBindingSource = new BindingSource(this.components);
            this.velrevexEditableGridviewInheritance1 = new VelrevexEditableGridviewInheritance();
            this.gridView1 = new GridView();
            this.colMatrahHesapId = new GridColumn();
            this.colMatrahHesap = new GridColumn();
            this.colKdvHesapId = new GridColumn();
            this.colKdvHesap = new GridColumn();
            this.colToplamHesapId = new GridColumn();
            this.colToplamHesap = new GridColumn();
            this.colKodu = new GridColumn();
            this.colAdi = new GridColumn();
            this.colPasif = new GridColumn();
            this.colSirketId = new GridColumn();
            this.colSirket = new GridColumn();
            this.colIzciId = new GridColumn();
            this.col_secili = new GridColumn();
            this.colId = new GridColumn();
            this.colGuncellemeTarihi = new GridColumn();
            this.colSilinmis = new GridColumn();
            ((ISupportInitialize)(this.heskodBindingSource)).BeginInit();
            ((ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // heskodBindingSource
            // 
            this.heskodBindingSource.DataSource = typeof(Heskod);
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.Dock = DockStyle.Fill;
            this.velrevexEditableGridviewInheritance1.Location = new Point(0, 0);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new Size(367, 214);
            this.velrevexEditableGridviewInheritance1.TabIndex = 2;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colMatrahHesapId,
            this.colMatrahHesap,
            this.colKdvHesapId,
            this.colKdvHesap,
            this.colToplamHesapId,
            this.colToplamHesap,
            this.colKodu,
            this.colAdi,
            this.colPasif,
            this.colSirketId,
            this.colSirket,
            this.colIzciId,
            this.col_secili,
            this.colId,
            this.colGuncellemeTarihi,
            this.colSilinmis});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMatrahHesapId
            // 
            this.colMatrahHesapId.FieldName = "MatrahHesapId";
            this.colMatrahHesapId.Name = "colMatrahHesapId";
            this.colMatrahHesapId.Visible = true;
            this.colMatrahHesapId.VisibleIndex = 0;
            // 
            // colMatrahHesap
            // 
            this.colMatrahHesap.FieldName = "MatrahHesap";
            this.colMatrahHesap.Name = "colMatrahHesap";
            this.colMatrahHesap.Visible = true;
            this.colMatrahHesap.VisibleIndex = 1;
            // 
            // colKdvHesapId
            // 
            this.colKdvHesapId.FieldName = "KdvHesapId";
            this.colKdvHesapId.Name = "colKdvHesapId";
            this.colKdvHesapId.Visible = true;
            this.colKdvHesapId.VisibleIndex = 2;
            // 
            // colKdvHesap
            // 
            this.colKdvHesap.FieldName = "KdvHesap";
            this.colKdvHesap.Name = "colKdvHesap";
            this.colKdvHesap.Visible = true;
            this.colKdvHesap.VisibleIndex = 3;
            // 
            // colToplamHesapId
            // 
            this.colToplamHesapId.FieldName = "ToplamHesapId";
            this.colToplamHesapId.Name = "colToplamHesapId";
            this.colToplamHesapId.Visible = true;
            this.colToplamHesapId.VisibleIndex = 4;
            // 
            // colToplamHesap
            // 
            this.colToplamHesap.FieldName = "ToplamHesap";
            this.colToplamHesap.Name = "colToplamHesap";
            this.colToplamHesap.Visible = true;
            this.colToplamHesap.VisibleIndex = 5;
            // 
            // colKodu
            // 
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 6;
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 7;
            // 
            // colPasif
            // 
            this.colPasif.FieldName = "Pasif";
            this.colPasif.Name = "colPasif";
            this.colPasif.Visible = true;
            this.colPasif.VisibleIndex = 8;
            // 
            // colSirketId
            // 
            this.colSirketId.FieldName = "SirketId";
            this.colSirketId.Name = "colSirketId";
            this.colSirketId.Visible = true;
            this.colSirketId.VisibleIndex = 9;
            // 
            // colSirket
            // 
            this.colSirket.FieldName = "Sirket";
            this.colSirket.Name = "colSirket";
            this.colSirket.Visible = true;
            this.colSirket.VisibleIndex = 10;
            // 
            // colIzciId
            // 
            this.colIzciId.FieldName = "IzciId";
            this.colIzciId.Name = "colIzciId";
            this.colIzciId.Visible = true;
            this.colIzciId.VisibleIndex = 11;
            // 
            // col_secili
            // 
            this.col_secili.FieldName = "_secili";
            this.col_secili.Name = "col_secili";
            this.col_secili.Visible = true;
            this.col_secili.VisibleIndex = 12;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 13;
            // 
            // colGuncellemeTarihi
            // 
            this.colGuncellemeTarihi.FieldName = "GuncellemeTarihi";
            this.colGuncellemeTarihi.Name = "colGuncellemeTarihi";
            this.colGuncellemeTarihi.Visible = true;
            this.colGuncellemeTarihi.VisibleIndex = 14;
            // 
            // colSilinmis
            // 
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.Visible = true;
            this.colSilinmis.VisibleIndex = 15;
            // 
            // OnburoHesapKodlari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.Name = "OnburoHesapKodlari";
            this.Size = new Size(367, 214);
            ((ISupportInitialize)(this.heskodBindingSource)).EndInit();
            ((ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
