/*
 * Provides a Windows Forms edit screen for an OdaKonum record, whose editors are bound through
 * odaKonumBindingSource to the model that the base form holds as AnaModel and ViewModel. The model
 * constructor builds the model, exposes it as ViewModel, then points the binding source at it.
 * When the form loads, a stored parameter decides whether the room-count field is shown. Saving an
 * existing record first copies its name and code onto the FiyatKonum record with the same Id and
 * saves that. Only then does it run the base save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Onburo
{
    public class KonumTanim : BaseTanimFormOzel, IEditForm
    {

        private TextEditRenvivel Max_PaxTextEditRenvivel;
        private BindingSource odaKonumBindingSource;
        private TextEditRenvivel Max_Pax_ChiTextEditRenvivel;
        private TextEditRenvivel Max_Pax_Chi_BebTextEditRenvivel;
        private TextEditRenvivel Max_ChiTextEditRenvivel;
        private TextEditRenvivel Max_BebTextEditRenvivel;
        private CheckEditRenvivel Web_Satis_VarCheckEditRenvivel;
        private TextEditRenvivel KoduTextEditRenvivel;
        private TextEditRenvivel AdiTextEditRenvivel;
        private CheckEditRenvivel PasifCheckEditRenvivel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForMax_Pax;
        private LayoutControlItem ItemForMax_Pax_Chi;
        private LayoutControlItem ItemForMax_Pax_Chi_Beb;
        private LayoutControlItem ItemForMax_Chi;
        private LayoutControlItem ItemForMax_Beb;
        private LayoutControlItem ItemForWeb_Satis_Var;
        private LayoutControlItem ItemForPasif;
        private LayoutControlItem ItemForKodu;
        private LayoutControlItem ItemForAdi;
        private LayoutControlGroup layoutControlGroup3;
        private LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private LayoutControlItem ItemForOnbReferansId;
        private TextEditRenvivel Max_KapasiteTextEditRenvivel;
        private LayoutControlItem ItemForMax_Kapasite;
        private TextEditRenvivel WebShortTextEditRenvivel;
        private LayoutControlItem ItemForWebShort;

        public TextEditRenvivel textEditRenvivelOdaSayisi;
        private LayoutControlItem layoutControlItemOdaSayisi;
        private EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls, with no model; the binding source keeps the type-only data
        /// source set in InitializeComponent.
        /// </summary>
        public KonumTanim()
        {
            InitializeComponent();
        }

        public KonumTanim(LinkIViewModel entity)
        {
            // The cast throws InvalidCastException if CreateModel returns anything other than an
            // OdaKonum.
            this.baseentity = (OdaKonum)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = (IBaseModel)baseentity;
            // InitializeComponent must run before DataSourceAt, which writes to the binding source
            // that it creates. BasedenView must run before DataSourceAt, since DataSourceAt reads
            // ViewModel.
            InitializeComponent();
            this.BasedenView();
            this.DataSourceAt();
        }

        public override void DataSourceAt()
        {
            this.odaKonumBindingSource.DataSource = this.ViewModel;
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            this.baseentityoku2<OdaKonum>(entity);
        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            IRenvivelParam odaFiyatParam = new BasitParams();
            var entity = this.AnaModel as OdaKonum;
            // Only records with a positive Id go through this step, so new records reach the base
            // save without touching FiyatKonum.
            if (entity.Id > 0)
            {
                var od = Velrevex.Interface.Data
                    .ReadWrite<FiyatKonum>(s => s.Id == entity.Id)
                    .DataList
                    .FirstOrDefault();

                od.Adi = entity.Adi;
                od.Kodu = entity.Kodu;
                od.IKaydetRun(ref odaFiyatParam);
            }

            // The base save runs after the FiyatKonum record is saved, not before it.
            base.OnKaydet(sender, e);
        }

        public override void BasedenView()
        {
            this.ViewModel = (IViewModel)this.AnaModel;
        }

        private void KonumTanim_Load(object sender, EventArgs e)
        {
            var onbParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == EnOdaParametre.Kat_Bilgisi_Girilsin)
                            .FirstOrDefault();

            // With no matching parameter, the room-count field is left as InitializeComponent
            // built it, which is visible.
            if (onbParam != null)
            {
                bool val = false;
                // TryParse ignores case: "True" or "false" parse, but text such as "1" or "yes"
                // fails and leaves val false, which hides the field.
                bool.TryParse(onbParam.Deger.ToString(), out val);

                if (val)
                {
                    // Both the layout item and the editor are switched, so the caption and the
                    // input appear or disappear together.
                    this.layoutControlItemOdaSayisi.Visibility = LayoutVisibility.Always;
                    this.textEditRenvivelOdaSayisi.Visible = true;
                }
                else
                {
                    this.layoutControlItemOdaSayisi.Visibility = LayoutVisibility.Never;
                    this.textEditRenvivelOdaSayisi.Visible = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds each editor's EditValue to an OdaKonum property of the same name, and attaches
        /// KonumTanim_Load to the form's Load event.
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
            this.ItemForWebShort = new DevExpress.XtraLayout.LayoutControlItem();
            this.WebShortTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItemOdaSayisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivelOdaSayisi = new Velrevex.Base.Components.TextEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWebShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebShortTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdaSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivelOdaSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivelOdaSayisi);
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
            this.velrevexDataLayoutControl1.Controls.Add(this.WebShortTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.odaKonumBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(840, 487);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(840, 487);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 487);
            this.pcNavigation.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pcNavigation.Size = new System.Drawing.Size(840, 38);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ListeNavigator.Size = new System.Drawing.Size(836, 34);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 525);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 75);
            this.dockbtn.Size = new System.Drawing.Size(840, 140);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            this.dockbtn_Container.Size = new System.Drawing.Size(832, 102);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(832, 102);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(840, 487);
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
            this.ItemForMax_Kapasite,
            this.ItemForWebShort,
            this.layoutControlItemOdaSayisi,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(840, 487);
            this.layoutControlGroup3.Text = "Konum Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(272, 34);
            this.ItemForKodu.MinSize = new System.Drawing.Size(233, 20);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(814, 34);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(103, 16);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(132, 42);
            this.KoduTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(151, 22);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 34);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(476, 34);
            this.ItemForAdi.MinSize = new System.Drawing.Size(233, 20);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(814, 34);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(103, 16);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(132, 76);
            this.AdiTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(355, 22);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForMax_Pax
            // 
            this.ItemForMax_Pax.Control = this.Max_PaxTextEditRenvivel;
            this.ItemForMax_Pax.Location = new System.Drawing.Point(0, 68);
            this.ItemForMax_Pax.MaxSize = new System.Drawing.Size(238, 34);
            this.ItemForMax_Pax.MinSize = new System.Drawing.Size(159, 20);
            this.ItemForMax_Pax.Name = "ItemForMax_Pax";
            this.ItemForMax_Pax.Size = new System.Drawing.Size(238, 34);
            this.ItemForMax_Pax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Pax.Text = "Max_Pax";
            this.ItemForMax_Pax.TextSize = new System.Drawing.Size(103, 16);
            // 
            // Max_PaxTextEditRenvivel
            // 
            this.Max_PaxTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Pax", true));
            this.Max_PaxTextEditRenvivel.Location = new System.Drawing.Point(132, 110);
            this.Max_PaxTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Max_PaxTextEditRenvivel.Name = "Max_PaxTextEditRenvivel";
            this.Max_PaxTextEditRenvivel.Size = new System.Drawing.Size(117, 22);
            this.Max_PaxTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_PaxTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForWeb_Satis_Var
            // 
            this.ItemForWeb_Satis_Var.Control = this.Web_Satis_VarCheckEditRenvivel;
            this.ItemForWeb_Satis_Var.Location = new System.Drawing.Point(0, 234);
            this.ItemForWeb_Satis_Var.Name = "ItemForWeb_Satis_Var";
            this.ItemForWeb_Satis_Var.Size = new System.Drawing.Size(814, 28);
            this.ItemForWeb_Satis_Var.Text = "Web_Satis_Var";
            this.ItemForWeb_Satis_Var.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForWeb_Satis_Var.TextVisible = false;
            // 
            // Web_Satis_VarCheckEditRenvivel
            // 
            this.Web_Satis_VarCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Web_Satis_Var", true));
            this.Web_Satis_VarCheckEditRenvivel.Location = new System.Drawing.Point(15, 276);
            this.Web_Satis_VarCheckEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Web_Satis_VarCheckEditRenvivel.Name = "Web_Satis_VarCheckEditRenvivel";
            this.Web_Satis_VarCheckEditRenvivel.Properties.Caption = "Web Satisi Var";
            this.Web_Satis_VarCheckEditRenvivel.Size = new System.Drawing.Size(810, 24);
            this.Web_Satis_VarCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Web_Satis_VarCheckEditRenvivel.TabIndex = 7;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 262);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(814, 28);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(15, 304);
            this.PasifCheckEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(810, 24);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 8;
            // 
            // ItemForMax_Pax_Chi
            // 
            this.ItemForMax_Pax_Chi.Control = this.Max_Pax_ChiTextEditRenvivel;
            this.ItemForMax_Pax_Chi.Location = new System.Drawing.Point(238, 68);
            this.ItemForMax_Pax_Chi.MaxSize = new System.Drawing.Size(272, 34);
            this.ItemForMax_Pax_Chi.MinSize = new System.Drawing.Size(233, 20);
            this.ItemForMax_Pax_Chi.Name = "ItemForMax_Pax_Chi";
            this.ItemForMax_Pax_Chi.Size = new System.Drawing.Size(576, 34);
            this.ItemForMax_Pax_Chi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Pax_Chi.Text = "Max_Pax_Chi";
            this.ItemForMax_Pax_Chi.TextSize = new System.Drawing.Size(103, 16);
            // 
            // Max_Pax_ChiTextEditRenvivel
            // 
            this.Max_Pax_ChiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Pax_Chi", true));
            this.Max_Pax_ChiTextEditRenvivel.Location = new System.Drawing.Point(370, 110);
            this.Max_Pax_ChiTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Max_Pax_ChiTextEditRenvivel.Name = "Max_Pax_ChiTextEditRenvivel";
            this.Max_Pax_ChiTextEditRenvivel.Size = new System.Drawing.Size(151, 22);
            this.Max_Pax_ChiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_Pax_ChiTextEditRenvivel.TabIndex = 3;
            // 
            // ItemForMax_Chi
            // 
            this.ItemForMax_Chi.Control = this.Max_ChiTextEditRenvivel;
            this.ItemForMax_Chi.Location = new System.Drawing.Point(0, 102);
            this.ItemForMax_Chi.MaxSize = new System.Drawing.Size(272, 30);
            this.ItemForMax_Chi.MinSize = new System.Drawing.Size(233, 20);
            this.ItemForMax_Chi.Name = "ItemForMax_Chi";
            this.ItemForMax_Chi.Size = new System.Drawing.Size(272, 30);
            this.ItemForMax_Chi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Chi.Text = "Max_Chi";
            this.ItemForMax_Chi.TextSize = new System.Drawing.Size(103, 16);
            // 
            // Max_ChiTextEditRenvivel
            // 
            this.Max_ChiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Chi", true));
            this.Max_ChiTextEditRenvivel.Location = new System.Drawing.Point(132, 144);
            this.Max_ChiTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Max_ChiTextEditRenvivel.Name = "Max_ChiTextEditRenvivel";
            this.Max_ChiTextEditRenvivel.Size = new System.Drawing.Size(151, 22);
            this.Max_ChiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_ChiTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForMax_Beb
            // 
            this.ItemForMax_Beb.Control = this.Max_BebTextEditRenvivel;
            this.ItemForMax_Beb.Location = new System.Drawing.Point(272, 102);
            this.ItemForMax_Beb.MaxSize = new System.Drawing.Size(272, 30);
            this.ItemForMax_Beb.MinSize = new System.Drawing.Size(233, 20);
            this.ItemForMax_Beb.Name = "ItemForMax_Beb";
            this.ItemForMax_Beb.Size = new System.Drawing.Size(542, 30);
            this.ItemForMax_Beb.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Beb.Text = "Max_Beb";
            this.ItemForMax_Beb.TextSize = new System.Drawing.Size(103, 16);
            // 
            // Max_BebTextEditRenvivel
            // 
            this.Max_BebTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Beb", true));
            this.Max_BebTextEditRenvivel.Location = new System.Drawing.Point(404, 144);
            this.Max_BebTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Max_BebTextEditRenvivel.Name = "Max_BebTextEditRenvivel";
            this.Max_BebTextEditRenvivel.Size = new System.Drawing.Size(151, 22);
            this.Max_BebTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_BebTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForMax_Pax_Chi_Beb
            // 
            this.ItemForMax_Pax_Chi_Beb.Control = this.Max_Pax_Chi_BebTextEditRenvivel;
            this.ItemForMax_Pax_Chi_Beb.Location = new System.Drawing.Point(0, 132);
            this.ItemForMax_Pax_Chi_Beb.MaxSize = new System.Drawing.Size(272, 34);
            this.ItemForMax_Pax_Chi_Beb.MinSize = new System.Drawing.Size(233, 20);
            this.ItemForMax_Pax_Chi_Beb.Name = "ItemForMax_Pax_Chi_Beb";
            this.ItemForMax_Pax_Chi_Beb.Size = new System.Drawing.Size(272, 34);
            this.ItemForMax_Pax_Chi_Beb.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Pax_Chi_Beb.Text = "Max_Pax_Chi_Beb";
            this.ItemForMax_Pax_Chi_Beb.TextSize = new System.Drawing.Size(103, 16);
            // 
            // Max_Pax_Chi_BebTextEditRenvivel
            // 
            this.Max_Pax_Chi_BebTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Pax_Chi_Beb", true));
            this.Max_Pax_Chi_BebTextEditRenvivel.Location = new System.Drawing.Point(132, 174);
            this.Max_Pax_Chi_BebTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Max_Pax_Chi_BebTextEditRenvivel.Name = "Max_Pax_Chi_BebTextEditRenvivel";
            this.Max_Pax_Chi_BebTextEditRenvivel.Size = new System.Drawing.Size(151, 22);
            this.Max_Pax_Chi_BebTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_Pax_Chi_BebTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 166);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(476, 34);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(246, 20);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(814, 34);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(103, 16);
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(132, 208);
            this.OnbReferansIdLookUpEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(355, 22);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 9;
            // 
            // ItemForMax_Kapasite
            // 
            this.ItemForMax_Kapasite.Control = this.Max_KapasiteTextEditRenvivel;
            this.ItemForMax_Kapasite.Location = new System.Drawing.Point(272, 132);
            this.ItemForMax_Kapasite.MaxSize = new System.Drawing.Size(278, 34);
            this.ItemForMax_Kapasite.MinSize = new System.Drawing.Size(238, 20);
            this.ItemForMax_Kapasite.Name = "ItemForMax_Kapasite";
            this.ItemForMax_Kapasite.Size = new System.Drawing.Size(542, 34);
            this.ItemForMax_Kapasite.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMax_Kapasite.Text = "Max_Kapasite";
            this.ItemForMax_Kapasite.TextSize = new System.Drawing.Size(103, 16);
            // 
            // Max_KapasiteTextEditRenvivel
            // 
            this.Max_KapasiteTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "Max_Kapasite", true));
            this.Max_KapasiteTextEditRenvivel.Location = new System.Drawing.Point(404, 174);
            this.Max_KapasiteTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Max_KapasiteTextEditRenvivel.Name = "Max_KapasiteTextEditRenvivel";
            this.Max_KapasiteTextEditRenvivel.Size = new System.Drawing.Size(157, 22);
            this.Max_KapasiteTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Max_KapasiteTextEditRenvivel.TabIndex = 10;
            // 
            // ItemForWebShort
            // 
            this.ItemForWebShort.Control = this.WebShortTextEditRenvivel;
            this.ItemForWebShort.Location = new System.Drawing.Point(0, 200);
            this.ItemForWebShort.MaxSize = new System.Drawing.Size(476, 34);
            this.ItemForWebShort.MinSize = new System.Drawing.Size(246, 20);
            this.ItemForWebShort.Name = "ItemForWebShort";
            this.ItemForWebShort.Size = new System.Drawing.Size(814, 34);
            this.ItemForWebShort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForWebShort.Text = "Web Short";
            this.ItemForWebShort.TextSize = new System.Drawing.Size(103, 16);
            // 
            // WebShortTextEditRenvivel
            // 
            this.WebShortTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "WebShort", true));
            this.WebShortTextEditRenvivel.Location = new System.Drawing.Point(132, 242);
            this.WebShortTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WebShortTextEditRenvivel.Name = "WebShortTextEditRenvivel";
            this.WebShortTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WebShortTextEditRenvivel.Size = new System.Drawing.Size(355, 22);
            this.WebShortTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.WebShortTextEditRenvivel.TabIndex = 11;
            // 
            // layoutControlItemOdaSayisi
            // 
            this.layoutControlItemOdaSayisi.Control = this.textEditRenvivelOdaSayisi;
            this.layoutControlItemOdaSayisi.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItemOdaSayisi.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItemOdaSayisi.MinSize = new System.Drawing.Size(304, 20);
            this.layoutControlItemOdaSayisi.Name = "layoutControlItemOdaSayisi";
            this.layoutControlItemOdaSayisi.Size = new System.Drawing.Size(304, 143);
            this.layoutControlItemOdaSayisi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOdaSayisi.Text = "Oda Sayısı";
            this.layoutControlItemOdaSayisi.TextSize = new System.Drawing.Size(103, 16);
            // 
            // textEditRenvivelOdaSayisi
            // 
            this.textEditRenvivelOdaSayisi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKonumBindingSource, "OdaSayisi", true));
            this.textEditRenvivelOdaSayisi.Location = new System.Drawing.Point(132, 332);
            this.textEditRenvivelOdaSayisi.Name = "textEditRenvivelOdaSayisi";
            this.textEditRenvivelOdaSayisi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditRenvivelOdaSayisi.Properties.Mask.EditMask = "n0";
            this.textEditRenvivelOdaSayisi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRenvivelOdaSayisi.Size = new System.Drawing.Size(183, 22);
            this.textEditRenvivelOdaSayisi.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivelOdaSayisi.TabIndex = 12;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(304, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(510, 143);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // KonumTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 665);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KonumTanim.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KonumTanim";
            this.Text = "Oda Konumu Tanımlama";
            this.Load += new System.EventHandler(this.KonumTanim_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWebShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebShortTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdaSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivelOdaSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
