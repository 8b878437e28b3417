/*
 * Shows and edits one OdaKapiBaglanti record in a DevExpress layout form: four text editors and
 * one lookup, all bound through one binding source. The model constructor builds the record from
 * the passed view model and stores it as AnaModel. It then calls BasedenView, which copies
 * AnaModel into ViewModel, and DataSourceAt, which points the binding source at ViewModel. The
 * parameterless constructor only builds the controls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo.Tanimlamalar
{
    public class OdaKapiBaglantiTanimlama : BaseTanimFormOzel
    {
        /// <summary>
        /// All five editors and the layout control bind through this one source, so changing its
        /// DataSource rebinds them together.
        /// </summary>
        private System.Windows.Forms.BindingSource odaKapiBaglantiBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel AreaTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel BuildTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel FloorTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel RoomKilitTextEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel OdaIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBuild;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFloor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRoomKilit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaId;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With no model, the binding source holds only the type, so the editors show no record.
        /// </summary>
        public OdaKapiBaglantiTanimlama()
        {
            InitializeComponent();
        }
        public OdaKapiBaglantiTanimlama(LinkIViewModel entity)
        {
            // The explicit cast throws if CreateModel returns a type other than OdaKapiBaglanti.
            this.baseentity = (OdaKapiBaglanti)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // AnaModel holds the record until BasedenView copies it into ViewModel.
            AnaModel = baseentity;

            InitializeComponent();
            // Must follow InitializeComponent: the binding source is created there, so
            // DataSourceAt would hit a null field if called earlier.
            BasedenView();
            // Runs after BasedenView because DataSourceAt reads ViewModel, which is empty until
            // BasedenView sets it.
            DataSourceAt();
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            // Hands reading to the base class with OdaKapiBaglanti as the type argument.
            base.baseentityoku2<OdaKapiBaglanti>(entity);
        }
        public override void DataSourceAt()
        {
            // Replaces the type-only source set in InitializeComponent with the record, so the
            // editors show and write this record.
            odaKapiBaglantiBindingSource.DataSource = ViewModel;
        }
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        protected override void Dispose(bool disposing)
        {
            // Only components owned by the container, such as the binding source, are disposed
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor binds EditValue to one record property (Area, Build, Floor, RoomKilit,
        /// OdaId) with formatting enabled. The OdaId lookup accepts null and shows placeholder text
        /// when empty. The navigator's append, remove and edit buttons are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OdaKapiBaglantiTanimlama));
            this.odaKapiBaglantiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.AreaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForBuild = new DevExpress.XtraLayout.LayoutControlItem();
            this.BuildTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForFloor = new DevExpress.XtraLayout.LayoutControlItem();
            this.FloorTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForRoomKilit = new DevExpress.XtraLayout.LayoutControlItem();
            this.RoomKilitTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odaKapiBaglantiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBuild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRoomKilit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomKilitTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.AreaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BuildTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.FloorTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.RoomKilitTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.odaKapiBaglantiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 59);
            // 
            // odaKapiBaglantiBindingSource
            // 
            this.odaKapiBaglantiBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.OdaKapiBaglanti);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForArea,
            this.ItemForBuild,
            this.ItemForFloor,
            this.ItemForRoomKilit,
            this.ItemForOdaId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(780, 310);
            // 
            // ItemForArea
            // 
            this.ItemForArea.Control = this.AreaTextEditRenvivel;
            this.ItemForArea.Location = new System.Drawing.Point(0, 0);
            this.ItemForArea.Name = "ItemForArea";
            this.ItemForArea.Size = new System.Drawing.Size(780, 24);
            this.ItemForArea.Text = "Area";
            this.ItemForArea.TextSize = new System.Drawing.Size(46, 13);
            // 
            // AreaTextEditRenvivel
            // 
            this.AreaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKapiBaglantiBindingSource, "Area", true));
            this.AreaTextEditRenvivel.Location = new System.Drawing.Point(70, 12);
            this.AreaTextEditRenvivel.Name = "AreaTextEditRenvivel";
            this.AreaTextEditRenvivel.Size = new System.Drawing.Size(718, 20);
            this.AreaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AreaTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForBuild
            // 
            this.ItemForBuild.Control = this.BuildTextEditRenvivel;
            this.ItemForBuild.Location = new System.Drawing.Point(0, 24);
            this.ItemForBuild.Name = "ItemForBuild";
            this.ItemForBuild.Size = new System.Drawing.Size(780, 24);
            this.ItemForBuild.Text = "Build";
            this.ItemForBuild.TextSize = new System.Drawing.Size(46, 13);
            // 
            // BuildTextEditRenvivel
            // 
            this.BuildTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKapiBaglantiBindingSource, "Build", true));
            this.BuildTextEditRenvivel.Location = new System.Drawing.Point(70, 36);
            this.BuildTextEditRenvivel.Name = "BuildTextEditRenvivel";
            this.BuildTextEditRenvivel.Size = new System.Drawing.Size(718, 20);
            this.BuildTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BuildTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForFloor
            // 
            this.ItemForFloor.Control = this.FloorTextEditRenvivel;
            this.ItemForFloor.Location = new System.Drawing.Point(0, 48);
            this.ItemForFloor.Name = "ItemForFloor";
            this.ItemForFloor.Size = new System.Drawing.Size(780, 24);
            this.ItemForFloor.Text = "Floor";
            this.ItemForFloor.TextSize = new System.Drawing.Size(46, 13);
            // 
            // FloorTextEditRenvivel
            // 
            this.FloorTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKapiBaglantiBindingSource, "Floor", true));
            this.FloorTextEditRenvivel.Location = new System.Drawing.Point(70, 60);
            this.FloorTextEditRenvivel.Name = "FloorTextEditRenvivel";
            this.FloorTextEditRenvivel.Size = new System.Drawing.Size(718, 20);
            this.FloorTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FloorTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForRoomKilit
            // 
            this.ItemForRoomKilit.Control = this.RoomKilitTextEditRenvivel;
            this.ItemForRoomKilit.Location = new System.Drawing.Point(0, 72);
            this.ItemForRoomKilit.Name = "ItemForRoomKilit";
            this.ItemForRoomKilit.Size = new System.Drawing.Size(780, 24);
            this.ItemForRoomKilit.Text = "Room Kilit";
            this.ItemForRoomKilit.TextSize = new System.Drawing.Size(46, 13);
            // 
            // RoomKilitTextEditRenvivel
            // 
            this.RoomKilitTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKapiBaglantiBindingSource, "RoomKilit", true));
            this.RoomKilitTextEditRenvivel.Location = new System.Drawing.Point(70, 84);
            this.RoomKilitTextEditRenvivel.Name = "RoomKilitTextEditRenvivel";
            this.RoomKilitTextEditRenvivel.Size = new System.Drawing.Size(718, 20);
            this.RoomKilitTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.RoomKilitTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForOdaId
            // 
            this.ItemForOdaId.Control = this.OdaIdLookUpEditRenvivel;
            this.ItemForOdaId.Location = new System.Drawing.Point(0, 96);
            this.ItemForOdaId.Name = "ItemForOdaId";
            this.ItemForOdaId.Size = new System.Drawing.Size(780, 214);
            this.ItemForOdaId.Text = "Oda Id";
            this.ItemForOdaId.TextSize = new System.Drawing.Size(46, 13);
            // 
            // OdaIdLookUpEditRenvivel
            // 
            this.OdaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaKapiBaglantiBindingSource, "OdaId", true));
            this.OdaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaIdLookUpEditRenvivel.Location = new System.Drawing.Point(70, 108);
            this.OdaIdLookUpEditRenvivel.Name = "OdaIdLookUpEditRenvivel";
            this.OdaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaIdLookUpEditRenvivel.Size = new System.Drawing.Size(718, 20);
            this.OdaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaIdLookUpEditRenvivel.TabIndex = 8;
            // 
            // OdaKapiBaglantiTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OdaKapiBaglantiTanimlama.IconOptions.Icon")));
            this.Name = "OdaKapiBaglantiTanimlama";
            this.Text = "OdaKapiBaglantiTanimlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.odaKapiBaglantiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBuild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRoomKilit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomKilitTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
