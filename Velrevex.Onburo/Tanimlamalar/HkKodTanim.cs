/*
 * Edit screen for one OdaTemiz record, with four editors bound by property name to Kodu, Adi,
 * Temiz and ArkaPlanRengi through a binding source typed to OdaTemiz. The parameterless
 * constructor only builds the layout. The entity constructor has a fixed order: create the model
 * and keep it as both baseentity and AnaModel, build the layout, derive ViewModel from AnaModel,
 * then point the layout at ViewModel. DataSourceAt repeats that last step, so it needs ViewModel
 * set first.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    /// <summary>
    /// HK Kod Tanımları Ekranı
    /// </summary>
    public class HkKodTanim : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Holds only the OdaTemiz type, no instance; the editors bind to it by property name, so
        /// renaming an OdaTemiz property breaks that binding at runtime.
        /// </summary>
        private System.Windows.Forms.BindingSource odaTemizBindingSource;
        private Velrevex.Base.Components.ComboBoxEditRenvivel TemizComboBoxEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemiz;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArkaPlanRengi;
        private DevExpress.XtraEditors.ColorEdit ArkaPlanRengiColorEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ekranın Boş olarak açılması
        /// </summary>
        public HkKodTanim()
        {
            // Without an entity the layout stays bound to a binding source holding only the
            // OdaTemiz type, with no record.
            InitializeComponent();
        }
        /// <summary>
        /// Ekranın herhangi bir Entity içeriğini taşıyarak açılması
        /// </summary>
        public HkKodTanim(LinkIViewModel entity)
        {
            // The created model must be an OdaTemiz that also implements IBaseModel and
            // IViewModel, or this cast and BasedenView's throw InvalidCastException.
            baseentity = (OdaTemiz)Velrevex.Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // The same object is kept as AnaModel, which BasedenView casts to the view model.
            AnaModel = (IBaseModel)this.baseentity;
            InitializeComponent();
            BasedenView();
            // Must follow InitializeComponent, whose designer code binds the layout to the
            // type-only binding source; this replaces it with the loaded record. BasedenView must
            // run first so ViewModel is set.
            this.velrevexDataLayoutControl1.DataSource = this.ViewModel;

        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            // Reads the entity as OdaTemiz, the type the entity constructor casts to.
            baseentityoku2<OdaTemiz>(entity);
        }
        /// <summary>
        /// Rebinds the layout to whatever ViewModel holds now, so BasedenView must have run first.
        /// </summary>
        public override void DataSourceAt()
        {
            this.velrevexDataLayoutControl1.DataSource = this.ViewModel;
        }
        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }

        /// <summary>
        /// Only the components container is disposed here; it owns odaTemizBindingSource. On the
        /// finalizer path, with disposing false, it is skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item order in layoutControlGroup3 and TabIndex 0 to 3 both give Kodu, Adi, Temiz,
        /// ArkaPlanRengi as the top-to-bottom and tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HkKodTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.odaTemizBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForTemiz = new DevExpress.XtraLayout.LayoutControlItem();
            this.TemizComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForArkaPlanRengi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArkaPlanRengiColorEdit = new DevExpress.XtraEditors.ColorEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.odaTemizBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemizComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArkaPlanRengi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArkaPlanRengiColorEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.TemizComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ArkaPlanRengiColorEdit);
            this.velrevexDataLayoutControl1.DataSource = this.odaTemizBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(516, 279);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 279);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 279);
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
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 310);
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
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(516, 279);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForTemiz,
            this.ItemForArkaPlanRengi});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(516, 279);
            this.layoutControlGroup3.Text = "Hk Kodları";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(80, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(492, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(51, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaTemizBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(77, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(33, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // odaTemizBindingSource
            // 
            this.odaTemizBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.OdaTemiz);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(210, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(85, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(492, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(51, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaTemizBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(77, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(143, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForTemiz
            // 
            this.ItemForTemiz.Control = this.TemizComboBoxEditRenvivel;
            this.ItemForTemiz.Location = new System.Drawing.Point(0, 48);
            this.ItemForTemiz.MaxSize = new System.Drawing.Size(210, 24);
            this.ItemForTemiz.MinSize = new System.Drawing.Size(85, 24);
            this.ItemForTemiz.Name = "ItemForTemiz";
            this.ItemForTemiz.Size = new System.Drawing.Size(492, 24);
            this.ItemForTemiz.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTemiz.Text = "Temiz";
            this.ItemForTemiz.TextSize = new System.Drawing.Size(51, 13);
            // 
            // TemizComboBoxEditRenvivel
            // 
            this.TemizComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaTemizBindingSource, "Temiz", true));
            this.TemizComboBoxEditRenvivel.Location = new System.Drawing.Point(77, 83);
            this.TemizComboBoxEditRenvivel.Name = "TemizComboBoxEditRenvivel";
            this.TemizComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TemizComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.TemizComboBoxEditRenvivel.Size = new System.Drawing.Size(143, 20);
            this.TemizComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TemizComboBoxEditRenvivel.TabIndex = 2;
            // 
            // ItemForArkaPlanRengi
            // 
            this.ItemForArkaPlanRengi.Control = this.ArkaPlanRengiColorEdit;
            this.ItemForArkaPlanRengi.Location = new System.Drawing.Point(0, 72);
            this.ItemForArkaPlanRengi.MaxSize = new System.Drawing.Size(210, 24);
            this.ItemForArkaPlanRengi.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForArkaPlanRengi.Name = "ItemForArkaPlanRengi";
            this.ItemForArkaPlanRengi.Size = new System.Drawing.Size(492, 162);
            this.ItemForArkaPlanRengi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForArkaPlanRengi.Text = "Renk Kodu";
            this.ItemForArkaPlanRengi.TextSize = new System.Drawing.Size(51, 13);
            // 
            // ArkaPlanRengiColorEdit
            // 
            this.ArkaPlanRengiColorEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaTemizBindingSource, "ArkaPlanRengi", true));
            this.ArkaPlanRengiColorEdit.EditValue = System.Drawing.Color.Empty;
            this.ArkaPlanRengiColorEdit.Location = new System.Drawing.Point(77, 107);
            this.ArkaPlanRengiColorEdit.Name = "ArkaPlanRengiColorEdit";
            this.ArkaPlanRengiColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArkaPlanRengiColorEdit.Size = new System.Drawing.Size(143, 20);
            this.ArkaPlanRengiColorEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ArkaPlanRengiColorEdit.TabIndex = 3;
            // 
            // HkKodTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 393);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("HkKodTanim.IconOptions.Icon")));
            this.Name = "HkKodTanim";
            this.Text = "HK Kodları Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.odaTemizBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemizComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArkaPlanRengi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArkaPlanRengiColorEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
