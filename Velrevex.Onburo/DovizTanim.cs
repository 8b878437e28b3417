/*
 * Editing form for a Velrevex.Data.Model.Ortak.Doviz record: the first tab holds the plain fields
 * and the second holds an OnburoHesapKodlari control for DovizHeskodlar. Every editor binds
 * through dovizBindingSource. The entity constructor creates the model, stores it as both
 * baseentity and AnaModel, and builds the controls. It then copies AnaModel into ViewModel and
 * makes that the binding source's data.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Interface;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public class DovizTanim : Velrevex.Base.Forms.BaseTanimFormOzel
    {
        private Velrevex.Base.Components.TextEditRenvivel MbKoduTextEditRenvivel;
        /// <summary>
        /// Designer sets its DataSource to the Doviz type only; DataSourceAt later replaces it with
        /// the live ViewModel, which rebinds every editor at once.
        /// </summary>
        private System.Windows.Forms.BindingSource dovizBindingSource;
        private Velrevex.Base.Components.LookUpEditRenvivel BankaIdLookUpEditRenvivel;
        private DevExpress.XtraEditors.ImageComboBoxEdit KurTipiImageComboBoxEdit;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMbKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBankaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKurTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Bound through its DataSourceOzel property to DovizHeskodlar, rather than through
        /// EditValue like the other editors.
        /// </summary>
        private OnburoHesapKodlari DovizHeskodlarOnburoHesapKodlari;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizHeskodlar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only, so no model is loaded and the binding source keeps its
        /// type-only DataSource.
        /// </summary>
        public DovizTanim()
        {
            InitializeComponent();

        }

        public DovizTanim(LinkIViewModel entity)
        {
            // entity.ViewType, entity and the two related paths go to CreateModel; the cast throws
            // if the result is not a Doviz.
            baseentity = (Velrevex.Data.Model.Ortak.Doviz)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity, "DovizHeskodlar", "DovizHeskodlar.Heskod");
            AnaModel = baseentity;
            InitializeComponent();

            // Must run before DataSourceAt, which binds whatever ViewModel holds at that moment.
            BasedenView();
            // Needs InitializeComponent to have created dovizBindingSource first.
            DataSourceAt();
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Velrevex.Data.Model.Ortak.Doviz>(entity);
        }
        public override void DataSourceAt()
        {
            dovizBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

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
            // Runs after the local container is disposed, whether or not disposing is true.
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DovizTanim));
            this.dovizBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MbKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.BankaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.KurTipiImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMbKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBankaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKurTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DovizHeskodlarOnburoHesapKodlari = new Velrevex.Base.Components.UserContol.OnburoHesapKodlari();
            this.ItemForDovizHeskodlar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dovizBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MbKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurTipiImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMbKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBankaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKurTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizHeskodlar)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.MbKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BankaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KurTipiImageComboBoxEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizHeskodlarOnburoHesapKodlari);
            this.velrevexDataLayoutControl1.DataSource = this.dovizBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(859, 121, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(526, 362);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(526, 362);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 405);
            this.pcNavigation.Size = new System.Drawing.Size(526, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(522, 27);
            // 
            // funcButon1
            // 
            this.funcButon1.Location = new System.Drawing.Point(0, 362);
            this.funcButon1.Size = new System.Drawing.Size(526, 43);
            // 
            // dovizBindingSource
            // 
            this.dovizBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Doviz);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(526, 362);
            // 
            // MbKoduTextEditRenvivel
            // 
            this.MbKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovizBindingSource, "MbKodu", true));
            this.MbKoduTextEditRenvivel.Location = new System.Drawing.Point(69, 87);
            this.MbKoduTextEditRenvivel.Name = "MbKoduTextEditRenvivel";
            this.MbKoduTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.MbKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MbKoduTextEditRenvivel.TabIndex = 4;
            // 
            // BankaIdLookUpEditRenvivel
            // 
            this.BankaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovizBindingSource, "BankaId", true));
            this.BankaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.BankaIdLookUpEditRenvivel.Location = new System.Drawing.Point(69, 111);
            this.BankaIdLookUpEditRenvivel.Name = "BankaIdLookUpEditRenvivel";
            this.BankaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BankaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BankaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.BankaIdLookUpEditRenvivel.Size = new System.Drawing.Size(241, 20);
            this.BankaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BankaIdLookUpEditRenvivel.TabIndex = 5;
            // 
            // KurTipiImageComboBoxEdit
            // 
            this.KurTipiImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovizBindingSource, "KurTipi", true));
            this.KurTipiImageComboBoxEdit.Location = new System.Drawing.Point(69, 135);
            this.KurTipiImageComboBoxEdit.Name = "KurTipiImageComboBoxEdit";
            this.KurTipiImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KurTipiImageComboBoxEdit.Size = new System.Drawing.Size(141, 20);
            this.KurTipiImageComboBoxEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KurTipiImageComboBoxEdit.TabIndex = 6;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovizBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(67, 159);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(445, 19);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 9;
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovizBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(69, 39);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 7;
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovizBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(69, 63);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(241, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 8;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(526, 362);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForMbKodu,
            this.ItemForBankaId,
            this.ItemForKurTipi,
            this.ItemForPasif});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(502, 313);
            this.layoutControlGroup3.Text = "Genel Bilgiler";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(109, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(502, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForKodu.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForKodu.TextToControlDistance = 5;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(502, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAdi.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForAdi.TextToControlDistance = 5;
            // 
            // ItemForMbKodu
            // 
            this.ItemForMbKodu.Control = this.MbKoduTextEditRenvivel;
            this.ItemForMbKodu.Location = new System.Drawing.Point(0, 48);
            this.ItemForMbKodu.MaxSize = new System.Drawing.Size(109, 24);
            this.ItemForMbKodu.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForMbKodu.Name = "ItemForMbKodu";
            this.ItemForMbKodu.Size = new System.Drawing.Size(502, 24);
            this.ItemForMbKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMbKodu.Text = "Mb Kodu";
            this.ItemForMbKodu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMbKodu.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForMbKodu.TextToControlDistance = 5;
            // 
            // ItemForBankaId
            // 
            this.ItemForBankaId.Control = this.BankaIdLookUpEditRenvivel;
            this.ItemForBankaId.Location = new System.Drawing.Point(0, 72);
            this.ItemForBankaId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForBankaId.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForBankaId.Name = "ItemForBankaId";
            this.ItemForBankaId.Size = new System.Drawing.Size(502, 24);
            this.ItemForBankaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBankaId.Text = "Banka Id";
            this.ItemForBankaId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBankaId.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForBankaId.TextToControlDistance = 5;
            // 
            // ItemForKurTipi
            // 
            this.ItemForKurTipi.Control = this.KurTipiImageComboBoxEdit;
            this.ItemForKurTipi.Location = new System.Drawing.Point(0, 96);
            this.ItemForKurTipi.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForKurTipi.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForKurTipi.Name = "ItemForKurTipi";
            this.ItemForKurTipi.Size = new System.Drawing.Size(502, 24);
            this.ItemForKurTipi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKurTipi.Text = "Kur Tipi";
            this.ItemForKurTipi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForKurTipi.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForKurTipi.TextToControlDistance = 5;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 120);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Padding = new DevExpress.XtraLayout.Utils.Padding(55, 2, 2, 2);
            this.ItemForPasif.Size = new System.Drawing.Size(502, 193);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDovizHeskodlar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(502, 313);
            this.layoutControlGroup4.Text = "Muhasebe Hesap Kodları";
            // 
            // DovizHeskodlarOnburoHesapKodlari
            // 
            this.DovizHeskodlarOnburoHesapKodlari.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceOzel", this.dovizBindingSource, "DovizHeskodlar", true));
            this.DovizHeskodlarOnburoHesapKodlari.DataSourceOzel = null;
            this.DovizHeskodlarOnburoHesapKodlari.Location = new System.Drawing.Point(14, 39);
            this.DovizHeskodlarOnburoHesapKodlari.Name = "DovizHeskodlarOnburoHesapKodlari";
            this.DovizHeskodlarOnburoHesapKodlari.Size = new System.Drawing.Size(498, 309);
            this.DovizHeskodlarOnburoHesapKodlari.TabIndex = 10;
            // 
            // ItemForDovizHeskodlar
            // 
            this.ItemForDovizHeskodlar.Control = this.DovizHeskodlarOnburoHesapKodlari;
            this.ItemForDovizHeskodlar.Location = new System.Drawing.Point(0, 0);
            this.ItemForDovizHeskodlar.Name = "ItemForDovizHeskodlar";
            this.ItemForDovizHeskodlar.Size = new System.Drawing.Size(502, 313);
            this.ItemForDovizHeskodlar.StartNewLine = true;
            this.ItemForDovizHeskodlar.Text = "Doviz Heskodlar";
            this.ItemForDovizHeskodlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDovizHeskodlar.TextVisible = false;
            // 
            // DovizTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 436);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DovizTanim";
            this.Text = "Döviz Kodları Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dovizBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MbKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurTipiImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMbKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBankaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKurTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizHeskodlar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
