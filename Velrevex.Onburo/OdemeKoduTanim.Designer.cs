namespace Velrevex.Onburo
{
    partial class OdemeKoduTanim
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OdemeKoduTanim));
            this.odemeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OdaPostingKapaliCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ExtraPostingKapaliCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOdaPostingKapali = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExtraPostingKapali = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdemeTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForOdemeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.ExtraOdemeTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForExtraOdemeTip = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odemeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaPostingKapali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaPostingKapaliCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExtraPostingKapali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraPostingKapaliCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdemeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdemeTipComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExtraOdemeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraOdemeTipComboBoxEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaPostingKapaliCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ExtraPostingKapaliCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdemeTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ExtraOdemeTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.odemeBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(728, 260);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(728, 260);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 260);
            this.pcNavigation.Size = new System.Drawing.Size(728, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(724, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 291);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(728, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(722, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(722, 53);
            // 
            // odemeBindingSource
            // 
            this.odemeBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Odeme);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(728, 260);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForOdemeTip,
            this.ItemForExtraOdemeTip,
            this.ItemForOdaPostingKapali,
            this.ItemForExtraPostingKapali,
            this.ItemForPasif});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(728, 260);
            this.layoutControlGroup3.Text = "Ödeme Bilgileri";
            // 
            // ItemForOdaPostingKapali
            // 
            this.ItemForOdaPostingKapali.Control = this.OdaPostingKapaliCheckEditRenvivel;
            this.ItemForOdaPostingKapali.Location = new System.Drawing.Point(0, 98);
            this.ItemForOdaPostingKapali.Name = "ItemForOdaPostingKapali";
            this.ItemForOdaPostingKapali.Size = new System.Drawing.Size(704, 24);
            this.ItemForOdaPostingKapali.Text = "Oda Posting Kapalı";
            this.ItemForOdaPostingKapali.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOdaPostingKapali.TextVisible = false;
            // 
            // ItemForExtraPostingKapali
            // 
            this.ItemForExtraPostingKapali.Control = this.ExtraPostingKapaliCheckEditRenvivel;
            this.ItemForExtraPostingKapali.Location = new System.Drawing.Point(0, 122);
            this.ItemForExtraPostingKapali.Name = "ItemForExtraPostingKapali";
            this.ItemForExtraPostingKapali.Size = new System.Drawing.Size(704, 24);
            this.ItemForExtraPostingKapali.Text = "Extra Posting Kapali";
            this.ItemForExtraPostingKapali.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForExtraPostingKapali.TextVisible = false;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 146);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(704, 69);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(138, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(704, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(80, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(106, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(54, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(138, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(704, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(80, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(106, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(154, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForOdemeTip
            // 
            this.ItemForOdemeTip.Control = this.OdemeTipComboBoxEditRenvivel;
            this.ItemForOdemeTip.Location = new System.Drawing.Point(0, 48);
            this.ItemForOdemeTip.MaxSize = new System.Drawing.Size(250, 25);
            this.ItemForOdemeTip.MinSize = new System.Drawing.Size(50, 25);
            this.ItemForOdemeTip.Name = "ItemForOdemeTip";
            this.ItemForOdemeTip.Size = new System.Drawing.Size(704, 25);
            this.ItemForOdemeTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOdemeTip.Text = "Odeme Tip";
            this.ItemForOdemeTip.TextSize = new System.Drawing.Size(80, 13);
            // 
            // OdemeTipComboBoxEditRenvivel
            // 
            this.OdemeTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "OdemeTip", true));
            this.OdemeTipComboBoxEditRenvivel.Location = new System.Drawing.Point(106, 83);
            this.OdemeTipComboBoxEditRenvivel.Name = "OdemeTipComboBoxEditRenvivel";
            this.OdemeTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdemeTipComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OdemeTipComboBoxEditRenvivel.Size = new System.Drawing.Size(154, 20);
            this.OdemeTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdemeTipComboBoxEditRenvivel.TabIndex = 2;
            // 
            // ExtraOdemeTipComboBoxEditRenvivel
            // 
            this.ExtraOdemeTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "ExtraOdemeTip", true));
            this.ExtraOdemeTipComboBoxEditRenvivel.Location = new System.Drawing.Point(106, 108);
            this.ExtraOdemeTipComboBoxEditRenvivel.Name = "ExtraOdemeTipComboBoxEditRenvivel";
            this.ExtraOdemeTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExtraOdemeTipComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ExtraOdemeTipComboBoxEditRenvivel.Size = new System.Drawing.Size(154, 20);
            this.ExtraOdemeTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ExtraOdemeTipComboBoxEditRenvivel.TabIndex = 3;
            // 
            // ItemForExtraOdemeTip
            // 
            this.ItemForExtraOdemeTip.Control = this.ExtraOdemeTipComboBoxEditRenvivel;
            this.ItemForExtraOdemeTip.Location = new System.Drawing.Point(0, 73);
            this.ItemForExtraOdemeTip.MaxSize = new System.Drawing.Size(250, 25);
            this.ItemForExtraOdemeTip.MinSize = new System.Drawing.Size(50, 25);
            this.ItemForExtraOdemeTip.Name = "ItemForExtraOdemeTip";
            this.ItemForExtraOdemeTip.Size = new System.Drawing.Size(704, 25);
            this.ItemForExtraOdemeTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForExtraOdemeTip.Text = "Extra Odeme Tip";
            this.ItemForExtraOdemeTip.TextSize = new System.Drawing.Size(80, 13);
            // 
            // OdaPostingKapaliCheckEditRenvivel
            // 
            this.OdaPostingKapaliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "OdaPostingKapali", true));
            this.OdaPostingKapaliCheckEditRenvivel.Location = new System.Drawing.Point(14, 133);
            this.OdaPostingKapaliCheckEditRenvivel.Name = "OdaPostingKapaliCheckEditRenvivel";
            this.OdaPostingKapaliCheckEditRenvivel.Properties.Caption = "Oda Posting Kapalı";
            this.OdaPostingKapaliCheckEditRenvivel.Size = new System.Drawing.Size(700, 20);
            this.OdaPostingKapaliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaPostingKapaliCheckEditRenvivel.TabIndex = 4;
            // 
            // ExtraPostingKapaliCheckEditRenvivel
            // 
            this.ExtraPostingKapaliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "ExtraPostingKapali", true));
            this.ExtraPostingKapaliCheckEditRenvivel.Location = new System.Drawing.Point(14, 157);
            this.ExtraPostingKapaliCheckEditRenvivel.Name = "ExtraPostingKapaliCheckEditRenvivel";
            this.ExtraPostingKapaliCheckEditRenvivel.Properties.Caption = "Extra Posting kapalı";
            this.ExtraPostingKapaliCheckEditRenvivel.Size = new System.Drawing.Size(700, 20);
            this.ExtraPostingKapaliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ExtraPostingKapaliCheckEditRenvivel.TabIndex = 5;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odemeBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(14, 181);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(700, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 6;
            // 
            // OdemeKoduTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 374);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OdemeKoduTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OdemeKoduTanim";
            this.Text = "Ödeme Kodu Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.odemeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaPostingKapali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaPostingKapaliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExtraPostingKapali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraPostingKapaliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdemeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdemeTipComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExtraOdemeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraOdemeTipComboBoxEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.CheckEditRenvivel OdaPostingKapaliCheckEditRenvivel;
        private System.Windows.Forms.BindingSource odemeBindingSource;
        private Velrevex.Base.Components.CheckEditRenvivel ExtraPostingKapaliCheckEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaPostingKapali;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExtraPostingKapali;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Velrevex.Base.Components.ComboBoxEditRenvivel OdemeTipComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdemeTip;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ExtraOdemeTipComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExtraOdemeTip;
    }
}
