using Velrevex.Base;
using Velrevex.Interface;

namespace Velrevex.Muhasebe
{
    public partial class FrmFaturaUrunEslestirme
    {
        private Velrevex.Base.Components.VelrevexTextEdit velrevexTextEdit1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private System.Windows.Forms.BindingSource eFaturaTagBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Ürün;
        private DevExpress.XtraGrid.Columns.GridColumn colTag1;
        private DevExpress.XtraGrid.Columns.GridColumn colTag2;
        private DevExpress.XtraGrid.Columns.GridColumn colTag3;
        private DevExpress.XtraGrid.Columns.GridColumn colTag4;
        private DevExpress.XtraGrid.Columns.GridColumn colTag5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;


        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpKayitTipi;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapId;
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private Velrevex.Base.Components.RepositoryItemTextEditRenvivel repositoryItemTextEditRenvivel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(FrmFaturaUrunEslestirme));
            this.lkpKayitTipi = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.velrevexTextEdit1 = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.eFaturaTagBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 =
                new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ürün = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel1 =
                new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.colHesapId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel3 =
                new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.colEslestirmeAlani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditRenvivel1 =
                new Velrevex.Base.Components.RepositoryItemTextEditRenvivel();
            this.colTag1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel2 =
                new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpKayitTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaTagBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel2)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.simpleButton1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpKayitTipi);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexTextEdit1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1406, 457);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlGroup4,
                this.layoutControlGroup2
            });
            this.layoutControlGroup1.Size = new System.Drawing.Size(1406, 457);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 457);
            this.pcNavigation.Size = new System.Drawing.Size(1406, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1402, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);


            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 488);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1406, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1400, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1400, 59);
            // 
            // lkpKayitTipi
            // 
            
            this.lkpKayitTipi.EnterMoveNextControl = true;
            this.lkpKayitTipi.Location = new System.Drawing.Point(71, 2);
            this.lkpKayitTipi.MaximumSize = new System.Drawing.Size(120, 0);
            this.lkpKayitTipi.Name = "lkpKayitTipi";
            
            this.lkpKayitTipi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            
            this.lkpKayitTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
           
            this.lkpKayitTipi.Properties.NullText = "[Seçiniz...]";
            this.lkpKayitTipi.Size = new System.Drawing.Size(120, 20);
            this.lkpKayitTipi.StyleController = this.velrevexDataLayoutControl1;
            this.lkpKayitTipi.TabIndex = 11;
            // 
            // velrevexTextEdit1
            // 
            this.velrevexTextEdit1.Location = new System.Drawing.Point(76, 54);
            this.velrevexTextEdit1.MaximumSize = new System.Drawing.Size(120, 0);
            this.velrevexTextEdit1.Name = "velrevexTextEdit1";
            this.velrevexTextEdit1.Size = new System.Drawing.Size(120, 20);
            this.velrevexTextEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexTextEdit1.TabIndex = 10;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.DataSource = this.eFaturaTagBindingSource;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController =
                null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(2, 83);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                this.repositoryItemLookUpEditRenvivel1,
                this.repositoryItemLookUpEditRenvivel2,
                this.repositoryItemLookUpEditRenvivel3,
                this.repositoryItemTextEditRenvivel1
            });
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(1402, 372);
            this.velrevexEditableGridviewInheritance1.TabIndex = 4;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                         this.gridView1
            });
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // eFaturaTagBindingSource
            // 
            this.eFaturaTagBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.EFaturaTag);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.Ürün,
                this.colHesapId,
                this.colEslestirmeAlani,
                this.gridColumn1,
                this.colTag1,
                this.colTag2,
                this.colTag3,
                this.colTag4,
                this.colTag5
            });
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Ürün
            // 
            this.Ürün.Caption = "Ürün Adı";
            this.Ürün.ColumnEdit = this.repositoryItemLookUpEditRenvivel1;
            this.Ürün.FieldName = "UrunId";
            this.Ürün.Name = "Ürün";
            this.Ürün.Visible = true;
            this.Ürün.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEditRenvivel1
            // 
            
            
            this.repositoryItemLookUpEditRenvivel1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            
            this.repositoryItemLookUpEditRenvivel1.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemLookUpEditRenvivel1.Name = "repositoryItemLookUpEditRenvivel1";
            this.repositoryItemLookUpEditRenvivel1.NullText = "[Seçiniz...]";
            // 
            // colHesapId
            // 
            this.colHesapId.ColumnEdit = this.repositoryItemLookUpEditRenvivel3;
            this.colHesapId.FieldName = "HesapId";
            this.colHesapId.Name = "colHesapId";
            this.colHesapId.Visible = true;
            this.colHesapId.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEditRenvivel3
            // 
            
            this.repositoryItemLookUpEditRenvivel3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            
            this.repositoryItemLookUpEditRenvivel3.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemLookUpEditRenvivel3.Name = "repositoryItemLookUpEditRenvivel3";
            this.repositoryItemLookUpEditRenvivel3.NullText = "[Seçiniz...]";
            // 
            // colEslestirmeAlani
            // 
            this.colEslestirmeAlani.Caption = "Ürün Birimi";
            this.colEslestirmeAlani.FieldName = "EslestirmeAlani";
            this.colEslestirmeAlani.Name = "colEslestirmeAlani";
            this.colEslestirmeAlani.Visible = true;
            this.colEslestirmeAlani.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Ürün Birimi";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEditRenvivel1;
            this.gridColumn1.FieldName = "UrunBirimId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // repositoryItemTextEditRenvivel1
            // 
            this.repositoryItemTextEditRenvivel1.AutoHeight = false;
            this.repositoryItemTextEditRenvivel1.Name = "repositoryItemTextEditRenvivel1";
            // 
            // colTag1
            // 
            this.colTag1.Caption = "Tag 1";
            this.colTag1.FieldName = "Tag1";
            this.colTag1.Name = "colTag1";
            this.colTag1.Visible = true;
            this.colTag1.VisibleIndex = 4;
            // 
            // colTag2
            // 
            this.colTag2.Caption = "Tag 2";
            this.colTag2.FieldName = "Tag2";
            this.colTag2.Name = "colTag2";
            this.colTag2.Visible = true;
            this.colTag2.VisibleIndex = 5;
            // 
            // colTag3
            // 
            this.colTag3.Caption = "Tag 3";
            this.colTag3.FieldName = "Tag3";
            this.colTag3.Name = "colTag3";
            this.colTag3.Visible = true;
            this.colTag3.VisibleIndex = 6;
            // 
            // colTag4
            // 
            this.colTag4.Caption = "Tag 4";
            this.colTag4.FieldName = "Tag4";
            this.colTag4.Name = "colTag4";
            this.colTag4.Visible = true;
            this.colTag4.VisibleIndex = 7;
            // 
            // colTag5
            // 
            this.colTag5.Caption = "Tag 5";
            this.colTag5.FieldName = "Tag5";
            this.colTag5.Name = "colTag5";
            this.colTag5.Visible = true;
            this.colTag5.VisibleIndex = 8;
            // 
            // repositoryItemLookUpEditRenvivel2
            // 
            
            this.repositoryItemLookUpEditRenvivel2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            
            this.repositoryItemLookUpEditRenvivel2.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemLookUpEditRenvivel2.Name = "repositoryItemLookUpEditRenvivel2";
            this.repositoryItemLookUpEditRenvivel2.NullText = "[Seçiniz...]";
            
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(203, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1203, 55);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.velrevexTextEdit1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem4.Text = "Hesap Kodu";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lkpKayitTipi;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(193, 26);
            this.layoutControlItem6.Text = "Kayit Tipi";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem4 });
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(203, 55);
            this.layoutControlGroup3.Text = "Eklenecek Hesap Bilgileri";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1406, 376);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(195, 2);
            this.simpleButton1.MaximumSize = new System.Drawing.Size(100, 0);
            this.simpleButton1.MinimumSize = new System.Drawing.Size(100, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 22);
            this.simpleButton1.StyleController = this.velrevexDataLayoutControl1;
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "Başla";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton1;
            this.layoutControlItem7.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1213, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlGroup3,
                this.emptySpaceItem2
            });
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1406, 55);
            this.layoutControlGroup4.Text = " ";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 81);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1406, 376);
            this.layoutControlGroup2.Text = " ";
            // 
            // FrmFaturaUrunEslestirme
            // 
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFaturaUrunEslestirme.IconOptions.Icon")));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1406, 577);
            this.Name = "FrmFaturaUrunEslestirme";
            this.Text = "FrmFaturaUrunEslestirme";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpKayitTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaTagBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
