/*
 * Edit form for a single IsYeri record, with fields for remote IP, remote port, code, name and two
 * check boxes. The entity constructor builds the model, runs the designer setup, copies the model
 * into ViewModel and then binds the layout control to it. The designer bindings find the
 * properties UzakIp, UzakPort, Kodu, Adi, Pasif and Silinmis by name, so renaming any of them on
 * IsYeri breaks its field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraLayout;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Onburo.Tanimlamalar
{
    public class FrmIsyeriTanim : BaseTanimFormOzel, IEditForm
    {
        private TextEditRenvivel UzakIpTextEditRenvivel;
        private System.Windows.Forms.BindingSource ısYeriBindingSource;
        private DevExpress.XtraEditors.TextEdit UzakPortTextEdit;
        private TextEditRenvivel KoduTextEditRenvivel;
        private TextEditRenvivel AdiTextEditRenvivel;
        private CheckEditRenvivel PasifCheckEditRenvivel;
        private CheckEditRenvivel SilinmisCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUzakIp;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUzakPort;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;

 

        /// <summary>
        /// Builds no model, so the layout control stays bound to the designer's binding source.
        /// </summary>
        public FrmIsyeriTanim()
        {
            InitializeComponent();
        }
        public FrmIsyeriTanim(LinkIViewModel entity)
        {
            // The cast throws InvalidCastException if CreateModel returns anything other than an
            // IsYeri.
            baseentity = (IsYeri)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            // InitializeComponent sets the layout control's DataSource to the binding source, so
            // DataSourceAt must run after it or the model is never shown. BasedenView must run
            // before DataSourceAt, or ViewModel is still unset when it is bound.
            InitializeComponent();
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Passes IsYeri as the type argument, matching the cast in the entity constructor.
            baseentityoku2<IsYeri>(entity);
        }


        public override void DataSourceAt()
        {
            // Replaces the binding source set in InitializeComponent with the current ViewModel.
            velrevexDataLayoutControl1.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIsyeriTanim));
            this.ısYeriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.UzakIpTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForUzakIp = new DevExpress.XtraLayout.LayoutControlItem();
            this.UzakPortTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForUzakPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.SilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ısYeriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UzakIpTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUzakIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UzakPortTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUzakPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.UzakIpTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.UzakPortTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.ısYeriBindingSource;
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
            // ısYeriBindingSource
            // 
            this.ısYeriBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.IsYeri);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(780, 310);
            // 
            // UzakIpTextEditRenvivel
            // 
            this.UzakIpTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ısYeriBindingSource, "UzakIp", true));
            this.UzakIpTextEditRenvivel.Location = new System.Drawing.Point(82, 45);
            this.UzakIpTextEditRenvivel.Name = "UzakIpTextEditRenvivel";
            this.UzakIpTextEditRenvivel.Size = new System.Drawing.Size(188, 20);
            this.UzakIpTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UzakIpTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForUzakIp
            // 
            this.ItemForUzakIp.Control = this.UzakIpTextEditRenvivel;
            this.ItemForUzakIp.Location = new System.Drawing.Point(0, 0);
            this.ItemForUzakIp.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForUzakIp.MinSize = new System.Drawing.Size(112, 24);
            this.ItemForUzakIp.Name = "ItemForUzakIp";
            this.ItemForUzakIp.Size = new System.Drawing.Size(756, 24);
            this.ItemForUzakIp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForUzakIp.Text = "Uzak Ip";
            this.ItemForUzakIp.TextSize = new System.Drawing.Size(46, 13);
            // 
            // UzakPortTextEdit
            // 
            this.UzakPortTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ısYeriBindingSource, "UzakPort", true));
            this.UzakPortTextEdit.Location = new System.Drawing.Point(82, 69);
            this.UzakPortTextEdit.Name = "UzakPortTextEdit";
            this.UzakPortTextEdit.Size = new System.Drawing.Size(118, 20);
            this.UzakPortTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.UzakPortTextEdit.TabIndex = 5;
            // 
            // ItemForUzakPort
            // 
            this.ItemForUzakPort.Control = this.UzakPortTextEdit;
            this.ItemForUzakPort.Location = new System.Drawing.Point(0, 24);
            this.ItemForUzakPort.MaxSize = new System.Drawing.Size(180, 24);
            this.ItemForUzakPort.MinSize = new System.Drawing.Size(112, 24);
            this.ItemForUzakPort.Name = "ItemForUzakPort";
            this.ItemForUzakPort.Size = new System.Drawing.Size(756, 24);
            this.ItemForUzakPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForUzakPort.Text = "Uzak Port";
            this.ItemForUzakPort.TextSize = new System.Drawing.Size(46, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ısYeriBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(82, 93);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(118, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 48);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(180, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(112, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(756, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(46, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ısYeriBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(82, 117);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(188, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 72);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(112, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(756, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(46, 13);
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ısYeriBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(24, 141);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(752, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 8;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 96);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(756, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // SilinmisCheckEditRenvivel
            // 
            this.SilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ısYeriBindingSource, "Silinmis", true));
            this.SilinmisCheckEditRenvivel.Location = new System.Drawing.Point(24, 165);
            this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
            this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.SilinmisCheckEditRenvivel.Size = new System.Drawing.Size(752, 20);
            this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEditRenvivel.TabIndex = 9;
            // 
            // ItemForSilinmis
            // 
            this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
            this.ItemForSilinmis.Location = new System.Drawing.Point(0, 120);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new System.Drawing.Size(756, 145);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUzakIp,
            this.ItemForUzakPort,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif,
            this.ItemForSilinmis});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(780, 310);
            this.layoutControlGroup3.Text = "İş Yeri Bilgileri";
            // 
            // FrmIsyeriTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmIsyeriTanim.IconOptions.Icon")));
            this.Name = "FrmIsyeriTanim";
            this.Text = "FrmIsyeriTanim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ısYeriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UzakIpTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUzakIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UzakPortTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUzakPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
