namespace Velrevex.Crm.Tanimlamalar.Anket
{
    partial class FrmAnketTema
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnketTema));
            this.anketTemaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.anketSoruBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnketTemaDepartmanlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnketTemaDepartmanlarGridControl = new DevExpress.XtraGrid.GridControl();
            this.anketTemaDepartmanlarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnketSoruAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDefaultTema = new DevExpress.XtraLayout.LayoutControlItem();
            this.DefaultTemaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.anketTemaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketSoruBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnketTemaDepartmanlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnketTemaDepartmanlarGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketTemaDepartmanlarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultTema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultTemaCheckEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.gridControl1);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AnketTemaDepartmanlarGridControl);
            this.velrevexDataLayoutControl1.Controls.Add(this.DefaultTemaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.anketTemaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(846, 617);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(846, 617);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 617);
            this.pcNavigation.Size = new System.Drawing.Size(846, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(842, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 648);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(846, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(840, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(840, 53);
            // 
            // anketTemaBindingSource
            // 
            this.anketTemaBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.AnketTema);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.ItemForAdi,
            this.ItemForKodu,
            this.ItemForDefaultTema});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(826, 597);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(441, 573);
            this.layoutControlGroup3.Text = "Anket Departmanları";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(417, 528);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.anketSoruBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(24, 69);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(413, 524);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // anketSoruBindingSource
            // 
            this.anketSoruBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.AnketSoru);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 0;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnketTemaDepartmanlar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(441, 24);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(385, 573);
            this.layoutControlGroup4.Text = "Tema Bağlı Departmanlar";
            // 
            // ItemForAnketTemaDepartmanlar
            // 
            this.ItemForAnketTemaDepartmanlar.Control = this.AnketTemaDepartmanlarGridControl;
            this.ItemForAnketTemaDepartmanlar.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnketTemaDepartmanlar.Name = "ItemForAnketTemaDepartmanlar";
            this.ItemForAnketTemaDepartmanlar.Size = new System.Drawing.Size(361, 528);
            this.ItemForAnketTemaDepartmanlar.StartNewLine = true;
            this.ItemForAnketTemaDepartmanlar.Text = "Anket Tema Departmanlar";
            this.ItemForAnketTemaDepartmanlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAnketTemaDepartmanlar.TextVisible = false;
            // 
            // AnketTemaDepartmanlarGridControl
            // 
            this.AnketTemaDepartmanlarGridControl.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.anketTemaBindingSource, "AnketTemaDepartmanlar", true));
            this.AnketTemaDepartmanlarGridControl.DataSource = this.anketTemaDepartmanlarBindingSource;
            this.AnketTemaDepartmanlarGridControl.Location = new System.Drawing.Point(465, 69);
            this.AnketTemaDepartmanlarGridControl.MainView = this.gridView3;
            this.AnketTemaDepartmanlarGridControl.Name = "AnketTemaDepartmanlarGridControl";
            this.AnketTemaDepartmanlarGridControl.Size = new System.Drawing.Size(357, 524);
            this.AnketTemaDepartmanlarGridControl.TabIndex = 8;
            this.AnketTemaDepartmanlarGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // anketTemaDepartmanlarBindingSource
            // 
            this.anketTemaDepartmanlarBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.AnketTemaDepartmanlar);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnketSoruAdi,
            this.colSira,
            this.colPasif});
            this.gridView3.GridControl = this.AnketTemaDepartmanlarGridControl;
            this.gridView3.Name = "gridView3";
            // 
            // colAnketSoruAdi
            // 
            this.colAnketSoruAdi.FieldName = "AnketSoruAdi";
            this.colAnketSoruAdi.Name = "colAnketSoruAdi";
            this.colAnketSoruAdi.Visible = true;
            this.colAnketSoruAdi.VisibleIndex = 0;
            // 
            // colSira
            // 
            this.colSira.FieldName = "Sira";
            this.colSira.Name = "colSira";
            this.colSira.Visible = true;
            this.colSira.VisibleIndex = 1;
            // 
            // colPasif
            // 
            this.colPasif.FieldName = "Pasif";
            this.colPasif.Name = "colPasif";
            this.colPasif.Visible = true;
            this.colPasif.VisibleIndex = 2;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(267, 0);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(129, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(409, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Tema Adi : ";
            this.ItemForAdi.TextSize = new System.Drawing.Size(63, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketTemaBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(354, 12);
            this.AdiTextEdit.MaximumSize = new System.Drawing.Size(400, 0);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(330, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 5;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(129, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(267, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Tema Kodu : ";
            this.ItemForKodu.TextSize = new System.Drawing.Size(63, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketTemaBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(87, 12);
            this.KoduTextEdit.MaximumSize = new System.Drawing.Size(222, 0);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(188, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 4;
            // 
            // ItemForDefaultTema
            // 
            this.ItemForDefaultTema.Control = this.DefaultTemaCheckEditRenvivel;
            this.ItemForDefaultTema.Location = new System.Drawing.Point(676, 0);
            this.ItemForDefaultTema.Name = "ItemForDefaultTema";
            this.ItemForDefaultTema.Size = new System.Drawing.Size(150, 24);
            this.ItemForDefaultTema.Text = "Default Tema";
            this.ItemForDefaultTema.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDefaultTema.TextVisible = false;
            // 
            // DefaultTemaCheckEditRenvivel
            // 
            this.DefaultTemaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketTemaBindingSource, "DefaultTema", true));
            this.DefaultTemaCheckEditRenvivel.Location = new System.Drawing.Point(688, 12);
            this.DefaultTemaCheckEditRenvivel.Name = "DefaultTemaCheckEditRenvivel";
            this.DefaultTemaCheckEditRenvivel.Properties.Caption = "Varsayılan Tema";
            this.DefaultTemaCheckEditRenvivel.Size = new System.Drawing.Size(146, 20);
            this.DefaultTemaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DefaultTemaCheckEditRenvivel.TabIndex = 9;
            // 
            // FrmAnketTema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 731);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAnketTema.IconOptions.Icon")));
            this.Name = "FrmAnketTema";
            this.Text = "FrmAnketTema";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.anketTemaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketSoruBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnketTemaDepartmanlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnketTemaDepartmanlarGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketTemaDepartmanlarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultTema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultTemaCheckEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private System.Windows.Forms.BindingSource anketTemaBindingSource;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private System.Windows.Forms.BindingSource anketSoruBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl AnketTemaDepartmanlarGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnketTemaDepartmanlar;
        private System.Windows.Forms.BindingSource anketTemaDepartmanlarBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketSoruAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn colPasif;
        private Velrevex.Base.Components.CheckEditRenvivel DefaultTemaCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDefaultTema;
    }
}
