namespace Velrevex.Onburo.Tanimlamalar
{
    partial class ReferansTanim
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferansTanim));
            this.onbReferansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MahsupDegistirCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MahsupBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MahsupBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MahsupDegerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMahsupBas = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMahsupDeger = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMahsupDegistir = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMahsupBit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onbReferansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupDeger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupDegerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupDegistir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupDegistirCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.MahsupDegistirCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.MahsupBasTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.MahsupBitTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.MahsupDegerTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEdit);
            this.velrevexDataLayoutControl1.DataMember = null;
            this.velrevexDataLayoutControl1.DataSource = this.onbReferansBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(546, 312);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(546, 312);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 312);
            this.pcNavigation.Size = new System.Drawing.Size(546, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(542, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 343);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(546, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(540, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(540, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(546, 312);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMahsupBas,
            this.ItemForMahsupDeger,
            this.ItemForMahsupDegistir,
            this.ItemForMahsupBit,
            this.emptySpaceItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 117);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(546, 195);
            this.layoutControlGroup4.Text = "Mahsup";
            // 
            // ItemForMahsupBas
            // 
            this.ItemForMahsupBas.Control = this.MahsupBasTextEdit;
            this.ItemForMahsupBas.Location = new System.Drawing.Point(0, 24);
            this.ItemForMahsupBas.Name = "ItemForMahsupBas";
            this.ItemForMahsupBas.Size = new System.Drawing.Size(135, 24);
            this.ItemForMahsupBas.Text = "Mahsup Bas";
            this.ItemForMahsupBas.TextSize = new System.Drawing.Size(69, 13);
            // 
            // MahsupBasTextEdit
            // 
            this.MahsupBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "MahsupBas", true));
            this.MahsupBasTextEdit.Location = new System.Drawing.Point(95, 176);
            this.MahsupBasTextEdit.Name = "MahsupBasTextEdit";
            this.MahsupBasTextEdit.Size = new System.Drawing.Size(50, 20);
            this.MahsupBasTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MahsupBasTextEdit.TabIndex = 5;
            // 
            // onbReferansBindingSource
            // 
            this.onbReferansBindingSource.DataSource = typeof(Data.Model.Onburo.OnbReferans);
            // 
            // ItemForMahsupDeger
            // 
            this.ItemForMahsupDeger.Control = this.MahsupDegerTextEdit;
            this.ItemForMahsupDeger.Location = new System.Drawing.Point(0, 48);
            this.ItemForMahsupDeger.Name = "ItemForMahsupDeger";
            this.ItemForMahsupDeger.Size = new System.Drawing.Size(270, 102);
            this.ItemForMahsupDeger.Text = "Mahsup Deger";
            this.ItemForMahsupDeger.TextSize = new System.Drawing.Size(69, 13);
            // 
            // MahsupDegerTextEdit
            // 
            this.MahsupDegerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "MahsupDeger", true));
            this.MahsupDegerTextEdit.Location = new System.Drawing.Point(95, 200);
            this.MahsupDegerTextEdit.Name = "MahsupDegerTextEdit";
            this.MahsupDegerTextEdit.Size = new System.Drawing.Size(185, 20);
            this.MahsupDegerTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MahsupDegerTextEdit.TabIndex = 7;
            // 
            // ItemForMahsupDegistir
            // 
            this.ItemForMahsupDegistir.Control = this.MahsupDegistirCheckEdit;
            this.ItemForMahsupDegistir.Location = new System.Drawing.Point(0, 0);
            this.ItemForMahsupDegistir.Name = "ItemForMahsupDegistir";
            this.ItemForMahsupDegistir.Size = new System.Drawing.Size(270, 24);
            this.ItemForMahsupDegistir.Text = "Mahsup Degistir";
            this.ItemForMahsupDegistir.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMahsupDegistir.TextVisible = false;
            // 
            // MahsupDegistirCheckEdit
            // 
            this.MahsupDegistirCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "MahsupDegistir", true));
            this.MahsupDegistirCheckEdit.Location = new System.Drawing.Point(14, 152);
            this.MahsupDegistirCheckEdit.Name = "MahsupDegistirCheckEdit";
            this.MahsupDegistirCheckEdit.Properties.Caption = "Mahsup Değiştir";
            this.MahsupDegistirCheckEdit.Size = new System.Drawing.Size(266, 20);
            this.MahsupDegistirCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MahsupDegistirCheckEdit.TabIndex = 4;
            // 
            // ItemForMahsupBit
            // 
            this.ItemForMahsupBit.Control = this.MahsupBitTextEdit;
            this.ItemForMahsupBit.Location = new System.Drawing.Point(135, 24);
            this.ItemForMahsupBit.Name = "ItemForMahsupBit";
            this.ItemForMahsupBit.Size = new System.Drawing.Size(135, 24);
            this.ItemForMahsupBit.Text = "Mahsup Bit";
            this.ItemForMahsupBit.TextSize = new System.Drawing.Size(69, 13);
            // 
            // MahsupBitTextEdit
            // 
            this.MahsupBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "MahsupBit", true));
            this.MahsupBitTextEdit.Location = new System.Drawing.Point(230, 176);
            this.MahsupBitTextEdit.Name = "MahsupBitTextEdit";
            this.MahsupBitTextEdit.Size = new System.Drawing.Size(50, 20);
            this.MahsupBitTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MahsupBitTextEdit.TabIndex = 6;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(270, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(252, 150);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(95, 35);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(437, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 8;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(522, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(95, 59);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(437, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 9;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(522, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(69, 13);
            // 
            // PasifCheckEdit
            // 
            this.PasifCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.onbReferansBindingSource, "Pasif", true));
            this.PasifCheckEdit.Location = new System.Drawing.Point(14, 83);
            this.PasifCheckEdit.Name = "PasifCheckEdit";
            this.PasifCheckEdit.Properties.Caption = "Pasif";
            this.PasifCheckEdit.Size = new System.Drawing.Size(518, 20);
            this.PasifCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEdit.TabIndex = 10;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEdit;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 48);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(522, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPasif,
            this.ItemForAdi,
            this.ItemForKodu});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(546, 117);
            this.layoutControlGroup3.Text = "Referans";
            // 
            // ReferansTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 426);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReferansTanim.IconOptions.Icon")));
            this.Name = "ReferansTanim";
            this.Text = "ReferansTanim";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onbReferansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupDeger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupDegerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupDegistir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupDegistirCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsupBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsupBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource onbReferansBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit MahsupDegistirCheckEdit;
        private DevExpress.XtraEditors.TextEdit MahsupBasTextEdit;
        private DevExpress.XtraEditors.TextEdit MahsupBitTextEdit;
        private DevExpress.XtraEditors.TextEdit MahsupDegerTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMahsupBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMahsupDeger;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMahsupDegistir;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMahsupBit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraEditors.CheckEdit PasifCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
    }
}
