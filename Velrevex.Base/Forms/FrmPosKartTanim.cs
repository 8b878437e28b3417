/*
 * A WinForms editing form for a PosKart record, whose five editors (KartNo, Folio,
 * PosOdenmezIkramId, LimitKontrolu, LimitTutar) all bind through posKartBindingSource. The entity
 * constructor builds the model, stores it as AnaModel, creates the controls, assigns AnaModel to
 * ViewModel, then hands ViewModel to the binding source.
 */
using Velrevex.Base.Components;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base.Forms
{
    public class FrmPosKartTanim : BaseTanimFormOzel
    {
        private System.Windows.Forms.BindingSource posKartBindingSource;
        private TextEditRenvivel KartNoTextEditRenvivel;
        private ComboBoxEditRenvivel FolioComboBoxEditRenvivel;
        private ComboBoxEditRenvivel LimitKontroluComboBoxEditRenvivel;
        private ComboBoxEditRenvivel LimitTutarComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKartNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFolio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitKontrolu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitTutar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup Tanım;
        private DevExpress.XtraEditors.TextEdit PosOdenmezIkramIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosOdenmezIkramId;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates the controls, so the binding source keeps the PosKart type from
        /// InitializeComponent and no record is shown.
        /// </summary>
        public FrmPosKartTanim()
        {
            InitializeComponent();
        }

        public FrmPosKartTanim(LinkIViewModel entity)
        {

            // The cast throws if CreateModel returns a non-PosKart object for this view type.
            this.baseentity = (PosKart)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = this.baseentity;
            InitializeComponent();
            // Must run before DataSourceAt, or the binding source receives whatever ViewModel held
            // beforehand.
            this.BasedenView();
            this.DataSourceAt();
        }
        public override void DataSourceAt()
        {
            // Replaces the design-time typeof(PosKart) source, so every bound editor now reads and
            // writes this record.
            posKartBindingSource.DataSource = this.ViewModel;
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            this.baseentityoku2<PosKart>(entity);
        }

        public override void BasedenView()
        {
            this.ViewModel = AnaModel;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosKartTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Tanım = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForKartNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.KartNoTextEditRenvivel = new TextEditRenvivel();
            this.posKartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForFolio = new DevExpress.XtraLayout.LayoutControlItem();
            this.FolioComboBoxEditRenvivel = new ComboBoxEditRenvivel();
            this.ItemForLimitKontrolu = new DevExpress.XtraLayout.LayoutControlItem();
            this.LimitKontroluComboBoxEditRenvivel = new ComboBoxEditRenvivel();
            this.ItemForLimitTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.LimitTutarComboBoxEditRenvivel = new ComboBoxEditRenvivel();
            this.ItemForPosOdenmezIkramId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosOdenmezIkramIdTextEdit = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Tanım)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KartNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posKartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitKontrolu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitKontroluComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitTutarComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosOdenmezIkramId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOdenmezIkramIdTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KartNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.FolioComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.LimitKontroluComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.LimitTutarComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosOdenmezIkramIdTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.posKartBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(367, 289);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(367, 289);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 289);
            this.pcNavigation.Size = new System.Drawing.Size(367, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(363, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 320);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(367, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(361, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(361, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Tanım});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(347, 269);
            // 
            // Tanım
            // 
            this.Tanım.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Tanım.CaptionImageOptions.Image")));
            this.Tanım.CustomizationFormText = "Tanım";
            this.Tanım.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.ItemForKartNo,
            this.ItemForFolio,
            this.ItemForLimitKontrolu,
            this.ItemForLimitTutar,
            this.ItemForPosOdenmezIkramId});
            this.Tanım.Location = new System.Drawing.Point(0, 0);
            this.Tanım.Name = "Tanım";
            this.Tanım.Size = new System.Drawing.Size(347, 269);
            this.Tanım.Text = "P.O.S Kart Tanım";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(323, 91);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForKartNo
            // 
            this.ItemForKartNo.Control = this.KartNoTextEditRenvivel;
            this.ItemForKartNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForKartNo.Name = "ItemForKartNo";
            this.ItemForKartNo.Size = new System.Drawing.Size(323, 24);
            this.ItemForKartNo.Text = "Kart No";
            this.ItemForKartNo.TextSize = new System.Drawing.Size(108, 13);
            // 
            // KartNoTextEditRenvivel
            // 
            this.KartNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "KartNo", true));
            this.KartNoTextEditRenvivel.Location = new System.Drawing.Point(144, 58);
            this.KartNoTextEditRenvivel.Name = "KartNoTextEditRenvivel";
            this.KartNoTextEditRenvivel.Size = new System.Drawing.Size(199, 20);
            this.KartNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KartNoTextEditRenvivel.TabIndex = 9;
            // 
            // posKartBindingSource
            // 
            this.posKartBindingSource.DataSource = typeof(PosKart);
            // 
            // ItemForFolio
            // 
            this.ItemForFolio.Control = this.FolioComboBoxEditRenvivel;
            this.ItemForFolio.Location = new System.Drawing.Point(0, 24);
            this.ItemForFolio.Name = "ItemForFolio";
            this.ItemForFolio.Size = new System.Drawing.Size(323, 24);
            this.ItemForFolio.Text = "Folio";
            this.ItemForFolio.TextSize = new System.Drawing.Size(108, 13);
            // 
            // FolioComboBoxEditRenvivel
            // 
            this.FolioComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "Folio", true));
            this.FolioComboBoxEditRenvivel.Location = new System.Drawing.Point(144, 82);
            this.FolioComboBoxEditRenvivel.Name = "FolioComboBoxEditRenvivel";
            this.FolioComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FolioComboBoxEditRenvivel.Size = new System.Drawing.Size(199, 20);
            this.FolioComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FolioComboBoxEditRenvivel.TabIndex = 10;
            // 
            // ItemForLimitKontrolu
            // 
            this.ItemForLimitKontrolu.Control = this.LimitKontroluComboBoxEditRenvivel;
            this.ItemForLimitKontrolu.Location = new System.Drawing.Point(0, 72);
            this.ItemForLimitKontrolu.Name = "ItemForLimitKontrolu";
            this.ItemForLimitKontrolu.Size = new System.Drawing.Size(323, 24);
            this.ItemForLimitKontrolu.Text = "Limit Kontrolu";
            this.ItemForLimitKontrolu.TextSize = new System.Drawing.Size(108, 13);
            // 
            // LimitKontroluComboBoxEditRenvivel
            // 
            this.LimitKontroluComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "LimitKontrolu", true));
            this.LimitKontroluComboBoxEditRenvivel.Location = new System.Drawing.Point(144, 130);
            this.LimitKontroluComboBoxEditRenvivel.Name = "LimitKontroluComboBoxEditRenvivel";
            this.LimitKontroluComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LimitKontroluComboBoxEditRenvivel.Size = new System.Drawing.Size(199, 20);
            this.LimitKontroluComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.LimitKontroluComboBoxEditRenvivel.TabIndex = 12;
            // 
            // ItemForLimitTutar
            // 
            this.ItemForLimitTutar.Control = this.LimitTutarComboBoxEditRenvivel;
            this.ItemForLimitTutar.Location = new System.Drawing.Point(0, 96);
            this.ItemForLimitTutar.Name = "ItemForLimitTutar";
            this.ItemForLimitTutar.Size = new System.Drawing.Size(323, 24);
            this.ItemForLimitTutar.Text = "Limit Tutar";
            this.ItemForLimitTutar.TextSize = new System.Drawing.Size(108, 13);
            // 
            // LimitTutarComboBoxEditRenvivel
            // 
            this.LimitTutarComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "LimitTutar", true));
            this.LimitTutarComboBoxEditRenvivel.Location = new System.Drawing.Point(144, 154);
            this.LimitTutarComboBoxEditRenvivel.Name = "LimitTutarComboBoxEditRenvivel";
            this.LimitTutarComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LimitTutarComboBoxEditRenvivel.Size = new System.Drawing.Size(199, 20);
            this.LimitTutarComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.LimitTutarComboBoxEditRenvivel.TabIndex = 13;
            // 
            // ItemForPosOdenmezIkramId
            // 
            this.ItemForPosOdenmezIkramId.Control = this.PosOdenmezIkramIdTextEdit;
            this.ItemForPosOdenmezIkramId.Location = new System.Drawing.Point(0, 48);
            this.ItemForPosOdenmezIkramId.Name = "ItemForPosOdenmezIkramId";
            this.ItemForPosOdenmezIkramId.Size = new System.Drawing.Size(323, 24);
            this.ItemForPosOdenmezIkramId.Text = "Pos Odenmez Ikram Id";
            this.ItemForPosOdenmezIkramId.TextSize = new System.Drawing.Size(108, 13);
            // 
            // PosOdenmezIkramIdTextEdit
            // 
            this.PosOdenmezIkramIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "PosOdenmezIkramId", true));
            this.PosOdenmezIkramIdTextEdit.Location = new System.Drawing.Point(144, 106);
            this.PosOdenmezIkramIdTextEdit.Name = "PosOdenmezIkramIdTextEdit";
            this.PosOdenmezIkramIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosOdenmezIkramIdTextEdit.Size = new System.Drawing.Size(199, 20);
            this.PosOdenmezIkramIdTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PosOdenmezIkramIdTextEdit.TabIndex = 14;
            // 
            // FrmPosKartTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 403);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosKartTanim.IconOptions.Icon")));
            this.Name = "FrmPosKartTanim";
            this.Text = "P.O.S Kart Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.Tanım)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KartNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posKartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitKontrolu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitKontroluComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitTutarComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosOdenmezIkramId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOdenmezIkramIdTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
