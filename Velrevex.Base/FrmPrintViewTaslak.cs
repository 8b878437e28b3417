/*
 * Edits a print template record: its name, a landscape flag, a font family and size, and a grid of
 * its column definitions. BasedenView takes AnaModel, corrects its font values, puts them into the
 * unbound font controls and stores the model as ViewModel. DataSourceAt then binds ViewModel to
 * the binding source and shapes the column grid. OnKaydet copies the font controls back into the
 * model, runs the base save and closes the form. The explicit interface members pass through to
 * the matching Form members.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base
{
    public class FrmPrintViewTaslak : BaseTanimFormOzel, IRenvivelListForm, IBaseForm
    {


        /// <summary>
        /// Builds the controls only; unlike the other constructor, it sets no entity and does not
        /// call AsenkronOku.
        /// </summary>
        public FrmPrintViewTaslak()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Reports CiktiTaslak, the same type that BasedenView and OnKaydet cast AnaModel and
        /// ViewModel to.
        /// </summary>
        protected override Type GetEntityType() => typeof(CiktiTaslak);
        public FrmPrintViewTaslak(LinkIViewModel entity)
        {

            // The entity is set before AsenkronOku runs, and both happen before the designer
            // controls are created.
            this.entity = entity;
            AsenkronOku();
            InitializeComponent();
        }
        /// <summary>
        /// Assigning ViewModel refreshes every designer binding on ciktiTaslakBindingSource,
        /// including the column grid, whose DataSource is bound to the model's CiktiTaslakKolonlar.
        /// </summary>
        public override void DataSourceAt()
        {
            ciktiTaslakBindingSource.DataSource = ViewModel;
            // Runs after the binding source gets its data, so the grid has columns to configure.
            GridAyarla();

        }
        public void GridAyarla()
        {
            // Any exception, including a missing column name, is swallowed and leaves the rest of
            // the setup undone.
            try
            {


                // Editing is switched on for the whole view, so columns can be edited unless
                // AllowEdit is turned off for them in the loop below.
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.OptionsBehavior.Editable = true;

                // PopulateColumns rebuilds the columns from the bound list, so widths and sorting
                // must be set after it.
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.PopulateColumns();
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.OptionsView.ColumnAutoWidth = true;
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.OptionsView.ShowGroupPanel = false;
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns["Id"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns["Id"].VisibleIndex = 0;
                // For example, if the Uzunluk column is absent, Id and Sira get their widths but
                // the loop never runs, so every populated column stays visible.
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns["Id"].Width = 30;
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns["Sira"].Width = 30;
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns["Uzunluk"].Width = 30;
                CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns["Gizli"].Width = 30;

                // Every column is hidden first and then only six are shown. KolonKodu and
                // KolonBaslik are read-only; Id, Sira, Uzunluk and Gizli stay editable.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in CiktiTaslakKolonlarVelrevexGridControl.gvListe.Columns)
                {
                    item.Visible = false;

                    switch (item.FieldName)
                    {
                        case "KolonKodu":
                        case "KolonBaslik":
                            item.Visible = true;
                            item.OptionsColumn.AllowEdit = false;

                            break;
                        case "Id":
                        case "Sira":
                        case "Uzunluk":
                        case "Gizli":
                            item.Visible = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {

            }

        }
        public override void BasedenView()
        {
            // Normalizes the stored font before it is shown. For example, 0 becomes 12, 5 becomes
            // 8, and 150 becomes 8, not 100. Values from 8 to 100 are kept.
            CiktiTaslak ciktiTaslak = (CiktiTaslak)AnaModel;
            if (ciktiTaslak.FontSize == 0)
                ciktiTaslak.FontSize = 12;
            if (ciktiTaslak.FontSize < 8)
                ciktiTaslak.FontSize = 8;
            if (ciktiTaslak.FontSize > 100)
                ciktiTaslak.FontSize = 8;

            // Only an empty string is replaced. A null family passes through unchanged.
            if (ciktiTaslak.FontFamily == "")
                ciktiTaslak.FontFamily = "Tahoma";

            // The spinner's range is 6 to 24. NumericUpDown throws ArgumentOutOfRangeException
            // when Value is set outside its range.
            numericUpDown1.Value = Math.Min(numericUpDown1.Maximum, Convert.ToDecimal(ciktiTaslak.FontSize));
            fontEdit1.Text = ciktiTaslak.FontFamily;
            // Assigned after normalizing, so the bound controls show the corrected values.
            ViewModel = ciktiTaslak;
        }
        /// <summary>
        /// fontEdit1 and numericUpDown1 have no data binding, so their values are copied into the
        /// model here, before base.OnKaydet saves it. The form closes after the save call returns.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            // This is the object BasedenView assigned to ViewModel after correcting its font
            // values.
            var ciktiTaslak = (CiktiTaslak)ViewModel;
            // The decimal goes through a string using the current culture for both ToString and
            // Parse, so 8.25 stays 8.25 under either decimal separator.
            ciktiTaslak.FontSize = float.Parse(numericUpDown1.Value.ToString());
            if (ciktiTaslak.FontSize > 100)
                ciktiTaslak.FontSize = 8;

            // The editor's text is written as is. If it is cleared with the Delete button, the
            // saved family is empty, and the next BasedenView turns it into Tahoma.
            ciktiTaslak.FontFamily = fontEdit1.Text;
            base.OnKaydet(sender, e);
            // Runs only if base.OnKaydet returns normally; if it throws, the form stays open.
            Close();
        }

        public string Gelentip { get; set; }

        public string Gelenparam { get; set; }

        #region Designer


        /// <summary>
        /// Owns ciktiTaslakBindingSource, which is created with this container in
        /// InitializeComponent.
        /// </summary>
        private IContainer components = null;



        /// <summary>
        /// Disposing the container also disposes the binding source before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintViewTaslak));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTaslakAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaslakAdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ciktiTaslakBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForLandscape = new DevExpress.XtraLayout.LayoutControlItem();
            this.LandscapeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForCiktiTaslakKolonlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.CiktiTaslakKolonlarVelrevexGridControl = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.fontEdit1 = new DevExpress.XtraEditors.FontEdit();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ItemForKullaniciId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForCiktiKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.CiktiKoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFontFamily = new DevExpress.XtraLayout.LayoutControlItem();
            this.FontFamilyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.FontSizeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaslakAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaslakAdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciktiTaslakBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLandscape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandscapeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiTaslakKolonlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiTaslakKolonlarVelrevexGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiKoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFontFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontFamilyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.numericUpDown1);
            this.velrevexDataLayoutControl1.Controls.Add(this.fontEdit1);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CiktiKoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.TaslakAdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.LandscapeCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.FontFamilyTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.FontSizeTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CiktiTaslakKolonlarVelrevexGridControl);
            this.velrevexDataLayoutControl1.DataSource = this.ciktiTaslakBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKullaniciId,
            this.ItemForCiktiKodu,
            this.ItemForFontFamily,
            this.ItemForFontSize});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(516, 502);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 502);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 502);
            this.pcNavigation.Size = new System.Drawing.Size(516, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(512, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 533);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(516, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(510, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(510, 53);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.dataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(516, 616);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(516, 616);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTaslakAdi,
            this.ItemForLandscape,
            this.ItemForCiktiTaslakKolonlar,
            this.layoutControlItem1,
            this.simpleLabelItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(496, 482);
            // 
            // ItemForTaslakAdi
            // 
            this.ItemForTaslakAdi.Control = this.TaslakAdiTextEdit;
            this.ItemForTaslakAdi.Location = new System.Drawing.Point(0, 0);
            this.ItemForTaslakAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForTaslakAdi.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForTaslakAdi.Name = "ItemForTaslakAdi";
            this.ItemForTaslakAdi.Size = new System.Drawing.Size(496, 24);
            this.ItemForTaslakAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTaslakAdi.Text = "Taslak Adi";
            this.ItemForTaslakAdi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForTaslakAdi.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForTaslakAdi.TextToControlDistance = 5;
            // 
            // TaslakAdiTextEdit
            // 
            this.TaslakAdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ciktiTaslakBindingSource, "TaslakAdi", true));
            this.TaslakAdiTextEdit.Location = new System.Drawing.Point(77, 12);
            this.TaslakAdiTextEdit.Name = "TaslakAdiTextEdit";
            this.TaslakAdiTextEdit.Size = new System.Drawing.Size(181, 20);
            this.TaslakAdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.TaslakAdiTextEdit.TabIndex = 6;
            // 
            // ciktiTaslakBindingSource
            // 
            this.ciktiTaslakBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.CiktiTaslak);
            // 
            // ItemForLandscape
            // 
            this.ItemForLandscape.Control = this.LandscapeCheckEdit;
            this.ItemForLandscape.Location = new System.Drawing.Point(70, 24);
            this.ItemForLandscape.Name = "ItemForLandscape";
            this.ItemForLandscape.Size = new System.Drawing.Size(426, 24);
            this.ItemForLandscape.Text = "Landscape";
            this.ItemForLandscape.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForLandscape.TextVisible = false;
            // 
            // LandscapeCheckEdit
            // 
            this.LandscapeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ciktiTaslakBindingSource, "Landscape", true));
            this.LandscapeCheckEdit.Location = new System.Drawing.Point(82, 36);
            this.LandscapeCheckEdit.Name = "LandscapeCheckEdit";
            this.LandscapeCheckEdit.Properties.Caption = "";
            this.LandscapeCheckEdit.Size = new System.Drawing.Size(422, 20);
            this.LandscapeCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.LandscapeCheckEdit.TabIndex = 7;
            // 
            // ItemForCiktiTaslakKolonlar
            // 
            this.ItemForCiktiTaslakKolonlar.Control = this.CiktiTaslakKolonlarVelrevexGridControl;
            this.ItemForCiktiTaslakKolonlar.Location = new System.Drawing.Point(0, 96);
            this.ItemForCiktiTaslakKolonlar.Name = "ItemForCiktiTaslakKolonlar";
            this.ItemForCiktiTaslakKolonlar.Size = new System.Drawing.Size(496, 386);
            this.ItemForCiktiTaslakKolonlar.StartNewLine = true;
            this.ItemForCiktiTaslakKolonlar.Text = "Cikti Taslak Kolonlar";
            this.ItemForCiktiTaslakKolonlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCiktiTaslakKolonlar.TextVisible = false;
            // 
            // CiktiTaslakKolonlarVelrevexGridControl
            // 
            this.CiktiTaslakKolonlarVelrevexGridControl.AnaGridLayoutControl = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.RenvivelListForm = this;
            this.CiktiTaslakKolonlarVelrevexGridControl.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.ciktiTaslakBindingSource, "CiktiTaslakKolonlar", true));
            this.CiktiTaslakKolonlarVelrevexGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.CiktiTaslakKolonlarVelrevexGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.CiktiTaslakKolonlarVelrevexGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.CiktiTaslakKolonlarVelrevexGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.CiktiTaslakKolonlarVelrevexGridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.CiktiTaslakKolonlarVelrevexGridControl.Glink = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.GridTopluData = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.LinkIGraph = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.Location = new System.Drawing.Point(12, 108);
            this.CiktiTaslakKolonlarVelrevexGridControl.Name = "CiktiTaslakKolonlarVelrevexGridControl";
            this.CiktiTaslakKolonlarVelrevexGridControl.Ozet = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.RSource = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.Size = new System.Drawing.Size(492, 382);
            this.CiktiTaslakKolonlarVelrevexGridControl.splitterItem1 = null;
            this.CiktiTaslakKolonlarVelrevexGridControl.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.fontEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(496, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Font";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // fontEdit1
            // 
            this.fontEdit1.Location = new System.Drawing.Point(77, 60);
            this.fontEdit1.Name = "fontEdit1";
            this.fontEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.fontEdit1.Size = new System.Drawing.Size(181, 20);
            this.fontEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.fontEdit1.TabIndex = 10;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 24);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(70, 24);
            this.simpleLabelItem1.Text = "Yatay";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.numericUpDown1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(89, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(496, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Size ";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(77, 84);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(51, 21);
            this.numericUpDown1.TabIndex = 11;
            this.numericUpDown1.Value = new decimal(new int[] {
            825,
            0,
            0,
            131072});
            // 
            // ItemForKullaniciId
            // 
            this.ItemForKullaniciId.Control = this.KullaniciIdLookUpEditRenvivel;
            this.ItemForKullaniciId.Location = new System.Drawing.Point(0, 0);
            this.ItemForKullaniciId.Name = "ItemForKullaniciId";
            this.ItemForKullaniciId.Size = new System.Drawing.Size(705, 24);
            this.ItemForKullaniciId.Text = "Kullanici Id";
            this.ItemForKullaniciId.TextSize = new System.Drawing.Size(55, 13);
            // 
            // KullaniciIdLookUpEditRenvivel
            // 
            this.KullaniciIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ciktiTaslakBindingSource, "KullaniciId", true));
            this.KullaniciIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.KullaniciIdLookUpEditRenvivel.Location = new System.Drawing.Point(71, 12);
            this.KullaniciIdLookUpEditRenvivel.Name = "KullaniciIdLookUpEditRenvivel";
            this.KullaniciIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.KullaniciIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.KullaniciIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.KullaniciIdLookUpEditRenvivel.Size = new System.Drawing.Size(642, 20);
            this.KullaniciIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // ItemForCiktiKodu
            // 
            this.ItemForCiktiKodu.Control = this.CiktiKoduTextEdit;
            this.ItemForCiktiKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForCiktiKodu.Name = "ItemForCiktiKodu";
            this.ItemForCiktiKodu.Size = new System.Drawing.Size(705, 48);
            this.ItemForCiktiKodu.Text = "Cikti Kodu";
            this.ItemForCiktiKodu.TextSize = new System.Drawing.Size(55, 13);
            // 
            // CiktiKoduTextEdit
            // 
            this.CiktiKoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ciktiTaslakBindingSource, "CiktiKodu", true));
            this.CiktiKoduTextEdit.Location = new System.Drawing.Point(71, 36);
            this.CiktiKoduTextEdit.Name = "CiktiKoduTextEdit";
            this.CiktiKoduTextEdit.Size = new System.Drawing.Size(642, 20);
            this.CiktiKoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CiktiKoduTextEdit.TabIndex = 5;
            // 
            // ItemForFontFamily
            // 
            this.ItemForFontFamily.Control = this.FontFamilyTextEdit;
            this.ItemForFontFamily.Location = new System.Drawing.Point(0, 95);
            this.ItemForFontFamily.Name = "ItemForFontFamily";
            this.ItemForFontFamily.Size = new System.Drawing.Size(705, 24);
            this.ItemForFontFamily.Text = "Font Family";
            this.ItemForFontFamily.TextSize = new System.Drawing.Size(55, 13);
            // 
            // FontFamilyTextEdit
            // 
            this.FontFamilyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ciktiTaslakBindingSource, "FontFamily", true));
            this.FontFamilyTextEdit.Location = new System.Drawing.Point(71, 107);
            this.FontFamilyTextEdit.Name = "FontFamilyTextEdit";
            this.FontFamilyTextEdit.Size = new System.Drawing.Size(642, 20);
            this.FontFamilyTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.FontFamilyTextEdit.TabIndex = 8;
            // 
            // ItemForFontSize
            // 
            this.ItemForFontSize.Control = this.FontSizeTextEdit;
            this.ItemForFontSize.Location = new System.Drawing.Point(0, 95);
            this.ItemForFontSize.Name = "ItemForFontSize";
            this.ItemForFontSize.Size = new System.Drawing.Size(705, 48);
            this.ItemForFontSize.Text = "Font Size";
            this.ItemForFontSize.TextSize = new System.Drawing.Size(55, 13);
            // 
            // FontSizeTextEdit
            // 
            this.FontSizeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ciktiTaslakBindingSource, "FontSize", true));
            this.FontSizeTextEdit.Location = new System.Drawing.Point(71, 131);
            this.FontSizeTextEdit.Name = "FontSizeTextEdit";
            this.FontSizeTextEdit.Size = new System.Drawing.Size(642, 20);
            this.FontSizeTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.FontSizeTextEdit.TabIndex = 9;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(100, 200);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // FrmPrintViewTaslak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 616);
            this.Controls.Add(this.dataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPrintViewTaslak.IconOptions.Icon")));
            this.Name = "FrmPrintViewTaslak";
            this.Text = "Print View Taslak";
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaslakAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaslakAdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciktiTaslakBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLandscape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandscapeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiTaslakKolonlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiTaslakKolonlarVelrevexGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiKoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFontFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontFamilyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Interface Uygulamaları

        /// <summary>
        /// Both Show members and the IBaseForm members below pass straight through to the Form's
        /// own members, so calls made through either interface act on this same window.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            Show();
        }

        void IBaseForm.Show()
        {
            Show();
        }

        Point IBaseForm.Location
        {
            get => Location;
            set => Location = value;
        }

        object IBaseForm.Tag
        {
            get => Tag;
            set => Tag = value;
        }


        bool IBaseForm.ShowInTaskbar
        {
            get => ShowInTaskbar;
            set => ShowInTaskbar = value;
        }

        bool IBaseForm.Visible
        {
            get => Visible;
            set => Visible = value;
        }

        void IBaseForm.BringToFront()
        {
            BringToFront();
        }

        #endregion



        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Components.VelrevexGridControl velrevexGridControl1;
        private Components.LookUpEditRenvivel KullaniciIdLookUpEditRenvivel;
        /// <summary>
        /// The designer sets only the CiktiTaslak type here, so the bound editors know their
        /// fields. DataSourceAt replaces it with the real ViewModel instance.
        /// </summary>
        private BindingSource ciktiTaslakBindingSource;
        private TextEdit CiktiKoduTextEdit;
        private TextEdit TaslakAdiTextEdit;
        private CheckEdit LandscapeCheckEdit;
        private TextEdit FontFamilyTextEdit;
        /// <summary>
        /// Bound to FontSize, but its layout item is in HiddenItems, so the user edits the size
        /// through numericUpDown1 instead.
        /// </summary>
        private TextEdit FontSizeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCiktiKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaslakAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLandscape;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFontFamily;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFontSize;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCiktiTaslakKolonlar;
        private Components.VelrevexGridControl CiktiTaslakKolonlarVelrevexGridControl;
        /// <summary>
        /// Has no binding. BasedenView fills it from FontFamily and OnKaydet copies it back.
        /// </summary>
        private FontEdit fontEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        /// <summary>
        /// Has no binding. Its 6 to 24 range limits every size that OnKaydet can save.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
