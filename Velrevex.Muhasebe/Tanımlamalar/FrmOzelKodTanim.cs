/*
 * Edit form for one OzelKod record, with a Kodu and an Adi text box bound through
 * ozelKodBindingSource. The entity constructor builds the model, stores it in AnaModel, builds the
 * controls, copies AnaModel into ViewModel, and then binds ViewModel. DataSourceAt must run after
 * InitializeComponent, because that is where the binding source is created.
 */
#pragma warning disable CS0436 // Tür bir içe aktarılmış türle çakışıyor
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using DevExpress.XtraDataLayout;
using System.Windows.Forms;

namespace Velrevex.Muhasebe.Tanımlamalar
{
    public class FrmOzelKodTanim : BaseTanimFormOzel, IEditForm
    {
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private System.Windows.Forms.BindingSource ozelKodBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only, so the binding source stays bound to the design-time OzelKod
        /// type and holds no record.
        /// </summary>
        public FrmOzelKodTanim()
        {
            Init();
        }
        public FrmOzelKodTanim(LinkIViewModel entity)
        {
            // A direct cast, so if CreateModel returns any other non-null type, an
            // InvalidCastException is thrown here.
            baseentity = (Data.Model.Muhasebe.OzelKod)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            Init();
            BasedenView();
            DataSourceAt();
        }

        public void Init()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Data.Model.Muhasebe.OzelKod>(entity);
        }

        public override void DataSourceAt()
        {
            // This replaces the design-time type source, so both text boxes now edit the ViewModel
            // instance.
            ozelKodBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOzelKodTanim));
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ozelKodBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcNavigation).BeginInit();
            pcNavigation.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KoduTextEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForKodu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AdiTextEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForAdi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ozelKodBindingSource).BeginInit();
            SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.Controls.Add(KoduTextEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(AdiTextEditRenvivel);
            velrevexDataLayoutControl1.DataSource = ozelKodBindingSource;
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(390, 336);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup2});
            layoutControlGroup1.Size = new System.Drawing.Size(390, 336);
            // 
            // pcNavigation
            // 
            pcNavigation.Location = new System.Drawing.Point(0, 336);
            pcNavigation.Size = new System.Drawing.Size(390, 31);
            // 
            // ListeNavigator
            // 
            ListeNavigator.Buttons.Append.Visible = false;
            ListeNavigator.Buttons.CancelEdit.Visible = false;
            ListeNavigator.Buttons.EndEdit.Visible = false;
            ListeNavigator.Buttons.NextPage.Visible = false;
            ListeNavigator.Buttons.PrevPage.Visible = false;
            ListeNavigator.Buttons.Remove.Visible = false;
            ListeNavigator.Size = new System.Drawing.Size(386, 27);
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(0, 367);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.Size = new System.Drawing.Size(390, 83);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            dockbtn_Container.Size = new System.Drawing.Size(384, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(384, 53);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup3});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new System.Drawing.Size(390, 336);
            // 
            // KoduTextEditRenvivel
            // 
            KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", ozelKodBindingSource, "Kodu", true));
            KoduTextEditRenvivel.Location = new System.Drawing.Point(50, 48);
            KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            KoduTextEditRenvivel.Size = new System.Drawing.Size(60, 20);
            KoduTextEditRenvivel.StyleController = velrevexDataLayoutControl1;
            KoduTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForKodu
            // 
            ItemForKodu.Control = KoduTextEditRenvivel;
            ItemForKodu.Location = new System.Drawing.Point(0, 0);
            ItemForKodu.Name = "ItemForKodu";
            ItemForKodu.Size = new System.Drawing.Size(100, 24);
            ItemForKodu.Text = "Kodu";
            ItemForKodu.TextSize = new System.Drawing.Size(24, 13);
            // 
            // AdiTextEditRenvivel
            // 
            AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", ozelKodBindingSource, "Adi", true));
            AdiTextEditRenvivel.Location = new System.Drawing.Point(50, 72);
            AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            AdiTextEditRenvivel.Size = new System.Drawing.Size(326, 20);
            AdiTextEditRenvivel.StyleController = velrevexDataLayoutControl1;
            AdiTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForAdi
            // 
            ItemForAdi.Control = AdiTextEditRenvivel;
            ItemForAdi.Location = new System.Drawing.Point(0, 24);
            ItemForAdi.Name = "ItemForAdi";
            ItemForAdi.Size = new System.Drawing.Size(366, 24);
            ItemForAdi.Text = "Adi";
            ItemForAdi.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image");
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ItemForKodu,
            ItemForAdi,
            emptySpaceItem1,
            emptySpaceItem2});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(390, 336);
            layoutControlGroup3.Text = "Özel Kod Tanımlama";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(100, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(266, 24);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(366, 230);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ozelKodBindingSource
            // 
            ozelKodBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.OzelKod);
            // 
            // FrmOzelKodTanim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(390, 450);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmOzelKodTanim.IconOptions.Icon");
            Name = "FrmOzelKodTanim";
            Text = "FrmOzelKodTanim";
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcNavigation).EndInit();
            pcNavigation.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)KoduTextEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForKodu).EndInit();
            ((System.ComponentModel.ISupportInitialize)AdiTextEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForAdi).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ozelKodBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
#pragma warning restore CS0436 // Tür bir içe aktarılmış türle çakışıyor
