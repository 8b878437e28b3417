namespace Velrevex.Muhasebe
{
    partial class FrmCariHesapEslestirme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariHesapEslestirme));
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.viewKurumsalHesapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemCheckEditRenvivel();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHesapKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKurumsalAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTCVKN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.eFaturaHesapKurumsalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForStokMuhasebeEslesmeAlani = new DevExpress.XtraLayout.LayoutControlItem();
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForFaturaSatirAciklamaAlani = new DevExpress.XtraLayout.LayoutControlItem();
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDirektEslesir = new DevExpress.XtraLayout.LayoutControlItem();
            this.DirektEslesirCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EslesmeUrunBazindaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForEslesmeUrunBazinda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewKurumsalHesapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaHesapKurumsalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStokMuhasebeEslesmeAlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaSatirAciklamaAlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaSatirAciklamaAlaniImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDirektEslesir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirektEslesirCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EslesmeUrunBazindaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEslesmeUrunBazinda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.StokMuhasebeEslesmeAlaniImageComboBoxEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.FaturaSatirAciklamaAlaniImageComboBoxEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.DirektEslesirCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EslesmeUrunBazindaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.eFaturaHesapKurumsalBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1098, 308);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.emptySpaceItem2,
            this.layoutControlGroup4,
            this.emptySpaceItem1,
            this.ItemForEslesmeUrunBazinda,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1098, 308);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 308);
            this.pcNavigation.Size = new System.Drawing.Size(1098, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1094, 27);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(10, 10);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(8, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 339);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1098, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1092, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1092, 59);
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.DataSource = this.viewKurumsalHesapBindingSource;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(24, 187);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditRenvivel1});
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(1050, 97);
            this.velrevexEditableGridviewInheritance1.TabIndex = 4;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // viewKurumsalHesapBindingSource
            // 
            this.viewKurumsalHesapBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.Views.ViewKurumsalHesap);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecili,
            this.colId,
            this.colHesapKodu,
            this.colKurumsalAdi,
            this.colTCVKN});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.CheckBoxSelectorField = "Secili";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSecili
            // 
            this.colSecili.ColumnEdit = this.repositoryItemCheckEditRenvivel1;
            this.colSecili.FieldName = "Secili";
            this.colSecili.Name = "colSecili";
            this.colSecili.OptionsEditForm.Caption = " ";
            this.colSecili.Visible = true;
            this.colSecili.VisibleIndex = 0;
            this.colSecili.Width = 148;
            // 
            // repositoryItemCheckEditRenvivel1
            // 
            this.repositoryItemCheckEditRenvivel1.AutoHeight = false;
            this.repositoryItemCheckEditRenvivel1.Caption = "CheckEditRenvivel";
            this.repositoryItemCheckEditRenvivel1.Name = "repositoryItemCheckEditRenvivel1";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colHesapKodu
            // 
            this.colHesapKodu.FieldName = "HesapKodu";
            this.colHesapKodu.Name = "colHesapKodu";
            this.colHesapKodu.Visible = true;
            this.colHesapKodu.VisibleIndex = 1;
            this.colHesapKodu.Width = 123;
            // 
            // colKurumsalAdi
            // 
            this.colKurumsalAdi.FieldName = "KurumsalAdi";
            this.colKurumsalAdi.Name = "colKurumsalAdi";
            this.colKurumsalAdi.Visible = true;
            this.colKurumsalAdi.VisibleIndex = 2;
            this.colKurumsalAdi.Width = 123;
            // 
            // colTCVKN
            // 
            this.colTCVKN.FieldName = "TCVKN";
            this.colTCVKN.Name = "colTCVKN";
            this.colTCVKN.Visible = true;
            this.colTCVKN.VisibleIndex = 3;
            this.colTCVKN.Width = 123;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1054, 101);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 142);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1078, 146);
            this.layoutControlGroup2.Text = "Fatura Hesap Eşleştirme";
            // 
            // eFaturaHesapKurumsalBindingSource
            // 
            this.eFaturaHesapKurumsalBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.EFaturaHesapKurumsal);
            // 
            // ItemForStokMuhasebeEslesmeAlani
            // 
            this.ItemForStokMuhasebeEslesmeAlani.Control = this.StokMuhasebeEslesmeAlaniImageComboBoxEdit;
            this.ItemForStokMuhasebeEslesmeAlani.Location = new System.Drawing.Point(0, 0);
            this.ItemForStokMuhasebeEslesmeAlani.Name = "ItemForStokMuhasebeEslesmeAlani";
            this.ItemForStokMuhasebeEslesmeAlani.Size = new System.Drawing.Size(276, 24);
            this.ItemForStokMuhasebeEslesmeAlani.Text = "Stok Muhasebe Eslesme Alani";
            this.ItemForStokMuhasebeEslesmeAlani.TextSize = new System.Drawing.Size(140, 13);
            // 
            // StokMuhasebeEslesmeAlaniImageComboBoxEdit
            // 
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaHesapKurumsalBindingSource, "StokMuhasebeEslesmeAlani", true));
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.Location = new System.Drawing.Point(169, 62);
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.MaximumSize = new System.Drawing.Size(120, 0);
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.MinimumSize = new System.Drawing.Size(120, 0);
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.Name = "StokMuhasebeEslesmeAlaniImageComboBoxEdit";
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.Size = new System.Drawing.Size(120, 20);
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.StyleController = this.velrevexDataLayoutControl1;
            this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.TabIndex = 5;
            // 
            // ItemForFaturaSatirAciklamaAlani
            // 
            this.ItemForFaturaSatirAciklamaAlani.Control = this.FaturaSatirAciklamaAlaniImageComboBoxEdit;
            this.ItemForFaturaSatirAciklamaAlani.Location = new System.Drawing.Point(0, 0);
            this.ItemForFaturaSatirAciklamaAlani.Name = "ItemForFaturaSatirAciklamaAlani";
            this.ItemForFaturaSatirAciklamaAlani.Size = new System.Drawing.Size(276, 48);
            this.ItemForFaturaSatirAciklamaAlani.Text = "Fatura Satir Aciklama Alani";
            this.ItemForFaturaSatirAciklamaAlani.TextSize = new System.Drawing.Size(140, 13);
            // 
            // FaturaSatirAciklamaAlaniImageComboBoxEdit
            // 
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaHesapKurumsalBindingSource, "FaturaSatirAciklamaAlani", true));
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.Location = new System.Drawing.Point(455, 62);
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.MaximumSize = new System.Drawing.Size(120, 0);
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.MinimumSize = new System.Drawing.Size(120, 0);
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.Name = "FaturaSatirAciklamaAlaniImageComboBoxEdit";
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.Size = new System.Drawing.Size(120, 20);
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.StyleController = this.velrevexDataLayoutControl1;
            this.FaturaSatirAciklamaAlaniImageComboBoxEdit.TabIndex = 6;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 103);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(572, 39);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStokMuhasebeEslesmeAlani,
            this.ItemForDirektEslesir});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(286, 79);
            this.layoutControlGroup4.Text = "Eşleşme Alanları";
            // 
            // ItemForDirektEslesir
            // 
            this.ItemForDirektEslesir.Control = this.DirektEslesirCheckEditRenvivel;
            this.ItemForDirektEslesir.Location = new System.Drawing.Point(0, 24);
            this.ItemForDirektEslesir.Name = "ItemForDirektEslesir";
            this.ItemForDirektEslesir.Size = new System.Drawing.Size(276, 24);
            this.ItemForDirektEslesir.Text = "Direkt Eslesir";
            this.ItemForDirektEslesir.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDirektEslesir.TextVisible = false;
            // 
            // DirektEslesirCheckEditRenvivel
            // 
            this.DirektEslesirCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaHesapKurumsalBindingSource, "DirektEslesir", true));
            this.DirektEslesirCheckEditRenvivel.Location = new System.Drawing.Point(17, 86);
            this.DirektEslesirCheckEditRenvivel.Name = "DirektEslesirCheckEditRenvivel";
            this.DirektEslesirCheckEditRenvivel.Properties.Caption = "Direkt Eşleştir";
            this.DirektEslesirCheckEditRenvivel.Size = new System.Drawing.Size(272, 20);
            this.DirektEslesirCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DirektEslesirCheckEditRenvivel.TabIndex = 7;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(572, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(506, 142);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EslesmeUrunBazindaCheckEditRenvivel
            // 
            this.EslesmeUrunBazindaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaHesapKurumsalBindingSource, "EslesmeUrunBazinda", true));
            this.EslesmeUrunBazindaCheckEditRenvivel.Location = new System.Drawing.Point(12, 12);
            this.EslesmeUrunBazindaCheckEditRenvivel.Name = "EslesmeUrunBazindaCheckEditRenvivel";
            this.EslesmeUrunBazindaCheckEditRenvivel.Properties.Caption = "Eşleştirme İşlemi Her Ürün İçin Ayrı Eşleştirme Alanlarına Göre Yapılsın";
            this.EslesmeUrunBazindaCheckEditRenvivel.Size = new System.Drawing.Size(568, 20);
            this.EslesmeUrunBazindaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EslesmeUrunBazindaCheckEditRenvivel.TabIndex = 8;
            // 
            // ItemForEslesmeUrunBazinda
            // 
            this.ItemForEslesmeUrunBazinda.Control = this.EslesmeUrunBazindaCheckEditRenvivel;
            this.ItemForEslesmeUrunBazinda.Location = new System.Drawing.Point(0, 0);
            this.ItemForEslesmeUrunBazinda.Name = "ItemForEslesmeUrunBazinda";
            this.ItemForEslesmeUrunBazinda.Size = new System.Drawing.Size(572, 24);
            this.ItemForEslesmeUrunBazinda.Text = "Eslesme Urun Bazinda";
            this.ItemForEslesmeUrunBazinda.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForEslesmeUrunBazinda.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFaturaSatirAciklamaAlani});
            this.layoutControlGroup5.Location = new System.Drawing.Point(286, 24);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(286, 79);
            this.layoutControlGroup5.Text = "Fatura İşlemleri";
            // 
            // FrmCariHesapEslestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 428);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCariHesapEslestirme.IconOptions.Icon")));
            this.Name = "FrmCariHesapEslestirme";
            this.Text = "FrmCariHesapEslestirme";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewKurumsalHesapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaHesapKurumsalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStokMuhasebeEslesmeAlani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StokMuhasebeEslesmeAlaniImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaSatirAciklamaAlani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaSatirAciklamaAlaniImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDirektEslesir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirektEslesirCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EslesmeUrunBazindaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEslesmeUrunBazinda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource viewKurumsalHesapBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKurumsalAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTCVKN;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecili;
        private Velrevex.Base.Components.RepositoryItemCheckEditRenvivel repositoryItemCheckEditRenvivel1;
        private System.Windows.Forms.BindingSource eFaturaHesapKurumsalBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStokMuhasebeEslesmeAlani;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFaturaSatirAciklamaAlani;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.ComboBoxEditRenvivel StokMuhasebeEslesmeAlaniImageComboBoxEdit;
        private Velrevex.Base.Components.ComboBoxEditRenvivel FaturaSatirAciklamaAlaniImageComboBoxEdit;
        private Velrevex.Base.Components.CheckEditRenvivel DirektEslesirCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDirektEslesir;
        private Velrevex.Base.Components.CheckEditRenvivel EslesmeUrunBazindaCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEslesmeUrunBazinda;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    }
}
