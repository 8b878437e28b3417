/*
 * Edit form for one EngellenenNumaralar record, showing Kodu, Adi, Pasif and Silinmis as two text
 * edits and two check boxes in a data layout fed by one BindingSource. The model-taking
 * constructor gets the record from GenelStaticler.RenvivelData.CreateModel and stores it as
 * baseentity and AnaModel. It then builds the controls, copies AnaModel into ViewModel, and makes
 * that ViewModel the BindingSource's data source. InitializeComponent also sizes inherited
 * controls and hides the navigator's append, remove, edit and paging buttons.
 */
namespace Velrevex.Onburo.Tanimlamalar {
    using Velrevex.Base.Components;
    using Velrevex.Base.Forms;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Interface;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmEngellenenNumaralarTanim : BaseTanimFormOzel, IEditForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici, IDisposable {
        private TextEditRenvivel KoduTextEditRenvivel;
        /// <summary>
        /// All four editor bindings go through this source, so replacing its DataSource rebinds
        /// every field at once.
        /// </summary>
        private BindingSource engellenenNumaralarBindingSource;
        private TextEditRenvivel AdiTextEditRenvivel;
        private CheckEditRenvivel PasifCheckEditRenvivel;
        private CheckEditRenvivel SilinmisCheckEditRenvivel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForKodu;
        private LayoutControlItem ItemForAdi;
        private LayoutControlItem ItemForPasif;
        private LayoutControlItem ItemForSilinmis;
        /// <summary>
        /// Created in InitializeComponent; it owns the BindingSource and is released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// No model is bound here, so the layout stays on the empty typed BindingSource.
        /// </summary>
        public FrmEngellenenNumaralarTanim() {
            this.Inıt();
        }

        private void Inıt() {
            this.InitializeComponent();
        }

        public FrmEngellenenNumaralarTanim(LinkIViewModel entity) {
            // Throws InvalidCastException if the created model is not an EngellenenNumaralar.
            this.baseentity = (EngellenenNumaralar)(object)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // AnaModel holds the same object as baseentity, cast to IBaseModel, and BasedenView
            // reads it next.
            base.AnaModel = (IBaseModel)this.baseentity;
            this.InitializeComponent();
            // ViewModel must be set here, before DataSourceAt reads it.
            this.BasedenView();
            // Runs after InitializeComponent so the view model replaces the designer's type
            // as the data source of the layout's BindingSource.
            this.DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity) {
            base.baseentityoku2<EngellenenNumaralar>(entity);
        }

        public override void DataSourceAt() {
            this.engellenenNumaralarBindingSource.DataSource = base.ViewModel;
        }

        public override void BasedenView() {
            // A direct cast, so the model must also implement IViewModel or an
            // InvalidCastException is thrown.
            base.ViewModel = (IViewModel)base.AnaModel;
        }

        protected override void Dispose(bool disposing) {
            // components is still null only if InitializeComponent never ran.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Adi property holds the blocked number, so its field is labelled Numara.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEngellenenNumaralarTanim));
            this.engellenenNumaralarBindingSource = new BindingSource(this.components);
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.ItemForKodu = new LayoutControlItem();
            this.KoduTextEditRenvivel = new TextEditRenvivel();
            this.ItemForAdi = new LayoutControlItem();
            this.AdiTextEditRenvivel = new TextEditRenvivel();
            this.ItemForPasif = new LayoutControlItem();
            this.PasifCheckEditRenvivel = new CheckEditRenvivel();
            this.ItemForSilinmis = new LayoutControlItem();
            this.SilinmisCheckEditRenvivel = new CheckEditRenvivel();
            this.velrevexDataLayoutControl1.BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            this.layoutControlGroup1.BeginInit();
            this.pcNavigation.BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.listBoxControl1.BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.engellenenNumaralarBindingSource)).BeginInit();
            this.layoutControlGroup2.BeginInit();
            this.ItemForKodu.BeginInit();
            this.KoduTextEditRenvivel.Properties.BeginInit();
            this.ItemForAdi.BeginInit();
            this.AdiTextEditRenvivel.Properties.BeginInit();
            this.ItemForPasif.BeginInit();
            this.PasifCheckEditRenvivel.Properties.BeginInit();
            this.ItemForSilinmis.BeginInit();
            this.SilinmisCheckEditRenvivel.Properties.BeginInit();
            base.SuspendLayout();
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.engellenenNumaralarBindingSource;
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x460, 0x7e, 650, 400);
            this.velrevexDataLayoutControl1.Size = new Size(0x1e5, 0xb3);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup2 });
            this.layoutControlGroup1.Size = new Size(0x1e5, 0xb3);
            this.pcNavigation.Location = new Point(0, 0xb3);
            this.pcNavigation.Size = new Size(0x1e5, 0x1f);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new Size(0x1e1, 0x1b);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.dockbtn.Location = new Point(0, 210);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new Size(0x1e5, 0x59);
            this.dockbtn_Container.Size = new Size(0x1df, 0x3b);
            this.funcButon1.Size = new Size(0x1df, 0x3b);
            this.engellenenNumaralarBindingSource.DataSource = typeof(EngellenenNumaralar);
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.ItemForKodu, this.ItemForAdi, this.ItemForPasif, this.ItemForSilinmis });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new Size(0x1e5, 0xb3);
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new Size(0x1e5, 0x18);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new Size(0x25, 13);
            this.KoduTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.engellenenNumaralarBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new Point(0x33, 2);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new Size(0x1b0, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 4;
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new Point(0, 0x18);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new Size(0x1e5, 0x18);
            this.ItemForAdi.Text = "Numara";
            this.ItemForAdi.TextSize = new Size(0x25, 13);
            this.AdiTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.engellenenNumaralarBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new Point(0x33, 0x1a);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new Size(0x1b0, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 5;
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new Point(0, 0x30);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new Size(0x1e5, 0x18);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            this.PasifCheckEditRenvivel.DataBindings.Add(new Binding("EditValue", this.engellenenNumaralarBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new Point(2, 50);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new Size(0x1e1, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 6;
            this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
            this.ItemForSilinmis.Location = new Point(0, 0x48);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new Size(0x1e5, 0x6b);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            this.SilinmisCheckEditRenvivel.DataBindings.Add(new Binding("EditValue", this.engellenenNumaralarBindingSource, "Silinmis", true));
            this.SilinmisCheckEditRenvivel.Location = new Point(2, 0x4a);
            this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
            this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.SilinmisCheckEditRenvivel.Size = new Size(0x1e1, 20);
            this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEditRenvivel.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e5, 0x12b);
            this.IconOptions.Icon = (Icon)resources.GetObject("FrmEngellenenNumaralarTanim.IconOptions.Icon");
            base.Name = "FrmEngellenenNumaralarTanim";
            this.Text = "Engellenen Numaralar";
            this.velrevexDataLayoutControl1.EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            this.layoutControlGroup1.EndInit();
            this.pcNavigation.EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.listBoxControl1.EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.engellenenNumaralarBindingSource)).EndInit();
            this.layoutControlGroup2.EndInit();
            this.ItemForKodu.EndInit();
            this.KoduTextEditRenvivel.Properties.EndInit();
            this.ItemForAdi.EndInit();
            this.AdiTextEditRenvivel.Properties.EndInit();
            this.ItemForPasif.EndInit();
            this.PasifCheckEditRenvivel.Properties.EndInit();
            this.ItemForSilinmis.EndInit();
            this.SilinmisCheckEditRenvivel.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
