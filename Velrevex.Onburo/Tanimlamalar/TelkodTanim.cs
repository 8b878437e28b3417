/*
 * Shows an editing form for a Telkod record, with fields for code, name, internal phone type, room
 * and discount percentage, each bound through one BindingSource. The entity constructor turns the
 * passed view model into a Telkod, stores it as the base model, copies it to ViewModel and then
 * points the BindingSource at ViewModel. The controls only show the record once that last step has
 * run.
 */
using System.ComponentModel;
using System.Drawing;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using Velrevex.Base.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraLayout;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base.Components;

namespace Velrevex.Onburo.Tanimlamalar
{
    public class TelkodTanim : BaseTanimFormOzel, IEditForm
    {
        private TextEdit indirimTextEdit;
        private BindingSource telkodBindingSource;
        private LookUpEditRenvivel OdaIdLookUpEditRenvivel;
        private ComboBoxEditRenvivel DahiliTelTipiComboBoxEditRenvivel;
        private TextEditRenvivel KoduTextEditRenvivel;
        private TextEditRenvivel AdiTextEditRenvivel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForindirim;
        private LayoutControlItem ItemForKodu;
        private LayoutControlItem ItemForAdi;
        private LayoutControlItem ItemForOdaId;
        private LayoutControlItem ItemForDahiliTelTipi;
        private LayoutControlGroup layoutControlGroup3;

        /// <summary>
        /// Builds only the controls, so no record is bound until a model is assigned and
        /// DataSourceAt is called.
        /// </summary>
        public TelkodTanim()
        {
            init();
        }

        /// <summary>
        /// init must run first because the BindingSource that DataSourceAt fills is created inside
        /// InitializeComponent.
        /// </summary>
        public TelkodTanim(LinkIViewModel entity)
        {
            init();
            // The cast throws InvalidCastException if CreateModel returns anything other than a
            // Telkod.
            baseentity = (Telkod) GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            BasedenView();
            // Must follow BasedenView, since it reads the ViewModel that call sets.
            DataSourceAt();
        }

        public override void DataSourceAt()
        {
            telkodBindingSource.DataSource = ViewModel;
        }

        public void init()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Passes Telkod as the model type for reading the entity.
            baseentityoku2<Telkod>(entity);
        }

        public override void BasedenView()
        {
            // Exposes the base model as the view model that the bound controls edit.
            ViewModel = (Telkod) AnaModel;
        }

        #region Bileşen Tasarım Kodları

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelkodTanim));
            this.telkodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDahiliTelTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.DahiliTelTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForindirim = new DevExpress.XtraLayout.LayoutControlItem();
            this.indirimTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telkodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDahiliTelTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DahiliTelTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForindirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirimTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.indirimTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DahiliTelTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.telkodBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(616, 284);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(616, 284);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 284);
            this.pcNavigation.Size = new System.Drawing.Size(616, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(612, 27);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(34, 210);
            this.panel1.Size = new System.Drawing.Size(45, 38);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(0, 12);
            this.listBoxControl1.Size = new System.Drawing.Size(43, 24);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 315);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(616, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(610, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(610, 53);
            // 
            // telkodBindingSource
            // 
            this.telkodBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Telkod);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(616, 284);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForDahiliTelTipi,
            this.ItemForOdaId,
            this.ItemForindirim});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(616, 284);
            this.layoutControlGroup3.Text = "Dahili Telefon Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(119, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(119, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(592, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(61, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.telkodBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(87, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(42, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(119, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(592, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(61, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.telkodBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(87, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForDahiliTelTipi
            // 
            this.ItemForDahiliTelTipi.Control = this.DahiliTelTipiComboBoxEditRenvivel;
            this.ItemForDahiliTelTipi.Location = new System.Drawing.Point(0, 48);
            this.ItemForDahiliTelTipi.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForDahiliTelTipi.MinSize = new System.Drawing.Size(119, 24);
            this.ItemForDahiliTelTipi.Name = "ItemForDahiliTelTipi";
            this.ItemForDahiliTelTipi.Size = new System.Drawing.Size(592, 24);
            this.ItemForDahiliTelTipi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDahiliTelTipi.Text = "Dahili Tel Tipi";
            this.ItemForDahiliTelTipi.TextSize = new System.Drawing.Size(61, 13);
            // 
            // DahiliTelTipiComboBoxEditRenvivel
            // 
            this.DahiliTelTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.telkodBindingSource, "DahiliTelTipi", true));
            this.DahiliTelTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(87, 83);
            this.DahiliTelTipiComboBoxEditRenvivel.Name = "DahiliTelTipiComboBoxEditRenvivel";
            this.DahiliTelTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DahiliTelTipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DahiliTelTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(123, 20);
            this.DahiliTelTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DahiliTelTipiComboBoxEditRenvivel.TabIndex = 2;
            // 
            // ItemForOdaId
            // 
            this.ItemForOdaId.Control = this.OdaIdLookUpEditRenvivel;
            this.ItemForOdaId.Location = new System.Drawing.Point(0, 72);
            this.ItemForOdaId.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForOdaId.MinSize = new System.Drawing.Size(119, 24);
            this.ItemForOdaId.Name = "ItemForOdaId";
            this.ItemForOdaId.Size = new System.Drawing.Size(592, 24);
            this.ItemForOdaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOdaId.Text = "Oda";
            this.ItemForOdaId.TextSize = new System.Drawing.Size(61, 13);
            // 
            // OdaIdLookUpEditRenvivel
            // 
            this.OdaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.telkodBindingSource, "OdaId", true));
            this.OdaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaIdLookUpEditRenvivel.Location = new System.Drawing.Point(87, 107);
            this.OdaIdLookUpEditRenvivel.Name = "OdaIdLookUpEditRenvivel";
            this.OdaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaIdLookUpEditRenvivel.Size = new System.Drawing.Size(123, 20);
            this.OdaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaIdLookUpEditRenvivel.TabIndex = 3;
            // 
            // ItemForindirim
            // 
            this.ItemForindirim.Control = this.indirimTextEdit;
            this.ItemForindirim.Location = new System.Drawing.Point(0, 96);
            this.ItemForindirim.MaxSize = new System.Drawing.Size(119, 24);
            this.ItemForindirim.MinSize = new System.Drawing.Size(119, 24);
            this.ItemForindirim.Name = "ItemForindirim";
            this.ItemForindirim.Size = new System.Drawing.Size(592, 143);
            this.ItemForindirim.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForindirim.Text = "indirim %";
            this.ItemForindirim.TextSize = new System.Drawing.Size(61, 13);
            // 
            // indirimTextEdit
            // 
            this.indirimTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.telkodBindingSource, "indirim", true));
            this.indirimTextEdit.Location = new System.Drawing.Point(87, 131);
            this.indirimTextEdit.Name = "indirimTextEdit";
            this.indirimTextEdit.Size = new System.Drawing.Size(42, 20);
            this.indirimTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.indirimTextEdit.TabIndex = 4;
            // 
            // TelkodTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 398);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TelkodTanim.IconOptions.Icon")));
            this.Name = "TelkodTanim";
            this.Text = "Dahili Telefon Numaraları Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.telkodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDahiliTelTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DahiliTelTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForindirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirimTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
