namespace Velrevex.Muhasebe
{
    partial class FrmTekUrunEslestir
    {
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private UrunAramaUC urunAramaUC1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpUrun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource eFaturaTagBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.ComboBoxEditRenvivel EslestirmeAlaniComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEslestirmeAlani;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpHesap;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTekUrunEslestir));
            this.eFaturaTagBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lkpUrun = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEslestirmeAlani = new DevExpress.XtraLayout.LayoutControlItem();
            this.EslestirmeAlaniComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpHesap = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.urunAramaUC1 = new UrunAramaUC();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaTagBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUrun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEslestirmeAlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EslestirmeAlaniComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHesap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpUrun);
            this.velrevexDataLayoutControl1.Controls.Add(this.urunAramaUC1);
            this.velrevexDataLayoutControl1.Controls.Add(this.EslestirmeAlaniComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpHesap);
            this.velrevexDataLayoutControl1.DataSource = this.eFaturaTagBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(351, 322);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(351, 322);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 322);
            this.pcNavigation.Size = new System.Drawing.Size(351, 39);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(347, 35);
            this.ListeNavigator.Visible = true;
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
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 84);
            this.dockbtn.Size = new System.Drawing.Size(351, 84);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(345, 54);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(345, 54);
            // 
            // eFaturaTagBindingSource
            // 
            this.eFaturaTagBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.EFaturaTag);
            // 
            // lkpUrun
            // 
            this.lkpUrun.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaTagBindingSource, "UrunId", true));
            this.lkpUrun.EnterMoveNextControl = true;
            this.lkpUrun.Location = new System.Drawing.Point(100, 288);
            this.lkpUrun.Name = "lkpUrun";
            this.lkpUrun.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpUrun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpUrun.Properties.NullText = "[Seçiniz...]";
            this.lkpUrun.Size = new System.Drawing.Size(237, 20);
            this.lkpUrun.StyleController = this.velrevexDataLayoutControl1;
            this.lkpUrun.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lkpUrun;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(327, 24);
            this.layoutControlItem4.Text = "Ürün";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEslestirmeAlani});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 184);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(351, 69);
            this.layoutControlGroup2.Text = "Kayıt Bilgileri";
            // 
            // ItemForEslestirmeAlani
            // 
            this.ItemForEslestirmeAlani.Control = this.EslestirmeAlaniComboBoxEditRenvivel;
            this.ItemForEslestirmeAlani.Location = new System.Drawing.Point(0, 0);
            this.ItemForEslestirmeAlani.Name = "ItemForEslestirmeAlani";
            this.ItemForEslestirmeAlani.Size = new System.Drawing.Size(327, 24);
            this.ItemForEslestirmeAlani.Text = "Eslestirme Alani";
            this.ItemForEslestirmeAlani.TextSize = new System.Drawing.Size(74, 13);
            // 
            // EslestirmeAlaniComboBoxEditRenvivel
            // 
            this.EslestirmeAlaniComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaTagBindingSource, "EslestirmeAlani", true));
            this.EslestirmeAlaniComboBoxEditRenvivel.Location = new System.Drawing.Point(100, 219);
            this.EslestirmeAlaniComboBoxEditRenvivel.Name = "EslestirmeAlaniComboBoxEditRenvivel";
            this.EslestirmeAlaniComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EslestirmeAlaniComboBoxEditRenvivel.Size = new System.Drawing.Size(237, 20);
            this.EslestirmeAlaniComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EslestirmeAlaniComboBoxEditRenvivel.TabIndex = 9;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 253);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(351, 69);
            this.layoutControlGroup3.Text = "Eşleştirilecek Ürün";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpHesap;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(327, 24);
            this.layoutControlItem2.Text = "Hesap";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(74, 13);
            // 
            // lkpHesap
            // 
            this.lkpHesap.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaTagBindingSource, "HesapId", true));
            this.lkpHesap.EnterMoveNextControl = true;
            this.lkpHesap.Location = new System.Drawing.Point(100, 150);
            this.lkpHesap.Name = "lkpHesap";
            this.lkpHesap.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpHesap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpHesap.Properties.NullText = "[Seçiniz...]";
            this.lkpHesap.Size = new System.Drawing.Size(237, 20);
            this.lkpHesap.StyleController = this.velrevexDataLayoutControl1;
            this.lkpHesap.TabIndex = 10;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 115);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(351, 69);
            this.layoutControlGroup4.Text = "Hesap Bilgileri";
            // 
            // urunAramaUC1
            // 
            this.urunAramaUC1._sorguId = 0;
            this.urunAramaUC1._SorguTipi = Velrevex.Data.Model.Services.MuhasebeServices.FaturaUrunEslestirmeService.SorguUrunTipi.Envanter;
            this.urunAramaUC1.Location = new System.Drawing.Point(2, 2);
            this.urunAramaUC1.Name = "urunAramaUC1";
            this.urunAramaUC1.Size = new System.Drawing.Size(347, 111);
            this.urunAramaUC1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.urunAramaUC1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(351, 115);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmTekUrunEslestir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(351, 445);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmTekUrunEslestir.IconOptions.Icon")));
            this.Name = "FrmTekUrunEslestir";
            this.Text = "Tek Ürün Eşleştirme";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaTagBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUrun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEslestirmeAlani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EslestirmeAlaniComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHesap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
