/*
 * Shows and edits one VergiTevkifatIstisna record on a form with three text boxes. All three boxes
 * bind through a single BindingSource to UstKirilimId, Kodu and Adi, and changes are written back
 * whenever a property changes. The entity constructor creates the model, stores it as AnaModel and
 * copies it into ViewModel. It then hands ViewModel to the binding source.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Velrevex.Muhasebe.Tanımlamalar
{
    public class FrmVergiTevkifatIstisnaTanim : BaseTanimFormOzel, IEditForm
    {
        private TextEdit UstKirilimIdTextEdit;
        private BindingSource vergiTevkifatIstisnaBindingSource;
        private TextEdit KoduTextEdit;
        private TextEdit AdiTextEdit;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForUstKirilimId;
        private LayoutControlItem ItemForKodu;
        private LayoutControlItem ItemForAdi;
        private IContainer components = null;

        /// <summary>
        /// Leaves the binding source on its design-time type, so no entity is bound.
        /// </summary>
        public FrmVergiTevkifatIstisnaTanim()
        {
            Init();
        }

        /// <summary>
        /// Creates the record from entity's ViewType and entity through CreateModel, and keeps it
        /// as both baseentity and AnaModel.
        /// </summary>
        public FrmVergiTevkifatIstisnaTanim(LinkIViewModel entity)
        {
            // Throws InvalidCastException if CreateModel returns anything other than a
            // VergiTevkifatIstisna.
            this.baseentity = (VergiTevkifatIstisna)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = baseentity;
            // Init must run before DataSourceAt, because the binding source only exists after
            // InitializeComponent. BasedenView must run before it too, or a null ViewModel gets
            // bound.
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
            // Passes the work to the base class's generic reader, with VergiTevkifatIstisna as the
            // model type.
            baseentityoku2<VergiTevkifatIstisna>(entity);
        }

        public override void DataSourceAt()
        {
            // Each text edit binds to this source rather than to the model, so changing DataSource
            // rebinds all three together.
            vergiTevkifatIstisnaBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            // Sets ViewModel from AnaModel, because DataSourceAt binds ViewModel and not AnaModel.
            this.ViewModel = AnaModel;
        }

        protected override void Dispose(bool disposing)
        {
            // The binding source was created inside components, so disposing components also
            // releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVergiTevkifatIstisnaTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForUstKirilimId = new DevExpress.XtraLayout.LayoutControlItem();
            this.UstKirilimIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vergiTevkifatIstisnaBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUstKirilimId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UstKirilimIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vergiTevkifatIstisnaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.UstKirilimIdTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.vergiTevkifatIstisnaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(493, 333);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(493, 333);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 333);
            this.pcNavigation.Size = new System.Drawing.Size(493, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(489, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 364);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(493, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(487, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(487, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUstKirilimId,
            this.ItemForKodu,
            this.ItemForAdi});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(473, 313);
            // 
            // ItemForUstKirilimId
            // 
            this.ItemForUstKirilimId.Control = this.UstKirilimIdTextEdit;
            this.ItemForUstKirilimId.Location = new System.Drawing.Point(0, 0);
            this.ItemForUstKirilimId.Name = "ItemForUstKirilimId";
            this.ItemForUstKirilimId.Size = new System.Drawing.Size(473, 24);
            this.ItemForUstKirilimId.Text = "Ust Kirilim Id";
            this.ItemForUstKirilimId.TextSize = new System.Drawing.Size(58, 13);
            // 
            // UstKirilimIdTextEdit
            // 
            this.UstKirilimIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.vergiTevkifatIstisnaBindingSource, "UstKirilimId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UstKirilimIdTextEdit.Location = new System.Drawing.Point(82, 12);
            this.UstKirilimIdTextEdit.Name = "UstKirilimIdTextEdit";
            this.UstKirilimIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.UstKirilimIdTextEdit.Size = new System.Drawing.Size(399, 20);
            this.UstKirilimIdTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.UstKirilimIdTextEdit.TabIndex = 4;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(473, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(58, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.vergiTevkifatIstisnaBindingSource, "Kodu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.KoduTextEdit.Location = new System.Drawing.Point(82, 36);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(399, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 5;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(473, 265);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(58, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.vergiTevkifatIstisnaBindingSource, "Adi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AdiTextEdit.Location = new System.Drawing.Point(82, 60);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(399, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 6;
            // 
            // vergiTevkifatIstisnaBindingSource
            // 
            this.vergiTevkifatIstisnaBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.VergiTevkifatIstisna);
            // 
            // FrmVergiTevkifatIstisnaTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 447);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmVergiTevkifatIstisnaTanim.IconOptions.Icon")));
            this.Name = "FrmVergiTevkifatIstisnaTanim";
            this.Text = "FrmVergiTevkifatIstisnaTanim";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUstKirilimId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UstKirilimIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vergiTevkifatIstisnaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
