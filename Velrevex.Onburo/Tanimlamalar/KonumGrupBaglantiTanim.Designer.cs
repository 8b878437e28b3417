namespace Velrevex.Onburo.Tanimlamalar
{
    partial class KonumGrupBaglantiTanim
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        Velrevex.Base.Components.LookUpEditRenvivel KonumGrupIdLookUpEditRenvivel;
        System.Windows.Forms.BindingSource konumGrupBaglantiBindingSource;
        Velrevex.Base.Components.LookUpEditRenvivel OdaKonumIdLookUpEditRenvivel;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.XtraLayout.LayoutControlItem ItemForOdaKonumId;
        DevExpress.XtraLayout.LayoutControlItem ItemForKonumGrupId;
        private Velrevex.Base.Components.ComboBoxEditRenvivel KonumTipBirlesComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonumTipBirles;











        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonumGrupBaglantiTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOdaKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.konumGrupBaglantiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForKonumGrupId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KonumGrupIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.KonumTipBirlesComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForKonumTipBirles = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konumGrupBaglantiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonumGrupId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonumGrupIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonumTipBirlesComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonumTipBirles)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KonumGrupIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonumTipBirlesComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.konumGrupBaglantiBindingSource;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 252);
            this.pcNavigation.Size = new System.Drawing.Size(438, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(434, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 283);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(438, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(432, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(432, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(415, 231);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOdaKonumId,
            this.ItemForKonumGrupId,
            this.ItemForKonumTipBirles});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(415, 231);
            this.layoutControlGroup3.Text = "Konum Grup Bağlantı";
            // 
            // ItemForOdaKonumId
            // 
            this.ItemForOdaKonumId.Control = this.OdaKonumIdLookUpEditRenvivel;
            this.ItemForOdaKonumId.Location = new System.Drawing.Point(0, 48);
            this.ItemForOdaKonumId.Name = "ItemForOdaKonumId";
            this.ItemForOdaKonumId.Size = new System.Drawing.Size(391, 138);
            this.ItemForOdaKonumId.Text = "Oda Konum";
            this.ItemForOdaKonumId.TextSize = new System.Drawing.Size(58, 13);
            // 
            // OdaKonumIdLookUpEditRenvivel
            // 
            this.OdaKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.konumGrupBaglantiBindingSource, "OdaKonumId", true));
            this.OdaKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(94, 93);
            this.OdaKonumIdLookUpEditRenvivel.Name = "OdaKonumIdLookUpEditRenvivel";
            this.OdaKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.OdaKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaKonumIdLookUpEditRenvivel.TabIndex = 8;
            // 
            // konumGrupBaglantiBindingSource
            // 
            this.konumGrupBaglantiBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.KonumGrupBaglanti);
            // 
            // ItemForKonumGrupId
            // 
            this.ItemForKonumGrupId.Control = this.KonumGrupIdLookUpEditRenvivel;
            this.ItemForKonumGrupId.Location = new System.Drawing.Point(0, 24);
            this.ItemForKonumGrupId.Name = "ItemForKonumGrupId";
            this.ItemForKonumGrupId.Size = new System.Drawing.Size(391, 24);
            this.ItemForKonumGrupId.Text = "Konum Grup";
            this.ItemForKonumGrupId.TextSize = new System.Drawing.Size(58, 13);
            // 
            // KonumGrupIdLookUpEditRenvivel
            // 
            this.KonumGrupIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.konumGrupBaglantiBindingSource, "KonumGrupId", true));
            this.KonumGrupIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.KonumGrupIdLookUpEditRenvivel.Location = new System.Drawing.Point(94, 69);
            this.KonumGrupIdLookUpEditRenvivel.Name = "KonumGrupIdLookUpEditRenvivel";
            this.KonumGrupIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KonumGrupIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonumGrupIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.KonumGrupIdLookUpEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.KonumGrupIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonumGrupIdLookUpEditRenvivel.TabIndex = 7;
            // 
            // KonumTipBirlesComboBoxEditRenvivel
            // 
            this.KonumTipBirlesComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.konumGrupBaglantiBindingSource, "KonumTipBirles", true));
            this.KonumTipBirlesComboBoxEditRenvivel.Location = new System.Drawing.Point(94, 45);
            this.KonumTipBirlesComboBoxEditRenvivel.Name = "KonumTipBirlesComboBoxEditRenvivel";
            this.KonumTipBirlesComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonumTipBirlesComboBoxEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.KonumTipBirlesComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonumTipBirlesComboBoxEditRenvivel.TabIndex = 9;
            // 
            // ItemForKonumTipBirles
            // 
            this.ItemForKonumTipBirles.Control = this.KonumTipBirlesComboBoxEditRenvivel;
            this.ItemForKonumTipBirles.Location = new System.Drawing.Point(0, 0);
            this.ItemForKonumTipBirles.Name = "ItemForKonumTipBirles";
            this.ItemForKonumTipBirles.Size = new System.Drawing.Size(391, 24);
            this.ItemForKonumTipBirles.Text = "Baglanti Tip";
            this.ItemForKonumTipBirles.TextSize = new System.Drawing.Size(58, 13);
            // 
            // KonumGrupBaglantiTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 366);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KonumGrupBaglantiTanim.IconOptions.Icon")));
            this.Name = "KonumGrupBaglantiTanim";
            this.Text = "Konum Bağlantı Grup";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konumGrupBaglantiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonumGrupId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonumGrupIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonumTipBirlesComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonumTipBirles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
