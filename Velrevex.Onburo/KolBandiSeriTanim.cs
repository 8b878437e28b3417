/*
 * Defines an edit form for a KolBandiSeri model, with two text boxes bound to BaslangicNo and
 * BitisNo inside a data layout control. The entity constructor creates the model through
 * GenelStaticler.RenvivelData.CreateModel and stores it as both baseentity and AnaModel. It then
 * builds the controls, copies AnaModel to ViewModel and binds ViewModel to pazarBindingSource,
 * which the layout control and both edits read from.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public class KolBandiSeriTanim : BaseTanimFormOzel
    {
        private BindingSource pazarBindingSource;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit BaslangicNoTextEdit;
        private TextEdit BitisNoTextEdit;
        private LayoutControlItem ItemForBitisNo;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem ItemForBaslangicNo;
        private IContainer components = null;

        /// <summary>
        /// Designer-only constructor: no model is created or bound.
        /// </summary>
        public KolBandiSeriTanim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the model must exist before BasedenView copies it to ViewModel, and
        /// DataSourceAt binds that ViewModel.
        /// </summary>
        public KolBandiSeriTanim(LinkIViewModel entity)
        {
            // CreateModel must return a KolBandiSeri, or the cast throws InvalidCastException.
            this.baseentity = (KolBandiSeri)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // baseentity and AnaModel refer to the same object.
            this.AnaModel = (IBaseModel)this.baseentity;
            this.InitializeComponent();
            this.BasedenView();
            this.DataSourceAt();
        }

        public override void DataSourceAt()
        {
            // This replaces the design-time type source set in InitializeComponent with the live
            // ViewModel object, so both edits show and write its values.
            this.pazarBindingSource.DataSource = this.ViewModel;
            // Validation runs once right after binding, before any user edit.
            this.AnaModel.ModelValidate("");
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Reloads through the base generic helper with KolBandiSeri as the model type.
            this.baseentityoku2<KolBandiSeri>(entity);
        }

        public override void BasedenView()
        {

            // AnaModel must also implement IViewModel, or this cast throws.
            this.ViewModel = (IViewModel)this.AnaModel;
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KolBandiSeriTanim));
            this.pazarBindingSource = new BindingSource(this.components);
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.BaslangicNoTextEdit = new TextEdit();
            this.ItemForBaslangicNo = new LayoutControlItem();
            this.BitisNoTextEdit = new TextEdit();
            this.ItemForBitisNo = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)(this.pazarBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.BaslangicNoTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ItemForBaslangicNo)).BeginInit();
            ((ISupportInitialize)(this.BitisNoTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ItemForBitisNo)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();

            this.velrevexDataLayoutControl1.Controls.Add(this.BaslangicNoTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BitisNoTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.pazarBindingSource;
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new Size(974, 365);
            this.velrevexDataLayoutControl1.TabIndex = 0;

            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new Size(974, 365);

            this.pcNavigation.Location = new Point(0, 365);
            this.pcNavigation.Size = new Size(974, 31);

            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new Size(970, 27);

            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);

            this.dockbtn.Location = new Point(0, 396);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new Size(200, 83);
            this.dockbtn.Size = new Size(974, 83);

            this.dockbtn_Container.Size = new Size(968, 53);

            this.funcButon1.Size = new Size(968, 53);

            this.pazarBindingSource.DataSource = typeof(KolBandiSeri);

            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForBitisNo,
            this.emptySpaceItem1,
            this.ItemForBaslangicNo});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new Size(974, 365);

            this.BaslangicNoTextEdit.DataBindings.Add(new Binding("EditValue", this.pazarBindingSource, "BaslangicNo", true));
            this.BaslangicNoTextEdit.Location = new Point(74, 2);
            this.BaslangicNoTextEdit.Name = "BaslangicNoTextEdit";
            this.BaslangicNoTextEdit.Size = new Size(898, 20);
            this.BaslangicNoTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BaslangicNoTextEdit.TabIndex = 4;

            this.ItemForBaslangicNo.Control = this.BaslangicNoTextEdit;
            this.ItemForBaslangicNo.Location = new Point(0, 0);
            this.ItemForBaslangicNo.Name = "ItemForBaslangicNo";
            this.ItemForBaslangicNo.Size = new Size(974, 24);
            this.ItemForBaslangicNo.Text = "Baslangic No";
            this.ItemForBaslangicNo.TextSize = new Size(60, 13);

            this.BitisNoTextEdit.DataBindings.Add(new Binding("EditValue", this.pazarBindingSource, "BitisNo", true));
            this.BitisNoTextEdit.Location = new Point(74, 26);
            this.BitisNoTextEdit.Name = "BitisNoTextEdit";
            this.BitisNoTextEdit.Size = new Size(898, 20);
            this.BitisNoTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BitisNoTextEdit.TabIndex = 5;

            this.ItemForBitisNo.Control = this.BitisNoTextEdit;
            this.ItemForBitisNo.Location = new Point(0, 24);
            this.ItemForBitisNo.Name = "ItemForBitisNo";
            this.ItemForBitisNo.Size = new Size(974, 24);
            this.ItemForBitisNo.Text = "Bitis No";
            this.ItemForBitisNo.TextSize = new Size(60, 13);

            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(974, 317);
            this.emptySpaceItem1.TextSize = new Size(0, 0);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(974, 479);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("KolBandiSeriTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KolBandiSeriTanim";
            this.Text = "KolBandi Seri Tanimlama";
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)(this.pazarBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.BaslangicNoTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ItemForBaslangicNo)).EndInit();
            ((ISupportInitialize)(this.BitisNoTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ItemForBitisNo)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
