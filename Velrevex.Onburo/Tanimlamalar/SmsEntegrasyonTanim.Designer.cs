namespace Velrevex.Onburo.Tanimlamalar
{
    partial class SmsEntegrasyonTanim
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsEntegrasyonTanim));
			this.smsEntegrasyonBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForUserName = new DevExpress.XtraLayout.LayoutControlItem();
			this.UserNameTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForPassword = new DevExpress.XtraLayout.LayoutControlItem();
			this.PasswordTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForAction = new DevExpress.XtraLayout.LayoutControlItem();
			this.ActionTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForOrginator = new DevExpress.XtraLayout.LayoutControlItem();
			this.OrginatorTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForType = new DevExpress.XtraLayout.LayoutControlItem();
			this.TypeComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
			this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
			this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
			this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
			this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
			this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
			this.SilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
			this.OzelIcerikMesajTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForOzelIcerikMesaj = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
			this.velrevexDataLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
			this.pcNavigation.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
			this.dockbtn.SuspendLayout();
			this.dockbtn_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsEntegrasyonBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UserNameTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PasswordTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOrginator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OrginatorTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TypeComboBoxEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OzelIcerikMesajTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOzelIcerikMesaj)).BeginInit();
			this.SuspendLayout();
			// 
			// velrevexDataLayoutControl1
			// 
			this.velrevexDataLayoutControl1.Controls.Add(this.UserNameTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.PasswordTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.ActionTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.OrginatorTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.TypeComboBoxEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.OzelIcerikMesajTextEditRenvivel);
			this.velrevexDataLayoutControl1.DataSource = this.smsEntegrasyonBindingSource;
			this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
			this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(416, 244);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
			this.layoutControlGroup1.Size = new System.Drawing.Size(399, 260);
			// 
			// pcNavigation
			// 
			this.pcNavigation.Location = new System.Drawing.Point(0, 244);
			this.pcNavigation.Size = new System.Drawing.Size(416, 31);
			// 
			// ListeNavigator
			// 
			this.ListeNavigator.Buttons.Append.Visible = false;
			this.ListeNavigator.Buttons.CancelEdit.Visible = false;
			this.ListeNavigator.Buttons.EndEdit.Visible = false;
			this.ListeNavigator.Buttons.NextPage.Visible = false;
			this.ListeNavigator.Buttons.PrevPage.Visible = false;
			this.ListeNavigator.Buttons.Remove.Visible = false;
			this.ListeNavigator.Size = new System.Drawing.Size(412, 27);
			// 
			// panel1
			// 
			this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
			// 
			// dockbtn
			// 
			this.dockbtn.Location = new System.Drawing.Point(0, 275);
			this.dockbtn.Options.AllowFloating = false;
			this.dockbtn.Options.ShowAutoHideButton = false;
			this.dockbtn.Options.ShowCloseButton = false;
			this.dockbtn.Size = new System.Drawing.Size(416, 89);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Size = new System.Drawing.Size(410, 59);
			// 
			// funcButon1
			// 
			this.funcButon1.Size = new System.Drawing.Size(410, 59);
			// 
			// smsEntegrasyonBindingSource
			// 
			this.smsEntegrasyonBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.SmsEntegrasyon);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AllowDrawBackground = false;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUserName,
            this.ItemForPassword,
            this.ItemForAction,
            this.ItemForOrginator,
            this.ItemForType,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif,
            this.ItemForSilinmis,
            this.ItemForOzelIcerikMesaj});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(379, 240);
			// 
			// ItemForUserName
			// 
			this.ItemForUserName.Control = this.UserNameTextEditRenvivel;
			this.ItemForUserName.Location = new System.Drawing.Point(0, 0);
			this.ItemForUserName.Name = "ItemForUserName";
			this.ItemForUserName.Size = new System.Drawing.Size(379, 24);
			this.ItemForUserName.Text = "User Name";
			this.ItemForUserName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// UserNameTextEditRenvivel
			// 
			this.UserNameTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "UserName", true));
			this.UserNameTextEditRenvivel.Location = new System.Drawing.Point(105, -4);
			this.UserNameTextEditRenvivel.Name = "UserNameTextEditRenvivel";
			this.UserNameTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.UserNameTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.UserNameTextEditRenvivel.TabIndex = 4;
			// 
			// ItemForPassword
			// 
			this.ItemForPassword.Control = this.PasswordTextEditRenvivel;
			this.ItemForPassword.Location = new System.Drawing.Point(0, 24);
			this.ItemForPassword.Name = "ItemForPassword";
			this.ItemForPassword.Size = new System.Drawing.Size(379, 24);
			this.ItemForPassword.Text = "Password";
			this.ItemForPassword.TextSize = new System.Drawing.Size(81, 13);
			// 
			// PasswordTextEditRenvivel
			// 
			this.PasswordTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Password", true));
			this.PasswordTextEditRenvivel.Location = new System.Drawing.Point(105, 20);
			this.PasswordTextEditRenvivel.Name = "PasswordTextEditRenvivel";
			this.PasswordTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.PasswordTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.PasswordTextEditRenvivel.TabIndex = 5;
			// 
			// ItemForAction
			// 
			this.ItemForAction.Control = this.ActionTextEditRenvivel;
			this.ItemForAction.Location = new System.Drawing.Point(0, 48);
			this.ItemForAction.Name = "ItemForAction";
			this.ItemForAction.Size = new System.Drawing.Size(379, 24);
			this.ItemForAction.Text = "Action";
			this.ItemForAction.TextSize = new System.Drawing.Size(81, 13);
			// 
			// ActionTextEditRenvivel
			// 
			this.ActionTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Action", true));
			this.ActionTextEditRenvivel.Location = new System.Drawing.Point(105, 44);
			this.ActionTextEditRenvivel.Name = "ActionTextEditRenvivel";
			this.ActionTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.ActionTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.ActionTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.ActionTextEditRenvivel.TabIndex = 6;
			// 
			// ItemForOrginator
			// 
			this.ItemForOrginator.Control = this.OrginatorTextEditRenvivel;
			this.ItemForOrginator.Location = new System.Drawing.Point(0, 72);
			this.ItemForOrginator.Name = "ItemForOrginator";
			this.ItemForOrginator.Size = new System.Drawing.Size(379, 24);
			this.ItemForOrginator.Text = "Orginator";
			this.ItemForOrginator.TextSize = new System.Drawing.Size(81, 13);
			// 
			// OrginatorTextEditRenvivel
			// 
			this.OrginatorTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Orginator", true));
			this.OrginatorTextEditRenvivel.Location = new System.Drawing.Point(105, 68);
			this.OrginatorTextEditRenvivel.Name = "OrginatorTextEditRenvivel";
			this.OrginatorTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.OrginatorTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.OrginatorTextEditRenvivel.TabIndex = 7;
			// 
			// ItemForType
			// 
			this.ItemForType.Control = this.TypeComboBoxEditRenvivel;
			this.ItemForType.Location = new System.Drawing.Point(0, 96);
			this.ItemForType.Name = "ItemForType";
			this.ItemForType.Size = new System.Drawing.Size(379, 24);
			this.ItemForType.Text = "Type";
			this.ItemForType.TextSize = new System.Drawing.Size(81, 13);
			// 
			// TypeComboBoxEditRenvivel
			// 
			this.TypeComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Type", true));
			this.TypeComboBoxEditRenvivel.Location = new System.Drawing.Point(105, 92);
			this.TypeComboBoxEditRenvivel.Name = "TypeComboBoxEditRenvivel";
			this.TypeComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TypeComboBoxEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.TypeComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.TypeComboBoxEditRenvivel.TabIndex = 8;
			// 
			// ItemForKodu
			// 
			this.ItemForKodu.Control = this.KoduTextEditRenvivel;
			this.ItemForKodu.Location = new System.Drawing.Point(0, 120);
			this.ItemForKodu.Name = "ItemForKodu";
			this.ItemForKodu.Size = new System.Drawing.Size(379, 24);
			this.ItemForKodu.Text = "Kodu";
			this.ItemForKodu.TextSize = new System.Drawing.Size(81, 13);
			// 
			// KoduTextEditRenvivel
			// 
			this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Kodu", true));
			this.KoduTextEditRenvivel.Location = new System.Drawing.Point(105, 116);
			this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
			this.KoduTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.KoduTextEditRenvivel.TabIndex = 9;
			// 
			// ItemForAdi
			// 
			this.ItemForAdi.Control = this.AdiTextEditRenvivel;
			this.ItemForAdi.Location = new System.Drawing.Point(0, 144);
			this.ItemForAdi.Name = "ItemForAdi";
			this.ItemForAdi.Size = new System.Drawing.Size(379, 24);
			this.ItemForAdi.Text = "Adi";
			this.ItemForAdi.TextSize = new System.Drawing.Size(81, 13);
			// 
			// AdiTextEditRenvivel
			// 
			this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Adi", true));
			this.AdiTextEditRenvivel.Location = new System.Drawing.Point(105, 140);
			this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
			this.AdiTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AdiTextEditRenvivel.TabIndex = 10;
			// 
			// ItemForPasif
			// 
			this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
			this.ItemForPasif.Location = new System.Drawing.Point(0, 192);
			this.ItemForPasif.Name = "ItemForPasif";
			this.ItemForPasif.Size = new System.Drawing.Size(379, 24);
			this.ItemForPasif.Text = "Pasif";
			this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForPasif.TextVisible = false;
			// 
			// PasifCheckEditRenvivel
			// 
			this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Pasif", true));
			this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(12, 188);
			this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
			this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
			this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(375, 20);
			this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.PasifCheckEditRenvivel.TabIndex = 11;
			// 
			// ItemForSilinmis
			// 
			this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
			this.ItemForSilinmis.Location = new System.Drawing.Point(0, 216);
			this.ItemForSilinmis.Name = "ItemForSilinmis";
			this.ItemForSilinmis.Size = new System.Drawing.Size(379, 24);
			this.ItemForSilinmis.Text = "Silinmis";
			this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForSilinmis.TextVisible = false;
			// 
			// SilinmisCheckEditRenvivel
			// 
			this.SilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "Silinmis", true));
			this.SilinmisCheckEditRenvivel.Location = new System.Drawing.Point(12, 212);
			this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
			this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
			this.SilinmisCheckEditRenvivel.Size = new System.Drawing.Size(375, 20);
			this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.SilinmisCheckEditRenvivel.TabIndex = 12;
			// 
			// OzelIcerikMesajTextEditRenvivel
			// 
			this.OzelIcerikMesajTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEntegrasyonBindingSource, "OzelIcerikMesaj", true));
			this.OzelIcerikMesajTextEditRenvivel.Location = new System.Drawing.Point(105, 164);
			this.OzelIcerikMesajTextEditRenvivel.Name = "OzelIcerikMesajTextEditRenvivel";
			this.OzelIcerikMesajTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
			this.OzelIcerikMesajTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.OzelIcerikMesajTextEditRenvivel.TabIndex = 13;
			// 
			// ItemForOzelIcerikMesaj
			// 
			this.ItemForOzelIcerikMesaj.Control = this.OzelIcerikMesajTextEditRenvivel;
			this.ItemForOzelIcerikMesaj.Location = new System.Drawing.Point(0, 168);
			this.ItemForOzelIcerikMesaj.Name = "ItemForOzelIcerikMesaj";
			this.ItemForOzelIcerikMesaj.Size = new System.Drawing.Size(379, 24);
			this.ItemForOzelIcerikMesaj.Text = "Ozel Icerik Mesaj";
			this.ItemForOzelIcerikMesaj.TextSize = new System.Drawing.Size(81, 13);
			// 
			// SmsEntegrasyonTanim
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(416, 364);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SmsEntegrasyonTanim.IconOptions.Icon")));
			this.Name = "SmsEntegrasyonTanim";
			this.Text = "SmsEntegrasyonTanim";
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
			this.velrevexDataLayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
			this.pcNavigation.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.dockbtn.ResumeLayout(false);
			this.dockbtn_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.smsEntegrasyonBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UserNameTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PasswordTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOrginator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OrginatorTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TypeComboBoxEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OzelIcerikMesajTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOzelIcerikMesaj)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.BindingSource smsEntegrasyonBindingSource;
		private Base.Components.TextEditRenvivel UserNameTextEditRenvivel;
		private Base.Components.TextEditRenvivel PasswordTextEditRenvivel;
		private Base.Components.TextEditRenvivel ActionTextEditRenvivel;
		private Base.Components.TextEditRenvivel OrginatorTextEditRenvivel;
		private Base.Components.ComboBoxEditRenvivel TypeComboBoxEditRenvivel;
		private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
		private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
		private Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
		private Base.Components.CheckEditRenvivel SilinmisCheckEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem ItemForUserName;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPassword;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAction;
		private DevExpress.XtraLayout.LayoutControlItem ItemForOrginator;
		private DevExpress.XtraLayout.LayoutControlItem ItemForType;
		private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
		private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;
		private Base.Components.TextEditRenvivel OzelIcerikMesajTextEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForOzelIcerikMesaj;
	}
}
