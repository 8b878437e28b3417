/*
 * Edit form for a single Data.Model.Ortak.Banka record. The model built in the constructor is
 * stored as AnaModel, copied to ViewModel and set as the data source of bankaBindingSource. The
 * layout control and the five editors bind to that source through the properties Kodu, Adi, Oran,
 * OnlineKur and Pasif.
 */
using Velrevex.Base.Forms;
using Velrevex.Interface;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public class BankaTanim : BaseTanimFormOzel, IEditForm
    {
        #region Designer

        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private BindingSource bankaBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.TextEditRenvivel OranTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOran;
        private Velrevex.Base.Components.CheckEditRenvivel OnlineKurCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnlineKur;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Without a model, the binding source keeps only the Banka type from InitializeComponent,
        /// so the editors have columns but no record.
        /// </summary>
        public BankaTanim()
        {
            InitializeComponent();
        }
        public BankaTanim(LinkIViewModel entity)
        {
            // The cast throws if CreateModel returns anything other than a Banka for
            // entity.ViewType.
            baseentity = (Data.Model.Ortak.Banka)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;

            InitializeComponent();
            // InitializeComponent must run before DataSourceAt, which needs bankaBindingSource.
            // BasedenView must run before it so that ViewModel is set.
            BasedenView();
            DataSourceAt();
        }
        /// <summary>
        /// Loading is handed to the generic base helper with Banka as the model type.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity) { baseentityoku2<Data.Model.Ortak.Banka>(entity); }
        public override void DataSourceAt() { bankaBindingSource.DataSource = ViewModel;  }
        public override void BasedenView() { ViewModel = AnaModel; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Designer generated code


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankaTanim));
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.bankaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.OranTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOran = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnlineKurCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForOnlineKur = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OranTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineKur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineKurCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OranTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnlineKurCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.bankaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(481, 297);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(481, 297);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 297);
            this.pcNavigation.Size = new System.Drawing.Size(481, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(477, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 328);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(481, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(475, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(475, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(481, 297);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif,
            this.ItemForOran,
            this.ItemForOnlineKur});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(481, 297);
            this.layoutControlGroup3.Text = "Banka Tanım Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(120, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(457, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(65, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bankaBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(91, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(39, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(457, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(65, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bankaBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(91, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(169, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 96);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Padding = new DevExpress.XtraLayout.Utils.Padding(79, 2, 2, 2);
            this.ItemForPasif.Size = new System.Drawing.Size(457, 156);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bankaBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(91, 131);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(376, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 3;
            // 
            // OranTextEditRenvivel
            // 
            this.OranTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bankaBindingSource, "Oran", true));
            this.OranTextEditRenvivel.Location = new System.Drawing.Point(91, 83);
            this.OranTextEditRenvivel.Name = "OranTextEditRenvivel";
            this.OranTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OranTextEditRenvivel.Size = new System.Drawing.Size(39, 20);
            this.OranTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OranTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForOran
            // 
            this.ItemForOran.Control = this.OranTextEditRenvivel;
            this.ItemForOran.Location = new System.Drawing.Point(0, 48);
            this.ItemForOran.MaxSize = new System.Drawing.Size(120, 24);
            this.ItemForOran.MinSize = new System.Drawing.Size(85, 24);
            this.ItemForOran.Name = "ItemForOran";
            this.ItemForOran.Size = new System.Drawing.Size(457, 24);
            this.ItemForOran.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOran.Text = "Oran % (+/-)";
            this.ItemForOran.TextSize = new System.Drawing.Size(65, 13);
            // 
            // OnlineKurCheckEditRenvivel
            // 
            this.OnlineKurCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bankaBindingSource, "OnlineKur", true));
            this.OnlineKurCheckEditRenvivel.Location = new System.Drawing.Point(91, 107);
            this.OnlineKurCheckEditRenvivel.Name = "OnlineKurCheckEditRenvivel";
            this.OnlineKurCheckEditRenvivel.Properties.Caption = "Kurlar Merkez Bankasından Otomatik Alınabilsin";
            this.OnlineKurCheckEditRenvivel.Size = new System.Drawing.Size(376, 20);
            this.OnlineKurCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnlineKurCheckEditRenvivel.TabIndex = 4;
            // 
            // ItemForOnlineKur
            // 
            this.ItemForOnlineKur.Control = this.OnlineKurCheckEditRenvivel;
            this.ItemForOnlineKur.Location = new System.Drawing.Point(0, 72);
            this.ItemForOnlineKur.Name = "ItemForOnlineKur";
            this.ItemForOnlineKur.Padding = new DevExpress.XtraLayout.Utils.Padding(79, 2, 2, 2);
            this.ItemForOnlineKur.Size = new System.Drawing.Size(457, 24);
            this.ItemForOnlineKur.Text = "Online Kur";
            this.ItemForOnlineKur.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOnlineKur.TextVisible = false;
            // 
            // bankaBindingSource
            // 
            this.bankaBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Banka);
            // 
            // BankaTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 411);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BankaTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankaTanim";
            this.Text = "Banka Kodu Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OranTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineKur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineKurCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
