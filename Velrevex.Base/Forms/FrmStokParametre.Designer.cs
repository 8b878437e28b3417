using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Velrevex.Data.Context;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Velrevex.Data.Model.Ortak;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace Velrevex.Base.Forms
{
    partial class FrmStokParametre
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStokParametre));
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
            // FrmStokParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmStokParametre.IconOptions.Icon")));
            this.Name = "FrmStokParametre";
            this.Text = "FrmStokParametre";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        #region public fields

        private DevExpress.XtraBars.Docking.DockManager ListeDockManager;
        private DevExpress.XtraBars.Docking.DockPanel ListeDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel FirstPanel;
        private DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;

        private VelrevexGridControl GdParamList;
        private VelrevexGridControl GdKolonList;

        private RepositoryItem repItem;
        private VelrevexRepositoryItemPopupGalleryEdit repGalery;
        int repVar = 0;
        #endregion 

        #region Tab Ve Genel Metodlar

        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, int Tip)
        {
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ListeDockPanel.Controls.Add(this.DockPanel_Container);
            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            ListeDockPanel = ListeDockManager.AddPanel(new System.Drawing.Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            _Grid.gvListe.OptionsBehavior.Editable = true;
            _Grid.gvListe.CustomRowCellEdit += GvListe_CustomRowCellEdit;
            LayoutControl layoutControl1 = new LayoutControl();
            LayoutControlGroup layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(735, 63);
            layoutControlGroup1.TextVisible = false;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(735, 63);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(layoutControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.BestFit();
            LayoutControlItem _Griditem;
            _Griditem = layoutControl1.Root.AddItem();
            _Griditem.Control = _Grid;
            _Griditem.TextVisible = false;
            _Griditem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _Griditem.MinSize = new System.Drawing.Size(10, 10);
            _Griditem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            _Griditem.Width = 150;
            _Griditem.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            _Griditem.MaxSize = new Size(2500, 2500);
            gridOzellikler(_Grid);
            Panel p = new Panel();
            p.Dock = DockStyle.Top;
            p.Height = 30;
            VelrevexSimpleButton p_Refresh = new VelrevexSimpleButton();
            p_Refresh.Width = 140;
            p_Refresh.Location = new Point(10, 7);
            p_Refresh.ImageOptions.Image = getImage("Refresh_16x16");
            p.Controls.Add(p_Refresh);
            VelrevexSimpleButton p_btn = new VelrevexSimpleButton();
            p_btn.Width = 140;
            p_btn.Location = new Point(160, 7);
            p_btn.ImageOptions.Image = getImage("Apply_16x16");
            p.Controls.Add(p_btn);
            ListeDockPanel.Controls.Add(p);

            if (Tip == 1)
            {
                ParametreGridGuncelle(_Grid);
                p_btn.Click += new EventHandler(btnParametreKaydet_Click);
                p_Refresh.Click += new EventHandler(btnParametreDagit_Click);
                p_btn.Text = "Parametreleri Kaydet";
                p_Refresh.Text = "Parametreleri Dağıt";
            }


        }

        private void GvListe_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {


            object paramDeger = e.Column.FieldName == nameof(StokParam.Deger) ? ((GridView)sender).GetRowCellValue(e.RowHandle, nameof(StokParam.Parametre)) : null;
            if (paramDeger != null)
            {
                repVar = 1;
                RepositoryItemComboBox repCombo = new RepositoryItemComboBox();
                RepositoryItemDateEdit repDate = new RepositoryItemDateEdit();
                RepositoryItemSpinEdit repSpin = new RepositoryItemSpinEdit();
                RepositoryItemLookUpEdit repLook = new RepositoryItemLookUpEdit();
                RepositoryItemButtonEdit repBtn = new RepositoryItemButtonEdit();
                repCombo.Items.Clear();
                string tip = ((StokParamTip)paramDeger).GetDefaultValueDataType();
                switch (tip)
                {
                    case "System.Boolean":
                        repCombo = new RepositoryItemComboBox();
                        repCombo.Items.AddRange(new string[] { "True", "False" });
                        repCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        repCombo.NullText = "Seçiniz";
                        repItem = repCombo;
                        break;
                    case "System.DateTime":
                        repDate = new RepositoryItemDateEdit();
                        repDate.NullText = "Seçiniz";
                        repItem = repDate;
                        break;
                    case "System.Int32":
                        repSpin = new RepositoryItemSpinEdit();
                        repSpin.MinValue = 0;
                        repSpin.MaxValue = 9999;
                        repSpin.NullText = "Seçiniz";
                        repItem = repSpin;
                        break;

                    default:
                        repVar = 0;
                        break;
                }
                repLook = new RepositoryItemLookUpEdit();
                switch ((StokParamTip)paramDeger)
                {
                    case StokParamTip.SiparisHarketDetay_DefaultAsama:
                        repCombo = new RepositoryItemComboBox();
                        repCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        var arrs = Enum.GetValues(typeof(SipHrkDetayAsamaTur));
                        foreach (var item in arrs)
                        {
                            repCombo.Items.Add(item);
                        }
                        repItem = repCombo;
                        repVar = 1;
                        break;
                    case StokParamTip.DefaultDoviz:
                        repLook = new RepositoryItemLookUpEdit();
                        repLook.DataSource = Velrevex.Interface.Data.ReadRam<Doviz>(s => s.Silinmis == false);
                        repLook.PopulateColumns();
                        foreach (LookUpColumnInfo item in repLook.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == nameof(Doviz.Adi))
                                item.Visible = true;
                        }
                        repLook.DisplayMember = nameof(Doviz.Adi);
                        repLook.ValueMember = nameof(Doviz.Id);
                        repLook.NullText = "Seçiniz";
                        repLook.AllowNullInput = DefaultBoolean.True;
                        repItem = repLook;
                        repVar = 1;
                        break;
                }
            }
            if (e.Column.FieldName == nameof(StokParam.Deger) && paramDeger != null && repVar == 1)
            {
                e.RepositoryItem = repItem;
            }
            if (e.Column.FieldName == nameof(StokParam.Icon))
            {
                e.RepositoryItem = repGalery;
            }
            if (e.Column.FieldName == nameof(StokParam.Simge))
            {
                e.RepositoryItem = new PopUpContainerIconSet();
            }
        }

        private void RepLookSet(RepositoryItemLookUpEdit repLook, string displayName = "Adi", string valueMember = "Id")
        {
            repLook.PopulateColumns();
            foreach (LookUpColumnInfo item in repLook.Columns)
            {
                item.Visible = false;
                if (item.FieldName == displayName)
                    item.Visible = true;
            }
            repLook.DisplayMember = displayName;
            repLook.ValueMember = valueMember;
            repLook.AllowNullInput = DefaultBoolean.True;
            repLook.NullText = "Seçiniz";
            repItem = repLook;
            repVar = 1;
        }

        private void RepLookSetEnum(RepositoryItemLookUpEdit repLook, string displayName = "EnumName", string valueMember = "EnumVal")
        {
            repLook.PopulateColumns();
            foreach (LookUpColumnInfo item in repLook.Columns)
            {
                item.Visible = false;
                if (item.FieldName == displayName)
                    item.Visible = true;
            }
            repLook.DisplayMember = displayName;
            repLook.ValueMember = valueMember;
            repLook.AllowNullInput = DefaultBoolean.True;
            repLook.NullText = "Seçiniz";
            repItem = repLook;
            repVar = 1;
        }

        public void RepoImageGaleryLoad()
        {
            repGalery = new VelrevexRepositoryItemPopupGalleryEdit();
            repGalery.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            var galGrup = new PopupGalleryEditGallery { ImageSize = new System.Drawing.Size(32, 32) };
            var gal = galGrup;
            gal.ColumnCount = 10;
            repGalery.Gallery.ShowItemText = true;
            repGalery.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            repGalery.ShowButtons = true;

            var allResources = Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true)
                     .Cast<DictionaryEntry>()
                     .Where(x => x.Value.GetType() == typeof(Bitmap))
                     .Select(x => new { Name = x.Key.ToString(), Image = (Bitmap)x.Value }).ToList();

            var galGrup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup { Caption = "Resource içinde mevcut resimler (" + allResources.Count.ToString() + " adet)" };
            gal.Groups.Add(galGrup2);
            foreach (var rp in allResources)
            {
                if (rp.Image.Size.Height > 0)
                {
                    galGrup2.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(rp.Image, rp.Name, rp.Name) { Value = rp.Name, Hint = rp.Name });
                }
            }
            repGalery.Gallery.Assign(gal);
        }

        #endregion

        #region Button Events

        private void btnParametreKaydet_Click(object sender, EventArgs e)
        {
            for (int rowHandle = 0; rowHandle < GdParamList.gvListe.RowCount; rowHandle++)
            {
                StokParam param = GdParamList.gvListe.GetRow(rowHandle) as StokParam;
                if (param != null)
                {
                    string tip = param.Parametre.GetDefaultValueDataType();
                    if (tip != null)
                    {
                        switch (tip)
                        {
                            case "System.DateTime":
                                DateTime dtTmp;
                                if (DateTime.TryParse(param.Deger, out dtTmp))
                                {
                                    param.Deger = dtTmp.Year.ToString() + "-" + dtTmp.Month.ToString().PadLeft(2, '0') + "-" + dtTmp.Day.ToString().PadLeft(2, '0');
                                }
                                break;
                        }
                    }
                }
            }

            int res = contextStokParam.Save();
            if (res >= 0) GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
            else GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
        }

        private void btnTabloKaydet_Click(object sender, EventArgs e)
        {
            contextTablo.Save();
        }

        private void btnParametreDagit_Click(object sender, EventArgs e)
        {
            ParametreDagit();
            ParametreGridGuncelle(GdParamList);
            GenelStaticler.UserMessages.MesajVer("Parametreler Dağıtıldı", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
        }

        private void btnTabloDagit_Click(object sender, EventArgs e)
        {
            TabloDagit();
            TabloKolonGuncelle(GdKolonList);
        }

        #endregion

        #region Yardimci Metodlar

        public Image getImage(string _imageName)
        {
            return (Image)Properties.Resources.ResourceManager.GetObject(_imageName);
        }

        public void InitDockManager()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DevExpress.XtraBars.Docking.DockManager();
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();

            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();

            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();

            // 
            // ListeDockManager
            // 
            ListeDockManager.Form = this;
            ListeDockManager.DockingOptions.ShowCaptionImage = true;
            //
            //documentManager1
            //            
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});

            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }

        public void ParametreGridGuncelle(VelrevexGridControl _Grid)
        {
            contextStokParam = new Repository<StokParam>(VelrevexDbManager.Instance.CreateNewContext());
            var me = contextStokParam.GetAllAttachli(s => s.Silinmis == false).Includela(new string[] { }).OrderBy(s => s.Id);
            listStokParam = me.ToList();

            foreach (StokParam item in listStokParam)
            {
                item.Grup = item.Parametre.GetGroupName();
            }

            _Grid.DataSource = listStokParam.OrderBy(x => x.Grup).ToList();


            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            List<string> sakla = new List<string>();
            sakla.Add("_secili");
            sakla.Add("Silinmis");
            sakla.Add("GuncellemeTarihi");
            sakla.Add("Id");
            sakla.Add("Kodu");
            sakla.Add("xmin");
            sakla.Add("orj_xmin");
            sakla.Add("aktifrep");
            sakla.Add("IzciId");

            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (sakla.IndexOf(item.FieldName) != -1) item.Visible = false;
            }

            List<string> readonlyCol = new List<string>();
            readonlyCol.Add("Parametre");
            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (readonlyCol.IndexOf(item.FieldName) != -1)
                    item.OptionsColumn.AllowEdit = false;
            }

            _Grid.Refresh();

            (_Grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).GroupFormat = "[#image]{1} {2}";
            (_Grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsView.ShowGroupPanel = false;
            (_Grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[nameof(StokParam.Grup)].Group();
            (_Grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).ExpandAllGroups();
        }

        public void ParametreDagit()
        {
            IRepository<StokParam> stokParamRepo = new Repository<StokParam>(VelrevexDbManager.Instance.CreateNewContext());
            IQueryable<StokParam> stokParamRepoQueryable = VelrevexDbManager.Instance.GetTable<StokParam>();

            foreach (var enumValue in Enum.GetValues(typeof(StokParamTip)))
            {
                StokParam bulunan = stokParamRepoQueryable.Where(s => (int)s.Parametre == (int)(StokParamTip)enumValue).FirstOrDefault();
                if (bulunan == null)
                {
                    StokParam stk = new StokParam();
                    stk.Parametre = (StokParamTip)enumValue;
                    stk.Deger = ((StokParamTip)enumValue).GetDefaultValue();
                    stk.Kodu = enumValue.ToString();
                    stokParamRepo.Add(stk);
                }
            }

            stokParamRepo.Save();
        }

        public void TabloKolonGuncelle(VelrevexGridControl _Grid)
        {
            RepoImageGaleryLoad();
            contextTablo = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            var q = contextTablo.GetAllAttachli(s => s.Silinmis == false).Includela(new string[] { nameof(Kolon.Tablo) }).OrderByDescending(s => s.Id);
            salih = q.ToList();
            _Grid.DataSource = salih;

            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;

            _Grid.gvListe.Columns.AddVisible(nameof(Kolon.Tablo) + "." + nameof(Tablo.Ad));
            List<string> sakla = new List<string>();
            sakla.Add("_secili");
            sakla.Add(nameof(Kolon.Tipi));
            sakla.Add("Silinmis");
            sakla.Add("GuncellemeTarihi");
            sakla.Add("Id");
            sakla.Add("TabloId");
            sakla.Add("SqlKodu");
            sakla.Add(nameof(Kolon.Tablo));
            sakla.Add("_secili");
            sakla.Add("Silinmis");
            sakla.Add("GuncellemeTarihi");
            sakla.Add("Id");
            sakla.Add("Kodu");
            sakla.Add("xmin");
            sakla.Add("orj_xmin");
            sakla.Add("aktifrep");
            sakla.Add("IzciId");
            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (sakla.IndexOf(item.FieldName) != -1) item.Visible = false;
            }
            List<string> readonlyCol = new List<string>();
            readonlyCol.Add(nameof(Kolon.Tablo));
            readonlyCol.Add(nameof(Tablo.Ad));
            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (readonlyCol.IndexOf(item.FieldName) != -1)
                    item.OptionsColumn.AllowEdit = false;
            }
            _Grid.gvListe.Columns[nameof(Kolon.Ad)].Caption = "Kolon";
            _Grid.gvListe.Columns[nameof(Kolon.Tablo) + "." + nameof(Tablo.Ad)].Caption = "Tablo";
            _Grid.gvListe.Columns[nameof(Kolon.Tablo) + "." + nameof(Tablo.Ad)].VisibleIndex = 0;
            _Grid.gvListe.Columns[nameof(Kolon.Tablo) + "." + nameof(Tablo.Ad)].GroupIndex = 1;
            _Grid.gvListe.ExpandAllGroups();
            _Grid.Refresh();
        }

        public void TabloDagit()
        {
            string kucukAdi;
            IRepository<Tablo> tabloRepo = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            IRepository<Kolon> kolonRepo = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            IQueryable<Tablo> tablo = VelrevexDbManager.Instance.GetTable<Tablo>();

            //Loglama kapatıldı.
            ((VelrevexContext)tabloRepo._dbContext).NoLog = "TRUE";

            var textInfo = new CultureInfo("en-US", false).TextInfo;

            List<string> PanelHaricTabloAdiGetir = staticContext.Modeller.Keys.ToList();
            foreach (string modelAdi in PanelHaricTabloAdiGetir)
            {
                if ((modelAdi == nameof(staticContext.RezTumList))) continue;
                kucukAdi = textInfo.ToLower(modelAdi);
                Tablo getTabloId = tablo.Where(s => s.SqlAd == kucukAdi).FirstOrDefault();
                if (getTabloId != null)
                {
                    getTabloId.Ad = modelAdi;
                    getTabloId.GuncellemeTarihi = DateTime.Now;
                    tabloRepo.Update(getTabloId);
                }
                else
                {
                    Tablo eklenecek = new Tablo();
                    eklenecek.Ad = modelAdi;
                    eklenecek.SqlAd = kucukAdi;
                    eklenecek.GuncellemeTarihi = DateTime.Now;
                    tabloRepo.Add(eklenecek);
                }
            }
            tabloRepo.Save();
            tablo = VelrevexDbManager.Instance.GetTable<Tablo>();
            var x = staticContext.Modeller;
            foreach (var item in x)
            {
                string modelAdi = item.Key;
                if (modelAdi == nameof(staticContext.RezTumList)) continue;
                Type t = item.Value;
                PropertyInfo[] prp = t.GetProperties(BindingFlags.Public |
                         BindingFlags.Instance |
                         BindingFlags.NonPublic |
                         BindingFlags.FlattenHierarchy);
                Tablo getTabloId = tablo.Where(s => s.Ad == modelAdi).FirstOrDefault();
                if (getTabloId == null)
                {
                    continue;
                }
                IQueryable<Kolon> kolon = VelrevexDbManager.Instance.GetTable<Kolon>().Where(s => s.TabloId == getTabloId.Id);
                foreach (PropertyInfo pr in prp)
                {
                    if (pr.GetMethod?.ReturnType.Name.IndexOf("ICollection") != -1)
                    {
                        continue;
                    }
                    string kolonAdi = pr.Name;
                    kucukAdi = textInfo.ToLower(kolonAdi);
                    Kolon getKolonId = kolon.Where(s => s.SqlAd == kucukAdi).FirstOrDefault();
                    if (getKolonId != null)
                    {
                        getKolonId.Ad = pr.Name;
                        getKolonId.KisaAd = pr.Name;
                        if (pr.Name == "Adi" | pr.Name == "Ad" | pr.Name == "Kodu" | pr.Name == "Id") getKolonId.KisaAd = modelAdi + " " + pr.Name;
                        getKolonId.Tipi = pr.PropertyType.Name;
                        getKolonId.GuncellemeTarihi = DateTime.Now;
                        kolonRepo.Update(getKolonId);
                    }
                    else
                    {
                        Kolon eklenecek2 = new Kolon();
                        eklenecek2.TabloId = getTabloId.Id;
                        eklenecek2.Ad = pr.Name;
                        eklenecek2.SqlAd = textInfo.ToLower(pr.Name);
                        eklenecek2.KisaAd = pr.Name;
                        if (pr.Name == "Adi" | pr.Name == "Ad" | pr.Name == "Kodu" | pr.Name == "Id") eklenecek2.KisaAd = modelAdi + " " + pr.Name;
                        eklenecek2.Tipi = pr.PropertyType.Name;
                        eklenecek2.SqlSummaryType = SqlSummaryType.Max;
                        eklenecek2.GuncellemeTarihi = DateTime.Now;
                        kolonRepo.Add(eklenecek2);
                    }

                }
            }
            kolonRepo.Save();
        }

        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
        }


        #endregion
    }
}
