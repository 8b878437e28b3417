/*
 * Edit form for one EFaturaBirimKodlari record. The entity constructor builds the record, keeps it
 * as AnaModel, copies it to ViewModel and binds that to a binding source. The binding source feeds
 * two text editors for Kodu and Adi and a lookup for BirimId. InitializeComponent also adjusts the
 * navigator, the docked button panel and the layout inherited from the base form.
 */
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraLayout;

namespace Velrevex.Muhasebe.Tanımlamalar
{
    public class FrmEFaturaBirimKodlari : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// The lookup accepts null input and shows its placeholder text while BirimId is empty.
        /// </summary>
        LookUpEditRenvivel BirimIdLookUpEditRenvivel;
        BindingSource eFaturaBirimKodlariBindingSource;
        TextEditRenvivel KoduTextEditRenvivel;
        TextEditRenvivel AdiTextEditRenvivel;
        LayoutControlGroup layoutControlGroup2;
        LayoutControlItem ItemForBirimId, ItemForKodu, ItemForAdi;
        LayoutControlGroup layoutControlGroup3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With no entity, the binding source keeps only the record type set in
        /// InitializeComponent, so the fields show no record.
        /// </summary>
        public FrmEFaturaBirimKodlari()
        {
            Init();
        }

        public FrmEFaturaBirimKodlari(LinkIViewModel entity)
        {
            // The cast throws if the created model is not an EFaturaBirimKodlari.
            baseentity = (EFaturaBirimKodlari)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            Init();
            // ViewModel is set here from AnaModel and bound in DataSourceAt, so this order
            // matters. Init must run before both because it creates the binding source.
            BasedenView();
            DataSourceAt();
        }
        public void Init()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Delegates to the base class's generic reader, fixing the record type to
            // EFaturaBirimKodlari.
            baseentityoku2<EFaturaBirimKodlari>(entity);
        }

        public override void DataSourceAt()
        {
            // Replaces the type-only data source, so the Kodu, Adi and BirimId bindings then read
            // and write this record.
            eFaturaBirimKodlariBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEFaturaBirimKodlari));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.eFaturaBirimKodlariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForBirimId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BirimIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaBirimKodlariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBirimId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BirimIdLookUpEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(BirimIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.eFaturaBirimKodlariBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(399, 275);
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(399, 275);
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 275);
            this.pcNavigation.Size = new System.Drawing.Size(399, 31);
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(395, 27);
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 306);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(399, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(393, 59);
            // 
            // funcButon1
            this.funcButon1.Size = new System.Drawing.Size(393, 59);

            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(379, 255);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForBirimId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(379, 255);
            this.layoutControlGroup3.Text = "E-Fatura Birim Kodları";
            // 
            // ItemForKodu
            // 
            ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(355, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(35, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaBirimKodlariBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(71, 58);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(304, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 5;
            // 
            // eFaturaBirimKodlariBindingSource
            // 
            this.eFaturaBirimKodlariBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.EFaturaBirimKodlari);
            // 
            // ItemForAdi
            // 
            ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(355, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(35, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaBirimKodlariBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(71, 82);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(304, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForBirimId
            // 
            ItemForBirimId.Control = this.BirimIdLookUpEditRenvivel;
            this.ItemForBirimId.Location = new System.Drawing.Point(0, 48);
            this.ItemForBirimId.Name = "ItemForBirimId";
            this.ItemForBirimId.Size = new System.Drawing.Size(355, 149);
            this.ItemForBirimId.Text = "Birim Id";
            this.ItemForBirimId.TextSize = new System.Drawing.Size(35, 13);
            // 
            // BirimIdLookUpEditRenvivel
            // 
            this.BirimIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaBirimKodlariBindingSource, "BirimId", true));
            this.BirimIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.BirimIdLookUpEditRenvivel.Location = new System.Drawing.Point(71, 106);
            this.BirimIdLookUpEditRenvivel.Name = "BirimIdLookUpEditRenvivel";
            this.BirimIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BirimIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.BirimIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.BirimIdLookUpEditRenvivel.Size = new System.Drawing.Size(304, 20);
            this.BirimIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BirimIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // FrmEFaturaBirimKodlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 395);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmEFaturaBirimKodlari.IconOptions.Icon")));
            this.Name = "FrmEFaturaBirimKodlari";
            this.Text = "FrmEFaturaBirimKodlari";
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
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaBirimKodlariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBirimId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BirimIdLookUpEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
