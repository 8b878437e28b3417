/*
 * Edits one FaturaSeri record: the entity constructor creates the model, stores it as AnaModel and
 * baseentity, builds the controls, points ViewModel at the same object and binds it. Every editor
 * writes to a FaturaSeri property through FaturaSeriBindingSource. DataYukle fills the design
 * lookup from WhitePage records, and it runs again after the lookup's Plus button opens the print
 * design editor. BasedenView has to run before DataSourceAt, or the binding source gets a null
 * ViewModel.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.Linq;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public class FaturaSeriTanim : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// This constructor builds only the controls. No model is created and DataSourceAt is not
        /// run, so nothing is bound.
        /// </summary>
        public FaturaSeriTanim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null entity fails on entity.ViewType, and the direct cast throws InvalidCastException
        /// if CreateModel returns anything but a FaturaSeri.
        /// </summary>
        public FaturaSeriTanim(LinkIViewModel entity)
        {
            // Create the model before InitializeComponent, so the form is built around a
            // FaturaSeri that already exists.
            baseentity = (FaturaSeri)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // BasedenView reads AnaModel, so this assignment is what carries the new FaturaSeri
            // into ViewModel.
            AnaModel = baseentity;
            InitializeComponent();
            // BasedenView must come before DataSourceAt, because DataSourceAt binds ViewModel,
            // which is only set here.
            BasedenView();
            DataSourceAt();
        }


        /// <summary>
        /// Delegates to the generic base helper with FaturaSeri as the type argument.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<FaturaSeri>(entity);
        }

        /// <summary>
        /// Flattens the designs of every matching WhitePage into one list for the lookup.
        /// </summary>
        public BindingList<WhitePageDizayn> DataYukle()
        {
            // A new list is built on every call, so the click handler can swap the lookup's source
            // without touching the old one.
            BindingList<WhitePageDizayn> dizaynlar = new BindingList<WhitePageDizayn>();
            // Only WhitePage records whose Modeller contains "fatura" are read, with their
            // WhitePageDizaynlar loaded too. If none match, the lookup gets an empty list.
            var whitePages = Data.ReadSrv<WhitePage>(s => s.Modeller.Contains("fatura"), new[] { "WhitePageDizaynlar" }, null).ToList();
            foreach (var item in whitePages)
            {
                foreach (var item2 in item.WhitePageDizaynlar)
                {
                    // Designs are appended page by page in read order, and duplicates are not
                    // removed, so the list holds every design of every matched page.
                    dizaynlar.Add(item2);
                }
            }

            return dizaynlar;
        }

        public override void DataSourceAt()
        {
            // This replaces the design-time type set in InitializeComponent with the live object,
            // so the bound editors now show and edit its values.
            FaturaSeriBindingSource.DataSource = ViewModel;
            WhitePageDizaynIdLookUpEdit.Properties.DataSource = DataYukle();
            // Columns must exist before the loop below hides them, so the properties are
            // initialised and the columns populated first.
            WhitePageDizaynIdLookUpEdit.Properties.ForceInitialize();
            WhitePageDizaynIdLookUpEdit.Properties.PopulateColumns();

            //wHITEpAGEDİZAYNIDLOOOKUPEDİT ÖZELLİK ATAMALARI
            WhitePageDizaynIdLookUpEdit.Properties.DisplayMember = "Adi";
            // The lookup shows Adi but writes Id into the bound WhitePageDizaynId, so picking a
            // design with Id 5 stores 5 on the FaturaSeri.
            WhitePageDizaynIdLookUpEdit.Properties.ValueMember = "Id";

            // Index 1 is the Plus button. It is the second one added in InitializeComponent, after
            // Combo, so reordering those buttons changes which one opens the editor.
            WhitePageDizaynIdLookUpEdit.Properties.Buttons[1].Click += FaturaSeriTanim_Click;

            // Hide every generated column except Adi and Id.
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in WhitePageDizaynIdLookUpEdit.Properties.Columns)
            {
                if (item.FieldName != "Adi" && item.FieldName != "Id")
                {
                    item.Visible = false;
                }
            }
            WhitePageDizaynIdLookUpEdit.Enabled = true;
        }

        /// <summary>
        /// Opens the print design editor for invoices, then reloads the design list so designs
        /// added there can be picked.
        /// </summary>
        private void FaturaSeriTanim_Click(object sender, EventArgs e)
        {
            // The editor receives one empty Fatura as sample data, stored under the key "Ornek".
            BindingList<Fatura> data = new BindingList<Fatura>();
            data.Add(new Fatura());
            string whiteparam = "Ornek";


            // vtm goes to IcFormAc directly and is also stored in param under "Ornek", so the
            // opened form can reach it either way.
            var vtm = new VaytpeycmngSettings
            {
                Adet = 1,
                RaporId = 0,
                DataSource = data,
                Islem = WhitePageIslem.Yazdir
            };

            IRenvivelParam param = new BasitParams();
            param.PutParam(whiteparam, vtm);

            // Anything IcFormAc writes back into param through ref is not read afterwards, and the
            // reload below runs once this call returns.
            EnBaseModel.IcFormAc("Vaytpeycmng", vtm, ref param);

            // Rebuild the data source rather than reuse the old list, because the list is read
            // again from the service.
            WhitePageDizaynIdLookUpEdit.Properties.DataSource = DataYukle();
            // Refresh redraws the editor so it shows the replaced list.
            WhitePageDizaynIdLookUpEdit.Refresh();
        }


        public override void BasedenView()
        {
            // ViewModel and AnaModel refer to the same object, so edits made through the binding
            // land on AnaModel.
            ViewModel = AnaModel;
        }

        /// <summary>
        /// FaturaSeriBindingSource is created with the components container, so disposing
        /// components disposes it as well.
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
        /// Each editor binds EditValue to a FaturaSeri property by name with formatting on, so
        /// renaming a model property breaks its binding silently. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so layout is computed once at the end.
        /// SeriTextEdit accepts at most 7 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaturaSeriTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForSeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.SeriTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FaturaSeriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BaslangicTarihiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForKaynak = new DevExpress.XtraLayout.LayoutControlItem();
            this.KaynakComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForOnburoFaturatipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnburoFaturatipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEdit = new DevExpress.XtraEditors.ToggleSwitch();
            this.ItemForOtomatik = new DevExpress.XtraLayout.LayoutControlItem();
            this.OtomatikToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.ItemForCiktiAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.CiktiAlCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BitisTarihiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel2 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OzellikComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForWhitePageDizaynId = new DevExpress.XtraLayout.LayoutControlItem();
            this.WhitePageDizaynIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForSeriTakip = new DevExpress.XtraLayout.LayoutControlItem();
            this.SeriTakipToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeriTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaSeriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaslangicTarihiDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaslangicTarihiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKaynak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaynakComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnburoFaturatipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnburoFaturatipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtomatik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtomatikToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiAlCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitisTarihiDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitisTarihiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OzellikComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWhitePageDizaynId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WhitePageDizaynIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSeriTakip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeriTakipToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.SeriTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OtomatikToggleSwitch);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.BaslangicTarihiDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BitisTarihiDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KaynakComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OzellikComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnburoFaturatipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.WhitePageDizaynIdLookUpEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CiktiAlCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SeriTakipToggleSwitch);
            this.velrevexDataLayoutControl1.DataSource = this.FaturaSeriBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(682, 327);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(682, 327);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 327);
            this.pcNavigation.Size = new System.Drawing.Size(682, 39);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(678, 35);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 366);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 79);
            this.dockbtn.Size = new System.Drawing.Size(682, 79);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(676, 49);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(676, 49);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.ItemForSeri,
            this.ItemForAdi,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.ItemForKaynak,
            this.ItemForOnburoFaturatipi,
            this.ItemForPasif,
            this.ItemForOtomatik,
            this.ItemForCiktiAl,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.ItemForWhitePageDizaynId,
            this.ItemForSeriTakip,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(662, 307);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AllowHtmlStringInCaption = true;
            this.emptySpaceItem3.AppearanceItemCaption.BackColor = System.Drawing.Color.Silver;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseBackColor = true;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 33);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(662, 35);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(662, 35);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(662, 35);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "Ayarlar";
            this.emptySpaceItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(201, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(461, 33);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForSeri
            // 
            this.ItemForSeri.Control = this.SeriTextEdit;
            this.ItemForSeri.Location = new System.Drawing.Point(0, 0);
            this.ItemForSeri.MinSize = new System.Drawing.Size(131, 24);
            this.ItemForSeri.Name = "ItemForSeri";
            this.ItemForSeri.Size = new System.Drawing.Size(201, 33);
            this.ItemForSeri.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSeri.Text = "Seri Kodu :";
            this.ItemForSeri.TextSize = new System.Drawing.Size(85, 13);
            // 
            // SeriTextEdit
            // 
            this.SeriTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "Seri", true));
            this.SeriTextEdit.Location = new System.Drawing.Point(109, 12);
            this.SeriTextEdit.Name = "SeriTextEdit";
            this.SeriTextEdit.Properties.MaxLength = 7;
            this.SeriTextEdit.Size = new System.Drawing.Size(100, 20);
            this.SeriTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SeriTextEdit.TabIndex = 11;
            // 
            // FaturaSeriBindingSource
            // 
            this.FaturaSeriBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.FaturaSeri);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 68);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(662, 24);
            this.ItemForAdi.Text = "Açıklama ";
            this.ItemForAdi.TextSize = new System.Drawing.Size(85, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(109, 80);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(561, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 13;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditRenvivel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem2.Name = "ItemForBaslangicNo";
            this.layoutControlItem2.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem2.Text = "Baslangic No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(85, 13);
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "BaslangicNo", true));
            this.textEditRenvivel1.Location = new System.Drawing.Point(109, 104);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Size = new System.Drawing.Size(230, 20);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 20;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.BaslangicTarihiDateEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem4.Name = "ItemForBaslangicTarihi";
            this.layoutControlItem4.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem4.Text = "Baslangic Tarihi";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(85, 13);
            // 
            // BaslangicTarihiDateEdit
            // 
            this.BaslangicTarihiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "BaslangicTarihi", true));
            this.BaslangicTarihiDateEdit.EditValue = null;
            this.BaslangicTarihiDateEdit.Location = new System.Drawing.Point(109, 128);
            this.BaslangicTarihiDateEdit.Name = "BaslangicTarihiDateEdit";
            this.BaslangicTarihiDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BaslangicTarihiDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BaslangicTarihiDateEdit.Size = new System.Drawing.Size(230, 20);
            this.BaslangicTarihiDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BaslangicTarihiDateEdit.TabIndex = 22;
            // 
            // ItemForKaynak
            // 
            this.ItemForKaynak.Control = this.KaynakComboBoxEditRenvivel;
            this.ItemForKaynak.Location = new System.Drawing.Point(0, 140);
            this.ItemForKaynak.Name = "ItemForKaynak";
            this.ItemForKaynak.Size = new System.Drawing.Size(331, 24);
            this.ItemForKaynak.Text = "Kaynak";
            this.ItemForKaynak.TextSize = new System.Drawing.Size(85, 13);
            // 
            // KaynakComboBoxEditRenvivel
            // 
            this.KaynakComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "Kaynak", true));
            this.KaynakComboBoxEditRenvivel.Location = new System.Drawing.Point(109, 152);
            this.KaynakComboBoxEditRenvivel.Name = "KaynakComboBoxEditRenvivel";
            this.KaynakComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KaynakComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KaynakComboBoxEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.KaynakComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KaynakComboBoxEditRenvivel.TabIndex = 24;
            // 
            // ItemForOnburoFaturatipi
            // 
            this.ItemForOnburoFaturatipi.Control = this.OnburoFaturatipiComboBoxEditRenvivel;
            this.ItemForOnburoFaturatipi.Location = new System.Drawing.Point(0, 164);
            this.ItemForOnburoFaturatipi.Name = "ItemForOnburoFaturatipi";
            this.ItemForOnburoFaturatipi.Size = new System.Drawing.Size(331, 24);
            this.ItemForOnburoFaturatipi.Text = "Onburo Faturatipi";
            this.ItemForOnburoFaturatipi.TextSize = new System.Drawing.Size(85, 13);
            // 
            // OnburoFaturatipiComboBoxEditRenvivel
            // 
            this.OnburoFaturatipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "OnburoFaturatipi", true));
            this.OnburoFaturatipiComboBoxEditRenvivel.Location = new System.Drawing.Point(109, 176);
            this.OnburoFaturatipiComboBoxEditRenvivel.Name = "OnburoFaturatipiComboBoxEditRenvivel";
            this.OnburoFaturatipiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnburoFaturatipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnburoFaturatipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OnburoFaturatipiComboBoxEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.OnburoFaturatipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnburoFaturatipiComboBoxEditRenvivel.TabIndex = 26;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEdit;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 188);
            this.ItemForPasif.MinSize = new System.Drawing.Size(1, 1);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(138, 24);
            this.ItemForPasif.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEdit
            // 
            this.PasifCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "Pasif", true));
            this.PasifCheckEdit.Location = new System.Drawing.Point(12, 200);
            this.PasifCheckEdit.Name = "PasifCheckEdit";
            this.PasifCheckEdit.Properties.OffText = "Aktif";
            this.PasifCheckEdit.Properties.OnText = "Pasif";
            this.PasifCheckEdit.Size = new System.Drawing.Size(134, 18);
            this.PasifCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEdit.TabIndex = 14;
            // 
            // ItemForOtomatik
            // 
            this.ItemForOtomatik.Control = this.OtomatikToggleSwitch;
            this.ItemForOtomatik.Location = new System.Drawing.Point(138, 188);
            this.ItemForOtomatik.MinSize = new System.Drawing.Size(1, 1);
            this.ItemForOtomatik.Name = "ItemForOtomatik";
            this.ItemForOtomatik.Size = new System.Drawing.Size(166, 24);
            this.ItemForOtomatik.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOtomatik.Text = "Otomatik";
            this.ItemForOtomatik.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOtomatik.TextVisible = false;
            // 
            // OtomatikToggleSwitch
            // 
            this.OtomatikToggleSwitch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "Otomatik", true));
            this.OtomatikToggleSwitch.Location = new System.Drawing.Point(150, 200);
            this.OtomatikToggleSwitch.Name = "OtomatikToggleSwitch";
            this.OtomatikToggleSwitch.Properties.OffText = "Seri Manual";
            this.OtomatikToggleSwitch.Properties.OnText = "Seri Otomatik";
            this.OtomatikToggleSwitch.Size = new System.Drawing.Size(162, 18);
            this.OtomatikToggleSwitch.StyleController = this.velrevexDataLayoutControl1;
            this.OtomatikToggleSwitch.TabIndex = 15;
            // 
            // ItemForCiktiAl
            // 
            this.ItemForCiktiAl.Control = this.CiktiAlCheckEdit;
            this.ItemForCiktiAl.Location = new System.Drawing.Point(470, 188);
            this.ItemForCiktiAl.MinSize = new System.Drawing.Size(78, 24);
            this.ItemForCiktiAl.Name = "ItemForCiktiAl";
            this.ItemForCiktiAl.Size = new System.Drawing.Size(192, 24);
            this.ItemForCiktiAl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForCiktiAl.Text = "Cikti Al";
            this.ItemForCiktiAl.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCiktiAl.TextVisible = false;
            // 
            // CiktiAlCheckEdit
            // 
            this.CiktiAlCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "CiktiAl", true));
            this.CiktiAlCheckEdit.Location = new System.Drawing.Point(482, 200);
            this.CiktiAlCheckEdit.Name = "CiktiAlCheckEdit";
            this.CiktiAlCheckEdit.Properties.Caption = "Çıktı Al";
            this.CiktiAlCheckEdit.Size = new System.Drawing.Size(188, 20);
            this.CiktiAlCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CiktiAlCheckEdit.TabIndex = 30;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BitisTarihiDateEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(331, 116);
            this.layoutControlItem5.Name = "ItemForBitisTarihi";
            this.layoutControlItem5.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem5.Text = "Bitis Tarihi";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(85, 13);
            // 
            // BitisTarihiDateEdit
            // 
            this.BitisTarihiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "BitisTarihi", true));
            this.BitisTarihiDateEdit.EditValue = null;
            this.BitisTarihiDateEdit.Location = new System.Drawing.Point(440, 128);
            this.BitisTarihiDateEdit.Name = "BitisTarihiDateEdit";
            this.BitisTarihiDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BitisTarihiDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BitisTarihiDateEdit.Size = new System.Drawing.Size(230, 20);
            this.BitisTarihiDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BitisTarihiDateEdit.TabIndex = 23;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditRenvivel2;
            this.layoutControlItem3.Location = new System.Drawing.Point(331, 92);
            this.layoutControlItem3.Name = "ItemForBitisNo";
            this.layoutControlItem3.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem3.Text = "Bitis No";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(85, 13);
            // 
            // textEditRenvivel2
            // 
            this.textEditRenvivel2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "BitisNo", true));
            this.textEditRenvivel2.Location = new System.Drawing.Point(440, 104);
            this.textEditRenvivel2.Name = "textEditRenvivel2";
            this.textEditRenvivel2.Size = new System.Drawing.Size(230, 20);
            this.textEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel2.TabIndex = 21;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.OzellikComboBoxEditRenvivel;
            this.layoutControlItem6.Location = new System.Drawing.Point(331, 140);
            this.layoutControlItem6.Name = "ItemForOzellik";
            this.layoutControlItem6.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem6.Text = "Ozellik";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(85, 13);
            // 
            // OzellikComboBoxEditRenvivel
            // 
            this.OzellikComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "Ozellik", true));
            this.OzellikComboBoxEditRenvivel.Location = new System.Drawing.Point(440, 152);
            this.OzellikComboBoxEditRenvivel.Name = "OzellikComboBoxEditRenvivel";
            this.OzellikComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OzellikComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OzellikComboBoxEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.OzellikComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OzellikComboBoxEditRenvivel.TabIndex = 25;
            // 
            // ItemForWhitePageDizaynId
            // 
            this.ItemForWhitePageDizaynId.Control = this.WhitePageDizaynIdLookUpEdit;
            this.ItemForWhitePageDizaynId.Location = new System.Drawing.Point(331, 164);
            this.ItemForWhitePageDizaynId.Name = "ItemForWhitePageDizaynId";
            this.ItemForWhitePageDizaynId.Size = new System.Drawing.Size(331, 24);
            this.ItemForWhitePageDizaynId.Text = "Fatura Dizaynı :";
            this.ItemForWhitePageDizaynId.TextSize = new System.Drawing.Size(85, 13);
            // 
            // WhitePageDizaynIdLookUpEdit
            // 
            this.WhitePageDizaynIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "WhitePageDizaynId", true));
            this.WhitePageDizaynIdLookUpEdit.Location = new System.Drawing.Point(440, 176);
            this.WhitePageDizaynIdLookUpEdit.Name = "WhitePageDizaynIdLookUpEdit";
            this.WhitePageDizaynIdLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WhitePageDizaynIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.WhitePageDizaynIdLookUpEdit.Size = new System.Drawing.Size(230, 20);
            this.WhitePageDizaynIdLookUpEdit.StyleController = this.velrevexDataLayoutControl1;
            this.WhitePageDizaynIdLookUpEdit.TabIndex = 29;
            // 
            // ItemForSeriTakip
            // 
            this.ItemForSeriTakip.Control = this.SeriTakipToggleSwitch;
            this.ItemForSeriTakip.Location = new System.Drawing.Point(304, 188);
            this.ItemForSeriTakip.MinSize = new System.Drawing.Size(74, 22);
            this.ItemForSeriTakip.Name = "ItemForSeriTakip";
            this.ItemForSeriTakip.Size = new System.Drawing.Size(166, 24);
            this.ItemForSeriTakip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSeriTakip.Text = "Seri Takip";
            this.ItemForSeriTakip.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSeriTakip.TextVisible = false;
            // 
            // SeriTakipToggleSwitch
            // 
            this.SeriTakipToggleSwitch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.FaturaSeriBindingSource, "SeriTakip", true));
            this.SeriTakipToggleSwitch.Location = new System.Drawing.Point(316, 200);
            this.SeriTakipToggleSwitch.Name = "SeriTakipToggleSwitch";
            this.SeriTakipToggleSwitch.Properties.OffText = "Seri Takibi Yok";
            this.SeriTakipToggleSwitch.Properties.OnText = "Seri Takibi Var";
            this.SeriTakipToggleSwitch.Size = new System.Drawing.Size(162, 18);
            this.SeriTakipToggleSwitch.StyleController = this.velrevexDataLayoutControl1;
            this.SeriTakipToggleSwitch.TabIndex = 31;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 212);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(662, 95);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FaturaSeriTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 445);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FaturaSeriTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaturaSeriTanim";
            this.Text = "FaturaSeri Kodu Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeriTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaSeriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaslangicTarihiDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaslangicTarihiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKaynak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaynakComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnburoFaturatipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnburoFaturatipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtomatik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtomatikToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiAlCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitisTarihiDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitisTarihiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OzellikComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWhitePageDizaynId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WhitePageDizaynIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSeriTakip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeriTakipToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by every editor binding and by the layout control's DataSource, so changing its
        /// DataSource rebinds the whole form at once.
        /// </summary>
        private System.Windows.Forms.BindingSource FaturaSeriBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit SeriTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSeri;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraEditors.ToggleSwitch OtomatikToggleSwitch;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOtomatik;
        /// <summary>
        /// Despite its name this is a ToggleSwitch bound to Pasif, showing "Aktif" when off and
        /// "Pasif" when on.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch PasifCheckEdit;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel1;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel2;
        private DevExpress.XtraEditors.DateEdit BaslangicTarihiDateEdit;
        private DevExpress.XtraEditors.DateEdit BitisTarihiDateEdit;
        private Velrevex.Base.Components.ComboBoxEditRenvivel KaynakComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel OzellikComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKaynak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.ComboBoxEditRenvivel OnburoFaturatipiComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnburoFaturatipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWhitePageDizaynId;
        /// <summary>
        /// AllowNullInput lets the user clear the choice, which leaves WhitePageDizaynId without a
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit WhitePageDizaynIdLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit CiktiAlCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCiktiAl;
        private DevExpress.XtraEditors.ToggleSwitch SeriTakipToggleSwitch;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSeriTakip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Filled in InitializeComponent, which both constructors call, and checked for null in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
