/*
 * A WinForms definition form that edits one Sirket record, binding its Kodu, Adi, Pasif and Sifre
 * members to four editors placed in the inherited velrevexDataLayoutControl1. The entity-taking
 * constructor stores the entity and calls AsenkronOku, then builds the controls. DataSourceAt
 * later swaps sirketBindingSource from the design-time Sirket type to ViewModel. OnKaydet only
 * forwards to the base save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;

namespace Velrevex.Admin
{
    public class FrmSirketTanim : BaseTanimFormOzel
    {
        #region Constructors

        /// <summary>
        /// Parameterless form; no entity is assigned and AsenkronOku is not called.
        /// </summary>
        public FrmSirketTanim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must agree with the design-time type of sirketBindingSource, because the editors bind to
        /// Sirket members by name (Kodu, Adi, Pasif, Sifre).
        /// </summary>
        protected override Type GetEntityType()
        {
            return typeof(Sirket);
        }

        /// <summary>
        /// Keeps the passed entity and calls AsenkronOku, both outside design mode only.
        /// </summary>
        public FrmSirketTanim(LinkIViewModel entity)
        {
            // Only outside design mode are the entity stored and AsenkronOku called.
            // InitializeComponent runs after this block, so sirketBindingSource and the editors do
            // not exist yet while AsenkronOku is running.
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The code, name, Pasif and password editors all bind through sirketBindingSource, so
        /// replacing its DataSource with ViewModel changes what every one of them shows and writes
        /// back.
        /// </summary>
        public override void DataSourceAt()
        {
            sirketBindingSource.DataSource = ViewModel;
        }

        /// <summary>
        /// Behaves exactly like the base save, since both arguments are passed through unchanged.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            base.OnKaydet(sender, e);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private BindingSource frmSirketTanimBindingSource;
        /// <summary>
        /// Set to the Sirket type at design time so the binding member names resolve. It is also
        /// the DataSource of velrevexDataLayoutControl1, so the layout control follows it when
        /// DataSourceAt replaces it with ViewModel.
        /// </summary>
        private BindingSource sirketBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Bound through EditValue to Pasif, so switching it on writes the Pasif value back to the
        /// bound record.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch PasifToggleSwitch;
        /// <summary>
        /// Bound to Sifre as a text edit like Kodu and Adi; no other property is set on it here.
        /// </summary>
        private Velrevex.Base.Components.TextEditRenvivel SifreTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSifre;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSirketTanim));
            this.frmSirketTanimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sirketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.ItemForSifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.SifreTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSirketTanimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SifreTextEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifToggleSwitch);
            this.velrevexDataLayoutControl1.Controls.Add(this.SifreTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.sirketBindingSource;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 214);
            this.pcNavigation.Size = new System.Drawing.Size(488, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(484, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 245);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(488, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(482, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(482, 53);
            // 
            // frmSirketTanimBindingSource
            // 
            this.frmSirketTanimBindingSource.DataSource = typeof(Velrevex.Admin.FrmSirketTanim);
            // 
            // sirketBindingSource
            // 
            this.sirketBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Sirket);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.emptySpaceItem1,
            this.ItemForPasif,
            this.ItemForSifre});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(415, 231);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(415, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu : ";
            this.ItemForKodu.TextSize = new System.Drawing.Size(62, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sirketBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(86, 12);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(337, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(415, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi : ";
            this.ItemForAdi.TextSize = new System.Drawing.Size(62, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sirketBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(86, 36);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(337, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(415, 137);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifToggleSwitch;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 185);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(415, 22);
            this.ItemForPasif.Text = "Pasif Şirket : ";
            this.ItemForPasif.TextSize = new System.Drawing.Size(62, 13);
            // 
            // PasifToggleSwitch
            // 
            this.PasifToggleSwitch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sirketBindingSource, "Pasif", true));
            this.PasifToggleSwitch.Location = new System.Drawing.Point(86, 197);
            this.PasifToggleSwitch.Name = "PasifToggleSwitch";
            this.PasifToggleSwitch.Properties.OffText = "Off";
            this.PasifToggleSwitch.Properties.OnText = "On";
            this.PasifToggleSwitch.Size = new System.Drawing.Size(337, 18);
            this.PasifToggleSwitch.StyleController = this.velrevexDataLayoutControl1;
            this.PasifToggleSwitch.TabIndex = 6;
            // 
            // ItemForSifre
            // 
            this.ItemForSifre.Control = this.SifreTextEditRenvivel;
            this.ItemForSifre.Location = new System.Drawing.Point(0, 207);
            this.ItemForSifre.Name = "ItemForSifre";
            this.ItemForSifre.Size = new System.Drawing.Size(415, 24);
            this.ItemForSifre.Text = "Şifre : ";
            this.ItemForSifre.TextSize = new System.Drawing.Size(62, 13);
            // 
            // SifreTextEditRenvivel
            // 
            this.SifreTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sirketBindingSource, "Sifre", true));
            this.SifreTextEditRenvivel.Location = new System.Drawing.Point(86, 219);
            this.SifreTextEditRenvivel.Name = "SifreTextEditRenvivel";
            this.SifreTextEditRenvivel.Size = new System.Drawing.Size(337, 20);
            this.SifreTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SifreTextEditRenvivel.TabIndex = 7;
            // 
            // FrmSirketTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 328);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmSirketTanim.IconOptions.Icon")));
            this.Name = "FrmSirketTanim";
            this.Text = "FrmSirketTanim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSirketTanimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SifreTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
