/*
 * Edit form for one VipHrk record, with two lookup editors and a text editor bound through one
 * BindingSource to VipId, MalzemeId and Adet. The entity constructor gets the model from
 * GenelStaticler.RenvivelData.CreateModel and stores it as both baseentity and AnaModel. It then
 * builds the controls, and BasedenView copies AnaModel into ViewModel. Last, DataSourceAt points
 * the binding source at ViewModel. Reloading goes through baseentityoku, which calls the base
 * class's generic baseentityoku2 with VipHrk as the type argument.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using System.Data.Entity;
using Velrevex.Data;
using Velrevex.Report;
using System.Xml.Serialization;
using Velrevex.Extensions;
using System.Linq.Expressions;
using DevExpress.XtraCharts;
using Newtonsoft.Json;
using System.Data.Entity.Migrations;
using Velrevex.Base.Forms;


namespace Velrevex.Onburo.Tanimlamalar
{
    public class VipHrkTanim : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// All three editor bindings and the data layout control share this source. Until
        /// DataSourceAt runs it holds only the VipHrk type, so the editors show no record.
        /// </summary>
        private System.Windows.Forms.BindingSource vipHrkBindingSource;
        private Velrevex.Base.Components.LookUpEditRenvivel VipIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel MalzemeIdLookUpEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdetTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVipId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMalzemeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor sets no ViewModel, so the binding source keeps only the design-time
        /// VipHrk type.
        /// </summary>
        public VipHrkTanim()
        {
            InitializeComponent();
        }

        public VipHrkTanim(LinkIViewModel entity)
        {
            // The cast throws InvalidCastException unless CreateModel returns a VipHrk; AnaModel
            // then refers to that same object.
            this.baseentity = (VipHrk)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = (IBaseModel)this.baseentity;
            InitializeComponent();
            // BasedenView must run before DataSourceAt, which binds ViewModel. Both must follow
            // InitializeComponent, which creates vipHrkBindingSource.
            BasedenView();
            DataSourceAt();
        }


        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<VipHrk>(entity);
        }



        #region IBaseTanim Members

        public override void DataSourceAt()
        {
            // Replaces the design-time type with the live model, so the three editors read and
            // write its VipId, MalzemeId and Adet.
            vipHrkBindingSource.DataSource = this.ViewModel;

        }

        #endregion



        #region BaseSiniftanOverride
        public override void BasedenView()
        {
            // The cast throws if AnaModel is not an IViewModel.
            this.ViewModel = (IViewModel)AnaModel;
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent never ran. The container owns
            // vipHrkBindingSource, so disposing it also releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout near the top has a matching EndInit or ResumeLayout at
        /// the bottom. A new control needs an entry in both lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipHrkTanim));
            this.vipHrkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForVipId = new DevExpress.XtraLayout.LayoutControlItem();
            this.VipIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMalzemeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.MalzemeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForAdet = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdetTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vipHrkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVipId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VipIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMalzemeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MalzemeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdetTextEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.VipIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MalzemeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdetTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.vipHrkBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(516, 230);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 230);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 230);
            this.pcNavigation.Size = new System.Drawing.Size(516, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(512, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 261);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(516, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(510, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(510, 53);
            this.funcButon1.TabIndex = 0;
            // 
            // vipHrkBindingSource
            // 
            this.vipHrkBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.VipHrk);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(516, 230);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForVipId,
            this.ItemForMalzemeId,
            this.ItemForAdet});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(516, 230);
            this.layoutControlGroup3.Text = "Vip Setup Bilgileri";
            // 
            // ItemForVipId
            // 
            this.ItemForVipId.Control = this.VipIdLookUpEditRenvivel;
            this.ItemForVipId.Location = new System.Drawing.Point(0, 0);
            this.ItemForVipId.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForVipId.MinSize = new System.Drawing.Size(200, 24);
            this.ItemForVipId.Name = "ItemForVipId";
            this.ItemForVipId.Size = new System.Drawing.Size(492, 24);
            this.ItemForVipId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForVipId.Text = "Vip";
            this.ItemForVipId.TextSize = new System.Drawing.Size(41, 13);
            // 
            // VipIdLookUpEditRenvivel
            // 
            this.VipIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.vipHrkBindingSource, "VipId", true));
            this.VipIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.VipIdLookUpEditRenvivel.Location = new System.Drawing.Point(67, 35);
            this.VipIdLookUpEditRenvivel.Name = "VipIdLookUpEditRenvivel";
            this.VipIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.VipIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VipIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.VipIdLookUpEditRenvivel.Size = new System.Drawing.Size(143, 20);
            this.VipIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.VipIdLookUpEditRenvivel.TabIndex = 0;
            // 
            // ItemForMalzemeId
            // 
            this.ItemForMalzemeId.Control = this.MalzemeIdLookUpEditRenvivel;
            this.ItemForMalzemeId.Location = new System.Drawing.Point(0, 24);
            this.ItemForMalzemeId.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForMalzemeId.MinSize = new System.Drawing.Size(200, 24);
            this.ItemForMalzemeId.Name = "ItemForMalzemeId";
            this.ItemForMalzemeId.Size = new System.Drawing.Size(492, 24);
            this.ItemForMalzemeId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMalzemeId.Text = "Malzeme";
            this.ItemForMalzemeId.TextSize = new System.Drawing.Size(41, 13);
            // 
            // MalzemeIdLookUpEditRenvivel
            // 
            this.MalzemeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.vipHrkBindingSource, "MalzemeId", true));
            this.MalzemeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.MalzemeIdLookUpEditRenvivel.Location = new System.Drawing.Point(67, 59);
            this.MalzemeIdLookUpEditRenvivel.Name = "MalzemeIdLookUpEditRenvivel";
            this.MalzemeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MalzemeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MalzemeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.MalzemeIdLookUpEditRenvivel.Size = new System.Drawing.Size(143, 20);
            this.MalzemeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MalzemeIdLookUpEditRenvivel.TabIndex = 1;
            // 
            // ItemForAdet
            // 
            this.ItemForAdet.Control = this.AdetTextEditRenvivel;
            this.ItemForAdet.Location = new System.Drawing.Point(0, 48);
            this.ItemForAdet.MaxSize = new System.Drawing.Size(99, 24);
            this.ItemForAdet.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForAdet.Name = "ItemForAdet";
            this.ItemForAdet.Size = new System.Drawing.Size(492, 137);
            this.ItemForAdet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdet.Text = "Adet";
            this.ItemForAdet.TextSize = new System.Drawing.Size(41, 13);
            // 
            // AdetTextEditRenvivel
            // 
            this.AdetTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.vipHrkBindingSource, "Adet", true));
            this.AdetTextEditRenvivel.Location = new System.Drawing.Point(67, 83);
            this.AdetTextEditRenvivel.Name = "AdetTextEditRenvivel";
            this.AdetTextEditRenvivel.Size = new System.Drawing.Size(42, 20);
            this.AdetTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdetTextEditRenvivel.TabIndex = 2;
            // 
            // VipHrkTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 344);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("VipHrkTanim.IconOptions.Icon")));
            this.Name = "VipHrkTanim";
            this.Text = "Vip Setup Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vipHrkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VipIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMalzemeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MalzemeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdetTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
