using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The suite's list grid: a VelrevexGridView (gvListe) bound to what Glink carries. The kind of
    /// the source (DataSourceTip) decides how VelrevexGridHandler builds the columns and the
    /// action buttons of the models the rows hold (CokInterlist).
    /// </summary>
    [ToolboxItem(true)]
    public class VelrevexGridControl : GridControl, IRenvivelList, IRenvivelListDataSoucelu
    {
        public enum satirdurumlari
        {
            EskiOrjinal,
            EskiHatali,
            EskiDegismis,
            YeniHatasiz,
            YeniHatali
        }

        /// <summary>An editable column of an UpdateEdilirViewModelLink grid and its property.</summary>
        public class proprep
        {
            public string prop;
            public DevExpress.XtraGrid.Columns.GridColumn rep;
        }

        public VelrevexGridView gvListe;
        public VelrevexGridViewInfoRegistrator reg;

        public VelrevexGridControl() : base()
        {
            gvListe = (VelrevexGridView)CreateView("VelrevexGridView");
            ViewCollection.Add(gvListe);
            MainView = gvListe;
            GrafikController = new List<IRenvivelGrafikControl>();
            GrafikAlanlar = new List<IGrafikAlan>();
            MouseClick += OnGridControlMouseClick;
            gvListe.CellValueChanged += OnUpdateSatirDegisti;
        }

        /// <summary>
        /// A changed row of an editable link is marked changed, or failed when its model's check
        /// fails (UpdateSatirlar): the bar's save prepares the changed ones and refuses failed ones.
        /// </summary>
        void OnUpdateSatirDegisti(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var model = DataSourceTip == DataSourceEnum.ViewModel ? (gvListe.GetRow(e.RowHandle) as IViewModel)?.GetAnaModel() as BaseModel : null;
            if (model == null) return;
            model.ModelValidate("");
            UpdateSatirlar[model] = model.HataVar() ? satirdurumlari.EskiHatali : satirdurumlari.EskiDegismis;
        }

        /// <summary>A right click opens the grid's menu of row actions.</summary>
        public void OnGridControlMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && puMenuGridControl.ItemLinks.Count > 0)
                puMenuGridControl.ShowPopup(MousePosition);
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            reg = new VelrevexGridViewInfoRegistrator();
            collection.Add(reg);
        }

        protected override BaseView CreateDefaultView()
        {
            return CreateView("VelrevexGridView");
        }

        #region Veri
        private LinkIlist _glink;

        /// <summary>
        /// What the grid shows: a predicate (its rows read again from the cache), an editable list link, a
        /// DataTable, a server-mode source or a list. Setting it rebinds the grid and rebuilds
        /// the columns and the action buttons.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LinkIlist Glink
        {
            get { return _glink; }
            set
            {
                _glink = value;
                if (_glink == null) return;
                mergefield = _glink.mergefield;
                cikmayacakliste = _glink.cikmayacakListe;
                DefaultIsl = _glink.defaultislem;
                RamData = null;
                UpdateEdilirViewModelLink = null;
                VelrevexDataTip = null;
                object kaynak = _glink.DataSource;
                if (kaynak is global::Velrevex.Data.RenvivelTopluListe toplu) kaynak = toplu.TopluListe;
                if (kaynak is IRenvivelPredicate pre)
                {
                    RamData = pre;
                    VelrevexDataTip = pre.GetTip();
                    DataSourceTip = DataSourceEnum.RamData;
                    kaynak = pre.GetList(this, true);
                }
                else if (kaynak is IUpdateEdilirViewModelLink link)
                {
                    UpdateEdilirViewModelLink = link;
                    DataSourceTip = DataSourceEnum.ViewModel;
                    kaynak = link.Liste;
                }
                else if (kaynak is DataTable tablo)
                {
                    DataSourceTip = DataSourceEnum.DataTable;
                }
                else if (kaynak is LinqServerModeSource sunucu)
                {
                    VelrevexDataTip = sunucu.ElementType;
                    DataSourceTip = DataSourceEnum.View;
                }
                else if (kaynak is BindingSource)
                {
                    DataSourceTip = DataSourceEnum.BindingSource;
                }
                // A list of rows that are no model (FrmFolioList's SqlFolioOrtak) names its models by
                // "<Model>Id" properties, which GetModelID reads as it does a binding list's rows.
                else if (kaynak is IBindingList || (kaynak?.GetType().IsGenericType == true && !typeof(IViewModel).IsAssignableFrom(kaynak.GetType().GetGenericArguments()[0])))
                {
                    DataSourceTip = DataSourceEnum.BindingList;
                }
                else
                {
                    DataSourceTip = DataSourceEnum.IList;
                }
                CokInterlist = ModelTipleri(kaynak);
                gvListe.Columns.Clear();
                DataSource = kaynak;
                ForceInitialize();
                reg?.GHandler?.DisTipInit();
                if (DataSourceTip == DataSourceEnum.DataTable || DataSourceTip == DataSourceEnum.BindingList || DataSourceTip == DataSourceEnum.IList)
                {
                    if (gvListe.Columns.Count == 0)
                        gvListe.PopulateColumns();
                }
            }
        }

        /// <summary>
        /// The model classes the rows carry, each with the list actions it implements (the
        /// interfaces that extend IListeIslem, as the room rack and the block rack take them): the
        /// element type of a list of models, or the model-typed properties of a row class. The form
        /// actions every record has (BaseModel's: Kapat, the logs) are no row actions.
        /// </summary>
        private Dictionary<Type, Type[]> ModelTipleri(object kaynak)
        {
            var sonuc = new Dictionary<Type, Type[]>();
            Type satir = VelrevexDataTip;
            if (satir == null && kaynak != null)
            {
                Type liste = kaynak.GetType();
                satir = liste.IsGenericType ? liste.GetGenericArguments()[0] : null;
            }
            if (satir == null && !(kaynak is DataTable)) return sonuc;
            // Rows that are no model also name models by id, as VelrevexGridView.GetModelID reads them: a
            // "<Model>Id" property, a "<model>id" or "<model>_id" column (the reservation lists' RezId, rez_id).
            IEnumerable<Type> tipler = satir != null && typeof(EnBaseModel).IsAssignableFrom(satir)
                ? new[] { satir }
                : (satir?.GetProperties().Select(p => p.PropertyType).Where(t => typeof(EnBaseModel).IsAssignableFrom(t)) ?? new Type[0])
                    .Concat(GenelStaticler.Modeller.Values.Where(m => kaynak is DataTable dt
                        ? dt.Columns.Contains(m.Name + "id") || dt.Columns.Contains(m.Name + "_id") : satir.GetProperty(m.Name + "Id") != null)).Distinct();
            foreach (Type tip in tipler)
                sonuc[tip] = tip.GetInterfaces().Where(i => i.GetInterfaces().Contains(typeof(IListeIslem))).Except(typeof(BaseModel).GetInterfaces()).ToArray();
            return sonuc;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataSourceEnum DataSourceTip { get; set; } = DataSourceEnum.IList;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRenvivelPredicate RamData { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUpdateEdilirViewModelLink UpdateEdilirViewModelLink { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type VelrevexDataTip { get; set; }
        /// <summary>Row class of a GridTopluData grid; it lists its columns (GridDataColumns).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type ListType { get; set; }
        private object _gridTopluData;
        /// <summary>
        /// A list of rows that name their own columns (IGridTopluData, e.g. a board's Bilbordlar):
        /// setting it shows the rows with the columns the row class lists (ListType).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object GridTopluData
        {
            get { return _gridTopluData; }
            set
            {
                _gridTopluData = value;
                if (value == null) return;
                ListType = value.GetType().IsGenericType ? value.GetType().GetGenericArguments()[0] : ListType;
                DataSourceTip = DataSourceEnum.GridTopluData;
                gvListe.Columns.Clear();
                DataSource = value;
                ForceInitialize();
                reg?.GHandler?.DisTipInit();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RSource { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<Type, Type[]> CokInterlist { get; set; } = new Dictionary<Type, Type[]>();
        public string mergefield;
        public List<CikmayacakListe> cikmayacakliste;
        public DIsl DefaultIsl;
        public List<proprep> proprepler = new List<proprep>();
        public Dictionary<BaseModel, satirdurumlari> UpdateSatirlar = new Dictionary<BaseModel, satirdurumlari>();
        /// <summary>The folio a folio-transfer grid moves charges to.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object TransferFolio { get; set; }
        /// <summary>The group reservation a group's list belongs to.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int GrupRezId { get; set; }
        /// <summary>While printing, the focused row is not drawn bold.</summary>
        public bool yazdirmi = false;
        #endregion

        #region Form ve yerlesim
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Velrevex.Base.Forms.BaseForm RenvivelListForm { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBaseForm ParentForm
        {
            get { return gvListe.ParentForm; }
            set { gvListe.ParentForm = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object AnaGridLayoutControl { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SplitterItem splitterItem1 { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LinkIGraph LinkIGraph { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IRenvivelGrafikControl> GrafikController { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IGrafikAlan> GrafikAlanlar { get; set; }
        /// <summary>Told the row count whenever the view's data changes.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<int> Ozet { get; set; }
        /// <summary>Runs on a double click instead of the default action button.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action DblClickAction { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<int> RefFiltreAct { get; set; }
        public int filtilkref { get; set; } = 0;
        #endregion

        #region Sag tus menusu
        /// <summary>The right-click buttons built for the rows' models.</summary>
        public List<BarLargeButtonItem> CustomMenuItems = new List<BarLargeButtonItem>();
        /// <summary>Set when the menu must be built again although it has items.</summary>
        public bool mutlakayüklepopup = false;
        public PopupMenu puMenuGridControl = new PopupMenu();
        private BarManager menuManager;

        /// <summary>Puts the right-click buttons on the grid's popup menu, the default one first.</summary>
        public void OnGenerateCustomMenu(RenvivelBarButtonItem DefButton)
        {
            if (menuManager == null)
            {
                menuManager = new BarManager();
                menuManager.Form = this;
                puMenuGridControl.Manager = menuManager;
            }
            puMenuGridControl.ClearLinks();
            if (DefButton != null)
                puMenuGridControl.AddItem(DefButton);
            foreach (var item in CustomMenuItems.Where(s => s != DefButton))
                puMenuGridControl.AddItem(item);
            mutlakayüklepopup = false;
        }
        #endregion

        #region IRenvivelList
        private string DosyaYolu(string uzanti)
        {
            string dir = Path.Combine(Path.GetTempPath(), "RenvivelExportFile");
            Directory.CreateDirectory(dir);
            string ad = Glink?.excelbaslikadi ?? Name;
            return Path.Combine(dir, ad + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + uzanti);
        }

        private void DosyaAc(string dosya)
        {
            try
            {
                Process.Start(dosya);
            }
            catch (Exception)
            {
                GenelStaticler.UserMessages.MesajVer(dosya);
            }
        }

        public void ExceleAt()
        {
            string dosya = DosyaYolu(".xlsx");
            gvListe.ExportToXlsx(dosya);
            DosyaAc(dosya);
        }

        public void ExceleAt2()
        {
            string dosya = DosyaYolu(".xls");
            gvListe.ExportToXls(dosya);
            DosyaAc(dosya);
        }

        public void PdfAt()
        {
            string dosya = DosyaYolu(".pdf");
            gvListe.ExportToPdf(dosya);
            DosyaAc(dosya);
        }

        public void RtfAt()
        {
            string dosya = DosyaYolu(".rtf");
            gvListe.ExportToRtf(dosya);
            DosyaAc(dosya);
        }

        public void Onizleme()
        {
            ShowPrintPreview();
        }

        public void PreviewAt()
        {
            ShowRibbonPrintPreview();
        }

        /// <summary>Runs the default action of the focused row, as a double click does.</summary>
        public void EditYap(object sender)
        {
            reg?.GHandler?.OnListeDoubleClick(gvListe, EventArgs.Empty);
        }

        /// <summary>
        /// Shows only the rows of one reference (0: all): the reference column of a table
        /// (onbreferans_id) or of a named list (OdaKonum.OnbReferansId), else, on a list of models
        /// or a named list of one (the rooms' "Oda"), a hidden one on the model's OnbReferansId
        /// (their lists show no ids).
        /// </summary>
        public void ReferansGoruntule(int deger)
        {
            var kolon = gvListe.Columns.FirstOrDefault(c => c.FieldName.Replace("_", "").EndsWith("OnbReferansId", StringComparison.OrdinalIgnoreCase));
            if (kolon == null && (DataSourceTip == DataSourceEnum.View || DataSourceTip == DataSourceEnum.RamData) && VelrevexDataTip.GetProperty("OnbReferansId") != null)
                kolon = gvListe.Columns.AddField((DataSourceTip == DataSourceEnum.RamData ? VelrevexDataTip.Name + "." : "") + "OnbReferansId");
            if (kolon == null) return;
            kolon.FilterInfo = deger > 0
                ? new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[" + kolon.FieldName + "] = " + deger)
                : new DevExpress.XtraGrid.Columns.ColumnFilterInfo();
        }

        /// <summary>Shows only the rows of the given companies ("3, 7"; "Hepsi": all).</summary>
        public void SirketGoruntule(string deger)
        {
            var kolon = gvListe.Columns.FirstOrDefault(c => c.FieldName == "SirketId" || c.FieldName.EndsWith(".SirketId") || c.FieldName == "Sirket.Id");
            if (kolon == null) return;
            if (string.IsNullOrEmpty(deger) || deger == "Hepsi")
                kolon.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo();
            else
                kolon.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[" + kolon.FieldName + "] In (" + deger + ")");
        }

        /// <summary>Keeps the column layout of the grid for the next opening.</summary>
        public void KolonKaydet()
        {
            GridLayoutKaydetYukleSil("Kaydet", gvListe.LayoutFileName);
        }

        /// <summary>
        /// Saves ("Kaydet"), loads ("Yukle") or deletes ("Sil") the grid's column layout; the file
        /// is the given one, else one per form and grid in the temp folder.
        /// </summary>
        public void GridLayoutKaydetYukleSil(string islem, string dosya)
        {
            if (string.IsNullOrEmpty(dosya))
            {
                string dir = Path.Combine(Path.GetTempPath(), "RenvivelGridLayout");
                Directory.CreateDirectory(dir);
                dosya = Path.Combine(dir, (FindForm()?.Name ?? "") + "_" + Name + ".xml");
            }
            switch (islem)
            {
                case "Kaydet":
                    gvListe.SaveLayoutToXml(dosya);
                    break;
                case "Yukle":
                    if (File.Exists(dosya)) gvListe.RestoreLayoutFromXml(dosya);
                    break;
                case "Sil":
                    if (File.Exists(dosya)) File.Delete(dosya);
                    break;
            }
        }

        /// <summary>An editable list can be saved when none of its models has a failed validation.</summary>
        public bool Kaydedilebilirmi()
        {
            return !UpdateSatirlar.Values.Any(s => s == satirdurumlari.EskiHatali || s == satirdurumlari.YeniHatali);
        }

        public bool degisen(EnBaseModel model)
        {
            var bm = model as BaseModel;
            satirdurumlari durum;
            if (bm == null || !UpdateSatirlar.TryGetValue(bm, out durum)) return false;
            return durum != satirdurumlari.EskiOrjinal;
        }
        #endregion
    }
}
