/*
 * Edits one OdaKonum room-location record in a form whose editors are all bound through a single
 * BindingSource. The entity-taking constructor builds the model, stores it as AnaModel, and then
 * calls BasedenView to make it the ViewModel. It then calls DataSourceAt to point the binding
 * source at that object. On save, a location that already has an Id copies its name and code onto
 * the pricing-location record with the same Id and writes it, and then the base save runs.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    /// <summary>
    /// velrevexDataLayoutControl1, layoutControlGroup1, pcNavigation, ListeNavigator, panel1,
    /// dockbtn and funcButon1 are not declared in this class, so they come from BaseTanimFormOzel;
    /// InitializeComponent only adjusts them.
    /// </summary>
    public class KonumTanim : BaseTanimFormOzel, IEditForm
    {
        private Base.Components.TextEditRenvivel Max_PaxTextEditRenvivel;
        /// <summary>
        /// Eleven editors bind EditValue to the same-named OdaKonum property with formatting
        /// enabled, and the layout control uses it as its DataSource, so changing its DataSource
        /// rebinds them all at once.
        /// </summary>
        private BindingSource odaKonumBindingSource;
        private Base.Components.TextEditRenvivel Max_Pax_ChiTextEditRenvivel;
        private Base.Components.TextEditRenvivel Max_Pax_Chi_BebTextEditRenvivel;
        private Base.Components.TextEditRenvivel Max_ChiTextEditRenvivel;
        private Base.Components.TextEditRenvivel Max_BebTextEditRenvivel;
        private Base.Components.CheckEditRenvivel Web_Satis_VarCheckEditRenvivel;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        /// <summary>
        /// A borderless wrapper placed inside the inherited layoutControlGroup1;
        /// layoutControlGroup3 within it holds all eleven layout items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMax_Pax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMax_Pax_Chi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMax_Pax_Chi_Beb;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMax_Chi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMax_Beb;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWeb_Satis_Var;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Accepts null input and shows its NullText placeholder while no reference is chosen.
        /// </summary>
        private Base.Components.LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        private Base.Components.TextEditRenvivel Max_KapasiteTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMax_Kapasite;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public KonumTanim()
        {
            // Only the designer setup runs here, so the binding source keeps its design-time type
            // source and no model is bound.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor which creates the model of the given entity and binds it to the form for editing
        /// </summary>
        /// <param name="entity">LinkIViewModel which to be edited in this form</param>
        public KonumTanim(LinkIViewModel entity)
        {
            // The model is created and assigned before InitializeComponent and the binding, so
            // BasedenView and DataSourceAt find AnaModel already set; the parameterless
            // constructor leaves it unset.
            baseentity = (OdaKonum)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            // BasedenView must come before DataSourceAt, because DataSourceAt binds ViewModel,
            // which BasedenView fills from AnaModel.
            BasedenView();
            DataSourceAt();
        }

        // BINDING OF THE TABLE WITH THE FORM       
        public override void DataSourceAt()
        {
            // Replaces the design-time type source with the live model, so every bound editor now
            // reads and writes this instance.
            odaKonumBindingSource.DataSource = this.ViewModel;
        }

        // DATABASE TABLE READING        
        public override void baseentityoku(LinkIViewModel entity)
        {
            // Reading is handed to the base generic helper with OdaKonum as the entity type.
            this.baseentityoku2<OdaKonum>(entity);
        }

        // DATABASE SAVE       
        public override void OnKaydet(object sender, EventArgs e)
        {
            // Passed by ref to IKaydetRun, so that call may fill or replace it; it is not read
            // again here.
            IRenvivelParam param = new BasitParams();
            OdaKonum PageEntityIn = AnaModel as OdaKonum;
            // Only existing locations (Id above zero) are copied; a new location is saved by the
            // base alone, and the database makes its pricing record (db/63).
            if (PageEntityIn.Id > 0)
            {
                // The pricing-location record is looked up by the same Id as this location, so the
                // two share their key.
                FiyatKonum konum = Velrevex.Interface.Data.ReadWrite<FiyatKonum>(s => s.Id == PageEntityIn.Id).DataList.FirstOrDefault();
                // Only the name and code are mirrored; the capacity limits, flags and reference
                // stay on the location alone.
                konum.Adi = PageEntityIn.Adi;
                konum.Kodu = PageEntityIn.Kodu;
                // The pricing record is written before base.OnKaydet, so its name and code are
                // updated even if saving the location afterwards fails.
                konum.IKaydetRun(ref param);
            }
            // Runs for both new and existing locations, so both are stored through the same base
            // path.
            base.OnKaydet(sender, e);
        }

        public override void BasedenView()
        {
            // ViewModel and AnaModel then refer to the same object, so edits made through the
            // binding are what OnKaydet reads from AnaModel.
            ViewModel = AnaModel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is set only in InitializeComponent, and when disposing is false no
            // managed members are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case, after the container is released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonumTanim));
            this.odaKonumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMax_Pax = new DevExpress.XtraLayout.LayoutControlItem();
            this.Max_PaxTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForWeb_Satis_Var = new DevExpress.XtraLayout.LayoutControlItem();
            this.Web_Satis_VarCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForMax_Pax_Chi = new DevExpress.XtraLayout.LayoutControlItem();
            this.Max_Pax_ChiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMax_Chi = new DevExpress.XtraLayout.LayoutControlItem();
            this.Max_ChiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMax_Beb = new DevExpress.XtraLayout.LayoutControlItem();
            this.Max_BebTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMax_Pax_Chi_Beb = new DevExpress.XtraLayout.LayoutControlItem();
            this.Max_Pax_Chi_BebTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMax_Kapasite = new DevExpress.XtraLayout.LayoutControlItem();
            this.Max_KapasiteTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odaKonumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Pax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_PaxTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeb_Satis_Var)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Web_Satis_VarCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Pax_Chi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_Pax_ChiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Chi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_ChiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Beb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_BebTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Pax_Chi_Beb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_Pax_Chi_BebTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Kapasite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_KapasiteTextEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.Max_PaxTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Max_Pax_ChiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Max_Pax_Chi_BebTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Max_ChiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Max_BebTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Web_Satis_VarCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Max_KapasiteTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.odaKonumBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(720, 426);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(720, 426);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 426);
            this.pcNavigation.Size = new System.Drawing.Size(720, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(716, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 457);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(720, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(714, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(714, 53);
            // 
            // odaKonumBindingSource
            // 
            this.odaKonumBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.OdaKonum);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(720, 426);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForMax_Pax,
            this.ItemForWeb_Satis_Var,
            this.ItemForPasif,
            this.ItemForMax_Pax_Chi,
            this.ItemForMax_Chi,
            this.ItemForMax_Beb,
            this.ItemForMax_Pax_Chi_Beb,
            this.ItemForOnbReferansId,
            this.ItemForMax_Kapasite});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(720, 426);
            this.layoutControlGroup3.Text = "Konum Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(147, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(696, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(89, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(115, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(42, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(696, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(89, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(115, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(195, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForMax_Pax
            // 
            this.ItemForMax_Pax.Control = this.Max_PaxTextEditRenvivel;
            this.ItemForMax_Pax.Location = new System.Drawing.Point(0, 48);
            this.ItemForMax_Pax.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Pax.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForMax_Pax.Name = "ItemForMax_Pax";
            this.ItemForMax_Pax.Size = new System.Drawing.Size(150, 24);
            this.ItemForMax_Pax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Pax.Text = "Max_Pax";
            this.ItemForMax_Pax.TextSize = new System.Drawing.Size(89, 13);
            // 
            // Max_PaxTextEditRenvivel
            // 
            this.Max_PaxTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Pax", true));
            this.Max_PaxTextEditRenvivel.Location = new System.Drawing.Point(115, 83);
            this.Max_PaxTextEditRenvivel.Name = "Max_PaxTextEditRenvivel";
            this.Max_PaxTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.Max_PaxTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_PaxTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForWeb_Satis_Var
            // 
            this.ItemForWeb_Satis_Var.Control = this.Web_Satis_VarCheckEditRenvivel;
            this.ItemForWeb_Satis_Var.Location = new System.Drawing.Point(0, 144);
            this.ItemForWeb_Satis_Var.Name = "ItemForWeb_Satis_Var";
            this.ItemForWeb_Satis_Var.Size = new System.Drawing.Size(696, 24);
            this.ItemForWeb_Satis_Var.Text = "Web_Satis_Var";
            this.ItemForWeb_Satis_Var.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForWeb_Satis_Var.TextVisible = false;
            // 
            // Web_Satis_VarCheckEditRenvivel
            // 
            this.Web_Satis_VarCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Web_Satis_Var", true));
            this.Web_Satis_VarCheckEditRenvivel.Location = new System.Drawing.Point(14, 179);
            this.Web_Satis_VarCheckEditRenvivel.Name = "Web_Satis_VarCheckEditRenvivel";
            this.Web_Satis_VarCheckEditRenvivel.Properties.Caption = "Web Satisi Var";
            this.Web_Satis_VarCheckEditRenvivel.Size = new System.Drawing.Size(692, 20);
            this.Web_Satis_VarCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Web_Satis_VarCheckEditRenvivel.TabIndex = 7;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 168);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(696, 213);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(14, 203);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(692, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 8;
            // 
            // ItemForMax_Pax_Chi
            // 
            this.ItemForMax_Pax_Chi.Control = this.Max_Pax_ChiTextEditRenvivel;
            this.ItemForMax_Pax_Chi.Location = new System.Drawing.Point(150, 48);
            this.ItemForMax_Pax_Chi.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Pax_Chi.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForMax_Pax_Chi.Name = "ItemForMax_Pax_Chi";
            this.ItemForMax_Pax_Chi.Size = new System.Drawing.Size(546, 24);
            this.ItemForMax_Pax_Chi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Pax_Chi.Text = "Max_Pax_Chi";
            this.ItemForMax_Pax_Chi.TextSize = new System.Drawing.Size(89, 13);
            // 
            // Max_Pax_ChiTextEditRenvivel
            // 
            this.Max_Pax_ChiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Pax_Chi", true));
            this.Max_Pax_ChiTextEditRenvivel.Location = new System.Drawing.Point(265, 83);
            this.Max_Pax_ChiTextEditRenvivel.Name = "Max_Pax_ChiTextEditRenvivel";
            this.Max_Pax_ChiTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.Max_Pax_ChiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_Pax_ChiTextEditRenvivel.TabIndex = 3;
            // 
            // ItemForMax_Chi
            // 
            this.ItemForMax_Chi.Control = this.Max_ChiTextEditRenvivel;
            this.ItemForMax_Chi.Location = new System.Drawing.Point(0, 72);
            this.ItemForMax_Chi.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Chi.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForMax_Chi.Name = "ItemForMax_Chi";
            this.ItemForMax_Chi.Size = new System.Drawing.Size(150, 24);
            this.ItemForMax_Chi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Chi.Text = "Max_Chi";
            this.ItemForMax_Chi.TextSize = new System.Drawing.Size(89, 13);
            // 
            // Max_ChiTextEditRenvivel
            // 
            this.Max_ChiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Chi", true));
            this.Max_ChiTextEditRenvivel.Location = new System.Drawing.Point(115, 107);
            this.Max_ChiTextEditRenvivel.Name = "Max_ChiTextEditRenvivel";
            this.Max_ChiTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.Max_ChiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_ChiTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForMax_Beb
            // 
            this.ItemForMax_Beb.Control = this.Max_BebTextEditRenvivel;
            this.ItemForMax_Beb.Location = new System.Drawing.Point(150, 72);
            this.ItemForMax_Beb.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Beb.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForMax_Beb.Name = "ItemForMax_Beb";
            this.ItemForMax_Beb.Size = new System.Drawing.Size(546, 24);
            this.ItemForMax_Beb.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Beb.Text = "Max_Beb";
            this.ItemForMax_Beb.TextSize = new System.Drawing.Size(89, 13);
            // 
            // Max_BebTextEditRenvivel
            // 
            this.Max_BebTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Beb", true));
            this.Max_BebTextEditRenvivel.Location = new System.Drawing.Point(265, 107);
            this.Max_BebTextEditRenvivel.Name = "Max_BebTextEditRenvivel";
            this.Max_BebTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.Max_BebTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_BebTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForMax_Pax_Chi_Beb
            // 
            this.ItemForMax_Pax_Chi_Beb.Control = this.Max_Pax_Chi_BebTextEditRenvivel;
            this.ItemForMax_Pax_Chi_Beb.Location = new System.Drawing.Point(0, 96);
            this.ItemForMax_Pax_Chi_Beb.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Pax_Chi_Beb.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForMax_Pax_Chi_Beb.Name = "ItemForMax_Pax_Chi_Beb";
            this.ItemForMax_Pax_Chi_Beb.Size = new System.Drawing.Size(150, 24);
            this.ItemForMax_Pax_Chi_Beb.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Pax_Chi_Beb.Text = "Max_Pax_Chi_Beb";
            this.ItemForMax_Pax_Chi_Beb.TextSize = new System.Drawing.Size(89, 13);
            // 
            // Max_Pax_Chi_BebTextEditRenvivel
            // 
            this.Max_Pax_Chi_BebTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Pax_Chi_Beb", true));
            this.Max_Pax_Chi_BebTextEditRenvivel.Location = new System.Drawing.Point(115, 131);
            this.Max_Pax_Chi_BebTextEditRenvivel.Name = "Max_Pax_Chi_BebTextEditRenvivel";
            this.Max_Pax_Chi_BebTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.Max_Pax_Chi_BebTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_Pax_Chi_BebTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 120);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(696, 24);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 155);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(195, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 9;
            // 
            // ItemForMax_Kapasite
            // 
            this.ItemForMax_Kapasite.Control = this.Max_KapasiteTextEditRenvivel;
            this.ItemForMax_Kapasite.Location = new System.Drawing.Point(150, 96);
            this.ItemForMax_Kapasite.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Kapasite.MinSize = new System.Drawing.Size(150, 24);
            this.ItemForMax_Kapasite.Name = "ItemForMax_Kapasite";
            this.ItemForMax_Kapasite.Size = new System.Drawing.Size(546, 24);
            this.ItemForMax_Kapasite.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Kapasite.Text = "Max_Kapasite";
            this.ItemForMax_Kapasite.TextSize = new System.Drawing.Size(89, 13);
            // 
            // Max_KapasiteTextEditRenvivel
            // 
            this.Max_KapasiteTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Kapasite", true));
            this.Max_KapasiteTextEditRenvivel.Location = new System.Drawing.Point(265, 131);
            this.Max_KapasiteTextEditRenvivel.Name = "Max_KapasiteTextEditRenvivel";
            this.Max_KapasiteTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.Max_KapasiteTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_KapasiteTextEditRenvivel.TabIndex = 10;
            // 
            // KonumTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 540);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KonumTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KonumTanim";
            this.Text = "Oda Konumu Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.odaKonumBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Pax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_PaxTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeb_Satis_Var)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Web_Satis_VarCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Pax_Chi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_Pax_ChiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Chi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_ChiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Beb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_BebTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Pax_Chi_Beb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_Pax_Chi_BebTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMax_Kapasite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_KapasiteTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
