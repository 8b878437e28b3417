namespace Velrevex.Onburo.Tanimlamalar
{
    partial class FrmKvkkSoruTanim
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKvkkSoruTanim));
            this.kvkkSoruBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.SilinmisCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PasifCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kvkkSoruBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEdit);
            this.velrevexDataLayoutControl1.DataSource = this.kvkkSoruBindingSource;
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
            // 
            // ListeNavigator
            // 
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
            // kvkkSoruBindingSource
            // 
            this.kvkkSoruBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.KvkkSoru);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForSilinmis,
            this.ItemForPasif});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(780, 310);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(780, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(24, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kvkkSoruBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(48, 12);
            this.KoduTextEdit.MaximumSize = new System.Drawing.Size(100, 0);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(100, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 4;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(780, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(24, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kvkkSoruBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(48, 36);
            this.AdiTextEdit.MaximumSize = new System.Drawing.Size(200, 0);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(200, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 5;
            // 
            // ItemForSilinmis
            // 
            this.ItemForSilinmis.Control = this.SilinmisCheckEdit;
            this.ItemForSilinmis.Location = new System.Drawing.Point(0, 72);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new System.Drawing.Size(780, 238);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            // 
            // SilinmisCheckEdit
            // 
            this.SilinmisCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kvkkSoruBindingSource, "Silinmis", true));
            this.SilinmisCheckEdit.Location = new System.Drawing.Point(12, 84);
            this.SilinmisCheckEdit.Name = "SilinmisCheckEdit";
            this.SilinmisCheckEdit.Properties.Caption = "Silinmiş";
            this.SilinmisCheckEdit.Size = new System.Drawing.Size(776, 20);
            this.SilinmisCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEdit.TabIndex = 6;
            // 
            // PasifCheckEdit
            // 
            this.PasifCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kvkkSoruBindingSource, "Pasif", true));
            this.PasifCheckEdit.Location = new System.Drawing.Point(12, 60);
            this.PasifCheckEdit.Name = "PasifCheckEdit";
            this.PasifCheckEdit.Properties.Caption = "Pasif";
            this.PasifCheckEdit.Size = new System.Drawing.Size(776, 20);
            this.PasifCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEdit.TabIndex = 7;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEdit;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 48);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(780, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // FrmKvkkSoruTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKvkkSoruTanim.IconOptions.Icon")));
            this.Name = "FrmKvkkSoruTanim";
            this.Text = "FrmKvkkSoruTanim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kvkkSoruBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private System.Windows.Forms.BindingSource kvkkSoruBindingSource;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraEditors.CheckEdit SilinmisCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;
        private DevExpress.XtraEditors.CheckEdit PasifCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
    }
}
