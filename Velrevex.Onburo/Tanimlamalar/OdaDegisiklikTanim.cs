/*
 * Edits one room-change reason record in a form with four bound editors. The constructor taking a
 * LinkIViewModel asks the shared data service to build the record, stores it as AnaModel and lays
 * out the controls. It then copies AnaModel into ViewModel and points the binding source at
 * ViewModel, so values typed into the editors flow into the record. The parameterless constructor
 * only lays out the controls. Reading a record from the database is handed to the base class's
 * generic reader, typed to the reason model.
 */
using System.Windows.Forms;
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Onburo.Tanimlamalar
{
    /// <summary>
    /// Edit form for one room-change reason; its four fields bind through
    /// odaDegisiklikNedenleriBindingSource to the reason record.
    /// </summary>
    public class OdaDegisiklikTanim : BaseTanimFormOzel, IEditForm
    {
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private BindingSource odaDegisiklikNedenleriBindingSource;
        /// <summary>
        /// Bound to the Adi property, but its layout item is captioned "Neden".
        /// </summary>
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        /// <summary>
        /// Both check editors show their caption on the box itself, so their layout items hide the
        /// label text and use a zero text size.
        /// </summary>
        private Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private Base.Components.CheckEditRenvivel SilinmisCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        /// <summary>
        /// Its height of 68 makes the four items, placed at 0, 24, 48 and 72, end at 140, which is
        /// the height of their group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;
        /// <summary>
        /// Owns the binding source, which is created with this container, and is disposed with it
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OdaDegisiklikTanim()
        {
            // No model is created here, so the binding source keeps only the record type set in
            // InitializeComponent and the fields show no record.
            Inıt();
        }

        private void Inıt()
        {
            InitializeComponent();
        }

        public OdaDegisiklikTanim(LinkIViewModel entity)
        {
            // The cast throws InvalidCastException if CreateModel returns another model type; a
            // null entity fails on entity.ViewType.
            baseentity =
                (Data.Model.Onburo.OdaDegisiklikNedenleri)
                Velrevex.Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            /*Ana Modele eşittir...*/
            base.AnaModel = baseentity;

            // Must run before DataSourceAt, which writes to the binding source created here.
            InitializeComponent();
            // Runs before DataSourceAt so ViewModel already holds AnaModel when it is bound.
            BasedenView();
            DataSourceAt();
        }

        /// <summary>
        /// Veri tabanından okunan nesneyi forma aktarır.
        /// Data modelinden IViewModel tipine cast etmek gerekirse override ederek bu metottaki kodu değiştirmeniz yeterli
        /// </summary>
        /// <param name="entity">Modal ekranda olduğumuz için bir model olan IBaseModelViewDon linkIbaseVİewModel tipine çevirir.</param>
        public override void baseentityoku(LinkIViewModel entity)
        {
            // Passes the reason model type to the base class's generic reader.
            baseentityoku2<Data.Model.Onburo.OdaDegisiklikNedenleri>(entity);
        }

        public override void DataSourceAt()
        {
            // Replaces the type-only source from InitializeComponent with the model instance, so
            // field edits write into that object.
            odaDegisiklikNedenleriBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            // ViewModel takes AnaModel as it is, with no mapping between data and view types.
            ViewModel = AnaModel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Skips the container when called from finalization (disposing is false) or before
            // InitializeComponent has set it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OdaDegisiklikTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Base.Components.TextEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Base.Components.CheckEditRenvivel();
            this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.SilinmisCheckEditRenvivel = new Base.Components.CheckEditRenvivel();
            this.odaDegisiklikNedenleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odaDegisiklikNedenleriBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.odaDegisiklikNedenleriBindingSource;
            // The editors show and take the reason's fields (the designer code held no bindings).
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaDegisiklikNedenleriBindingSource, "Kodu", true));
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaDegisiklikNedenleriBindingSource, "Adi", true));
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaDegisiklikNedenleriBindingSource, "Pasif", true));
            this.SilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaDegisiklikNedenleriBindingSource, "Silinmis", true));
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(460, 160);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 160);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 160);
            this.pcNavigation.Size = new System.Drawing.Size(460, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(456, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 191);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(460, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(454, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(454, 59);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif,
            this.ItemForSilinmis});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(440, 140);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(440, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(31, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(55, 12);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(440, 24);
            this.ItemForAdi.Text = "Neden";
            this.ItemForAdi.TextSize = new System.Drawing.Size(31, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(55, 36);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 48);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(440, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(12, 60);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(436, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 6;
            // 
            // ItemForSilinmis
            // 
            this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
            this.ItemForSilinmis.Location = new System.Drawing.Point(0, 72);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new System.Drawing.Size(440, 68);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            // 
            // SilinmisCheckEditRenvivel
            // 
            this.SilinmisCheckEditRenvivel.Location = new System.Drawing.Point(12, 84);
            this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
            this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.SilinmisCheckEditRenvivel.Size = new System.Drawing.Size(436, 20);
            this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEditRenvivel.TabIndex = 7;
            // 
            // odaDegisiklikNedenleriBindingSource
            // 
            this.odaDegisiklikNedenleriBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.OdaDegisiklikNedenleri);
            // 
            // OdaDegisiklikTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 280);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OdaDegisiklikTanim.IconOptions.Icon")));
            this.Name = "OdaDegisiklikTanim";
            this.Text = "OdaDegisiklikTanim";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odaDegisiklikNedenleriBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
