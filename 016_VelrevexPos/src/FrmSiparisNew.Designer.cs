namespace Velrevex.Pos
{
    partial class FrmSiparisNew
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
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiparis));
            this.colAdi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAdi1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colPosSatKodFiyat = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.saleOperationPnl = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PosCategoriesGridControl = new DevExpress.XtraGrid.GridControl();
            this.posAltKategorilerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.posCategoriesTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.productsGridControl = new DevExpress.XtraGrid.GridControl();
            this.posSatKodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productsTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colId1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileNavPane2 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.mainPnl = new System.Windows.Forms.Panel();
            this.salesDetailsContainerPanelz = new System.Windows.Forms.Panel();
            this.salesDetailsGridPnl = new System.Windows.Forms.Panel();
            this.salesDetailsGridControl = new DevExpress.XtraGrid.GridControl();
            this.posSipDetayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.salesDetailsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosSipAna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSipDetayTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSatKodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdisyonaGonderildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesDetailsOpButtonsPnl = new System.Windows.Forms.Panel();
            this.splitProductsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.showAllPriceChangeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.priceManagementBtn = new DevExpress.XtraEditors.SimpleButton();
            this.changeTotalPriceBtn = new DevExpress.XtraEditors.SimpleButton();
            this.revertProductCancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelProductBtn = new DevExpress.XtraEditors.SimpleButton();
            this.decreaseQuantityBtn = new DevExpress.XtraEditors.SimpleButton();
            this.increaseQuantityBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.mainButtonsPnl = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.totalDiscountLbl = new DevExpress.XtraEditors.LabelControl();
            this.totalDiscountTxt = new Velrevex.Base.Components.TextEditRenvivel();
            this.netAmountLbl = new DevExpress.XtraEditors.LabelControl();
            this.netAmountTxt = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.printBtn = new DevExpress.XtraEditors.SimpleButton();
            this.totalPriceTxt = new Velrevex.Base.Components.TextEditRenvivel();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.processPriceTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.productNameTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.saleOperationPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PosCategoriesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posAltKategorilerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posCategoriesTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).BeginInit();
            this.mainPnl.SuspendLayout();
            this.salesDetailsContainerPanelz.SuspendLayout();
            this.salesDetailsGridPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridView)).BeginInit();
            this.salesDetailsOpButtonsPnl.SuspendLayout();
            this.mainButtonsPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDiscountTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPriceTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processPriceTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameTxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 540);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1007, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1001, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1001, 53);
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 0;
            // 
            // colAdi1
            // 
            this.colAdi1.FieldName = "Adi";
            this.colAdi1.Name = "colAdi1";
            this.colAdi1.Visible = true;
            this.colAdi1.VisibleIndex = 1;
            // 
            // colPosSatKodFiyat
            // 
            this.colPosSatKodFiyat.FieldName = "GecerliFiyat";
            this.colPosSatKodFiyat.Name = "colPosSatKodFiyat";
            this.colPosSatKodFiyat.Visible = true;
            this.colPosSatKodFiyat.VisibleIndex = 2;
            // 
            // saleOperationPnl
            // 
            this.saleOperationPnl.Controls.Add(this.splitContainerControl1);
            this.saleOperationPnl.Controls.Add(this.tileNavPane2);
            this.saleOperationPnl.Dock = System.Windows.Forms.DockStyle.Right;
            this.saleOperationPnl.Location = new System.Drawing.Point(422, 0);
            this.saleOperationPnl.Name = "saleOperationPnl";
            this.saleOperationPnl.Size = new System.Drawing.Size(585, 478);
            this.saleOperationPnl.TabIndex = 2;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.PosCategoriesGridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.productsGridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(585, 438);
            this.splitContainerControl1.SplitterPosition = 193;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // PosCategoriesGridControl
            // 
            this.PosCategoriesGridControl.DataSource = this.posAltKategorilerBindingSource;
            this.PosCategoriesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PosCategoriesGridControl.Location = new System.Drawing.Point(0, 0);
            this.PosCategoriesGridControl.MainView = this.posCategoriesTileView;
            this.PosCategoriesGridControl.Name = "PosCategoriesGridControl";
            this.PosCategoriesGridControl.Size = new System.Drawing.Size(193, 438);
            this.PosCategoriesGridControl.TabIndex = 2;
            this.PosCategoriesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.posCategoriesTileView});
            // 
            // posAltKategorilerBindingSource
            // 
            this.posAltKategorilerBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosAltKategoriler);
            // 
            // posCategoriesTileView
            // 
            this.posCategoriesTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdi,
            this.colId});
            this.posCategoriesTileView.GridControl = this.PosCategoriesGridControl;
            this.posCategoriesTileView.Name = "posCategoriesTileView";
            this.posCategoriesTileView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.posCategoriesTileView.OptionsTiles.IndentBetweenGroups = 0;
            this.posCategoriesTileView.OptionsTiles.IndentBetweenItems = 0;
            this.posCategoriesTileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(15);
            this.posCategoriesTileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 62);
            this.posCategoriesTileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.posCategoriesTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.posCategoriesTileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.posCategoriesTileView.OptionsTiles.RowCount = 0;
            this.posCategoriesTileView.TileColumns.Add(tableColumnDefinition1);
            this.posCategoriesTileView.TileColumns.Add(tableColumnDefinition2);
            this.posCategoriesTileView.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition1.Length.Value = 32D;
            tableRowDefinition2.Length.Value = 28D;
            tableRowDefinition3.Length.Value = 30D;
            this.posCategoriesTileView.TileRows.Add(tableRowDefinition1);
            this.posCategoriesTileView.TileRows.Add(tableRowDefinition2);
            this.posCategoriesTileView.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowSpan = 3;
            this.posCategoriesTileView.TileSpans.Add(tableSpan1);
            tileViewItemElement1.Column = this.colAdi;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "colAdi";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.posCategoriesTileView.TileTemplate.Add(tileViewItemElement1);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 1;
            // 
            // productsGridControl
            // 
            this.productsGridControl.DataSource = this.posSatKodBindingSource;
            this.productsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productsGridControl.Location = new System.Drawing.Point(0, 0);
            this.productsGridControl.MainView = this.productsTileView;
            this.productsGridControl.Name = "productsGridControl";
            this.productsGridControl.Size = new System.Drawing.Size(382, 438);
            this.productsGridControl.TabIndex = 1;
            this.productsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productsTileView});
            // 
            // posSatKodBindingSource
            // 
            this.posSatKodBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSatKod);
            // 
            // productsTileView
            // 
            this.productsTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colAdi1,
            this.colPosSatKodFiyat});
            this.productsTileView.GridControl = this.productsGridControl;
            this.productsTileView.Name = "productsTileView";
            this.productsTileView.OptionsTiles.ColumnCount = 2;
            this.productsTileView.OptionsTiles.IndentBetweenGroups = 23;
            this.productsTileView.OptionsTiles.IndentBetweenItems = 0;
            this.productsTileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.productsTileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 62);
            this.productsTileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.productsTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.productsTileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(4);
            this.productsTileView.TileColumns.Add(tableColumnDefinition4);
            this.productsTileView.TileColumns.Add(tableColumnDefinition5);
            this.productsTileView.TileColumns.Add(tableColumnDefinition6);
            this.productsTileView.TileRows.Add(tableRowDefinition4);
            this.productsTileView.TileRows.Add(tableRowDefinition5);
            this.productsTileView.TileRows.Add(tableRowDefinition6);
            tableSpan2.ColumnIndex = 2;
            tableSpan2.RowSpan = 3;
            tableSpan3.ColumnSpan = 2;
            tableSpan3.RowSpan = 3;
            this.productsTileView.TileSpans.Add(tableSpan2);
            this.productsTileView.TileSpans.Add(tableSpan3);
            tileViewItemElement2.Column = this.colAdi1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "colAdi1";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Column = this.colPosSatKodFiyat;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.Text = "colPosSatKodFiyat";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.productsTileView.TileTemplate.Add(tileViewItemElement2);
            this.productsTileView.TileTemplate.Add(tileViewItemElement3);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 0;
            // 
            // tileNavPane2
            // 
            this.tileNavPane2.ContinuousNavigation = true;
            this.tileNavPane2.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane2.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane2.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane2.Name = "tileNavPane2";
            this.tileNavPane2.Size = new System.Drawing.Size(585, 40);
            this.tileNavPane2.TabIndex = 1;
            this.tileNavPane2.Text = "tileNavPane2";
            // 
            // mainPnl
            // 
            this.mainPnl.Controls.Add(this.salesDetailsContainerPanelz);
            this.mainPnl.Controls.Add(this.saleOperationPnl);
            this.mainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPnl.Location = new System.Drawing.Point(0, 0);
            this.mainPnl.Name = "mainPnl";
            this.mainPnl.Size = new System.Drawing.Size(1007, 478);
            this.mainPnl.TabIndex = 3;
            // 
            // salesDetailsContainerPanelz
            // 
            this.salesDetailsContainerPanelz.Controls.Add(this.salesDetailsGridPnl);
            this.salesDetailsContainerPanelz.Controls.Add(this.salesDetailsOpButtonsPnl);
            this.salesDetailsContainerPanelz.Dock = System.Windows.Forms.DockStyle.Left;
            this.salesDetailsContainerPanelz.Location = new System.Drawing.Point(0, 0);
            this.salesDetailsContainerPanelz.Name = "salesDetailsContainerPanelz";
            this.salesDetailsContainerPanelz.Size = new System.Drawing.Size(416, 478);
            this.salesDetailsContainerPanelz.TabIndex = 3;
            // 
            // salesDetailsGridPnl
            // 
            this.salesDetailsGridPnl.Controls.Add(this.salesDetailsGridControl);
            this.salesDetailsGridPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesDetailsGridPnl.Location = new System.Drawing.Point(81, 0);
            this.salesDetailsGridPnl.Name = "salesDetailsGridPnl";
            this.salesDetailsGridPnl.Size = new System.Drawing.Size(335, 478);
            this.salesDetailsGridPnl.TabIndex = 3;
            // 
            // salesDetailsGridControl
            // 
            this.salesDetailsGridControl.DataSource = this.posSipDetayBindingSource;
            this.salesDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesDetailsGridControl.Location = new System.Drawing.Point(0, 0);
            this.salesDetailsGridControl.MainView = this.salesDetailsGridView;
            this.salesDetailsGridControl.Name = "salesDetailsGridControl";
            this.salesDetailsGridControl.Size = new System.Drawing.Size(335, 478);
            this.salesDetailsGridControl.TabIndex = 0;
            this.salesDetailsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.salesDetailsGridView});
            // 
            // posSipDetayBindingSource
            // 
            this.posSipDetayBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSipDetay);
            // 
            // salesDetailsGridView
            // 
            this.salesDetailsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosSipAna,
            this.colBirimFiyat,
            this.colMiktar,
            this.colToplamFiyat,
            this.colNetFiyat,
            this.colPosSipDetayTip,
            this.colPosSatKodId,
            this.colAdisyonaGonderildi});
            this.salesDetailsGridView.GridControl = this.salesDetailsGridControl;
            this.salesDetailsGridView.Name = "salesDetailsGridView";
            // 
            // colPosSipAna
            // 
            this.colPosSipAna.FieldName = "PosSatKod.Adi";
            this.colPosSipAna.Name = "colPosSipAna";
            this.colPosSipAna.Visible = true;
            this.colPosSipAna.VisibleIndex = 0;
            // 
            // colBirimFiyat
            // 
            this.colBirimFiyat.FieldName = "BirimFiyat";
            this.colBirimFiyat.Name = "colBirimFiyat";
            this.colBirimFiyat.Visible = true;
            this.colBirimFiyat.VisibleIndex = 1;
            // 
            // colMiktar
            // 
            this.colMiktar.DisplayFormat.FormatString = "n2";
            this.colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 2;
            // 
            // colToplamFiyat
            // 
            this.colToplamFiyat.DisplayFormat.FormatString = "n2";
            this.colToplamFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamFiyat.FieldName = "ToplamFiyat";
            this.colToplamFiyat.Name = "colToplamFiyat";
            this.colToplamFiyat.Visible = true;
            this.colToplamFiyat.VisibleIndex = 3;
            // 
            // colNetFiyat
            // 
            this.colNetFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetFiyat.FieldName = "NetFiyat";
            this.colNetFiyat.Name = "colNetFiyat";
            this.colNetFiyat.Visible = true;
            this.colNetFiyat.VisibleIndex = 4;
            // 
            // colPosSipDetayTip
            // 
            this.colPosSipDetayTip.FieldName = "PosSipDetayTip";
            this.colPosSipDetayTip.Name = "colPosSipDetayTip";
            this.colPosSipDetayTip.Visible = true;
            this.colPosSipDetayTip.VisibleIndex = 5;
            // 
            // colPosSatKodId
            // 
            this.colPosSatKodId.FieldName = "PosSatKodId";
            this.colPosSatKodId.Name = "colPosSatKodId";
            this.colPosSatKodId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colAdisyonaGonderildi
            // 
            this.colAdisyonaGonderildi.FieldName = "AdisyonaGonderildi";
            this.colAdisyonaGonderildi.Name = "colAdisyonaGonderildi";
            // 
            // salesDetailsOpButtonsPnl
            // 
            this.salesDetailsOpButtonsPnl.Controls.Add(this.splitProductsBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.showAllPriceChangeBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.priceManagementBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.changeTotalPriceBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.revertProductCancelBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.cancelProductBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.decreaseQuantityBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.increaseQuantityBtn);
            this.salesDetailsOpButtonsPnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.salesDetailsOpButtonsPnl.Location = new System.Drawing.Point(0, 0);
            this.salesDetailsOpButtonsPnl.Name = "salesDetailsOpButtonsPnl";
            this.salesDetailsOpButtonsPnl.Size = new System.Drawing.Size(81, 478);
            this.salesDetailsOpButtonsPnl.TabIndex = 2;
            // 
            // splitProductsBtn
            // 
            this.splitProductsBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitProductsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("splitProductsBtn.ImageOptions.Image")));
            this.splitProductsBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.splitProductsBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.splitProductsBtn.Location = new System.Drawing.Point(0, 413);
            this.splitProductsBtn.Name = "splitProductsBtn";
            this.splitProductsBtn.Size = new System.Drawing.Size(81, 59);
            this.splitProductsBtn.TabIndex = 7;
            this.splitProductsBtn.Tag = "0";
            this.splitProductsBtn.Text = "Böl";
            // 
            // showAllPriceChangeBtn
            // 
            this.showAllPriceChangeBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.showAllPriceChangeBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showAllPriceChangeBtn.ImageOptions.Image")));
            this.showAllPriceChangeBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.showAllPriceChangeBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.showAllPriceChangeBtn.Location = new System.Drawing.Point(0, 354);
            this.showAllPriceChangeBtn.Name = "showAllPriceChangeBtn";
            this.showAllPriceChangeBtn.Size = new System.Drawing.Size(81, 59);
            this.showAllPriceChangeBtn.TabIndex = 6;
            this.showAllPriceChangeBtn.Tag = "0";
            this.showAllPriceChangeBtn.Text = "Fiyat";
            // 
            // priceManagementBtn
            // 
            this.priceManagementBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.priceManagementBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("priceManagementBtn.ImageOptions.Image")));
            this.priceManagementBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.priceManagementBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.priceManagementBtn.Location = new System.Drawing.Point(0, 295);
            this.priceManagementBtn.Name = "priceManagementBtn";
            this.priceManagementBtn.Size = new System.Drawing.Size(81, 59);
            this.priceManagementBtn.TabIndex = 5;
            this.priceManagementBtn.Tag = "0";
            this.priceManagementBtn.Text = "Indirim";
            this.priceManagementBtn.Click += new System.EventHandler(this.priceManagementBtn_Click);
            // 
            // changeTotalPriceBtn
            // 
            this.changeTotalPriceBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.changeTotalPriceBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("changeTotalPriceBtn.ImageOptions.Image")));
            this.changeTotalPriceBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.changeTotalPriceBtn.Location = new System.Drawing.Point(0, 236);
            this.changeTotalPriceBtn.Name = "changeTotalPriceBtn";
            this.changeTotalPriceBtn.Size = new System.Drawing.Size(81, 59);
            this.changeTotalPriceBtn.TabIndex = 4;
            this.changeTotalPriceBtn.Tag = "0";
            // 
            // revertProductCancelBtn
            // 
            this.revertProductCancelBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.revertProductCancelBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("revertProductCancelBtn.ImageOptions.Image")));
            this.revertProductCancelBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.revertProductCancelBtn.Location = new System.Drawing.Point(0, 177);
            this.revertProductCancelBtn.Name = "revertProductCancelBtn";
            this.revertProductCancelBtn.Size = new System.Drawing.Size(81, 59);
            this.revertProductCancelBtn.TabIndex = 3;
            this.revertProductCancelBtn.Tag = "0";
            // 
            // cancelProductBtn
            // 
            this.cancelProductBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cancelProductBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cancelProductBtn.ImageOptions.Image")));
            this.cancelProductBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cancelProductBtn.Location = new System.Drawing.Point(0, 118);
            this.cancelProductBtn.Name = "cancelProductBtn";
            this.cancelProductBtn.Size = new System.Drawing.Size(81, 59);
            this.cancelProductBtn.TabIndex = 2;
            this.cancelProductBtn.Tag = "0";
            // 
            // decreaseQuantityBtn
            // 
            this.decreaseQuantityBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.decreaseQuantityBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("decreaseQuantityBtn.ImageOptions.Image")));
            this.decreaseQuantityBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.decreaseQuantityBtn.Location = new System.Drawing.Point(0, 59);
            this.decreaseQuantityBtn.Name = "decreaseQuantityBtn";
            this.decreaseQuantityBtn.Size = new System.Drawing.Size(81, 59);
            this.decreaseQuantityBtn.TabIndex = 1;
            this.decreaseQuantityBtn.Tag = "0";
            // 
            // increaseQuantityBtn
            // 
            this.increaseQuantityBtn.Appearance.BorderColor = System.Drawing.Color.Yellow;
            this.increaseQuantityBtn.Appearance.Options.UseBorderColor = true;
            this.increaseQuantityBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.increaseQuantityBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("increaseQuantityBtn.ImageOptions.Image")));
            this.increaseQuantityBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.increaseQuantityBtn.Location = new System.Drawing.Point(0, 0);
            this.increaseQuantityBtn.Name = "increaseQuantityBtn";
            this.increaseQuantityBtn.Size = new System.Drawing.Size(81, 59);
            this.increaseQuantityBtn.TabIndex = 0;
            this.increaseQuantityBtn.Tag = "1";
            // 
            // saveBtn
            // 
            this.saveBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.saveBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveBtn.ImageOptions.Image")));
            this.saveBtn.Location = new System.Drawing.Point(680, 0);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(109, 62);
            this.saveBtn.TabIndex = 1;
            this.saveBtn.Text = "Kaydet";
            this.saveBtn.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mainButtonsPnl
            // 
            this.mainButtonsPnl.Controls.Add(this.labelControl2);
            this.mainButtonsPnl.Controls.Add(this.textEditRenvivel1);
            this.mainButtonsPnl.Controls.Add(this.totalDiscountLbl);
            this.mainButtonsPnl.Controls.Add(this.totalDiscountTxt);
            this.mainButtonsPnl.Controls.Add(this.netAmountLbl);
            this.mainButtonsPnl.Controls.Add(this.netAmountTxt);
            this.mainButtonsPnl.Controls.Add(this.saveBtn);
            this.mainButtonsPnl.Controls.Add(this.labelControl1);
            this.mainButtonsPnl.Controls.Add(this.printBtn);
            this.mainButtonsPnl.Controls.Add(this.totalPriceTxt);
            this.mainButtonsPnl.Controls.Add(this.cancelBtn);
            this.mainButtonsPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainButtonsPnl.Location = new System.Drawing.Point(0, 478);
            this.mainButtonsPnl.Name = "mainButtonsPnl";
            this.mainButtonsPnl.Size = new System.Drawing.Size(1007, 62);
            this.mainButtonsPnl.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(294, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Kalan";
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.Location = new System.Drawing.Point(345, 35);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Size = new System.Drawing.Size(197, 20);
            this.textEditRenvivel1.TabIndex = 12;
            // 
            // totalDiscountLbl
            // 
            this.totalDiscountLbl.Location = new System.Drawing.Point(294, 9);
            this.totalDiscountLbl.Name = "totalDiscountLbl";
            this.totalDiscountLbl.Size = new System.Drawing.Size(32, 13);
            this.totalDiscountLbl.TabIndex = 11;
            this.totalDiscountLbl.Text = "İndirim";
            // 
            // totalDiscountTxt
            // 
            this.totalDiscountTxt.Location = new System.Drawing.Point(345, 6);
            this.totalDiscountTxt.Name = "totalDiscountTxt";
            this.totalDiscountTxt.Size = new System.Drawing.Size(197, 20);
            this.totalDiscountTxt.TabIndex = 10;
            // 
            // netAmountLbl
            // 
            this.netAmountLbl.Location = new System.Drawing.Point(12, 35);
            this.netAmountLbl.Name = "netAmountLbl";
            this.netAmountLbl.Size = new System.Drawing.Size(57, 13);
            this.netAmountLbl.TabIndex = 9;
            this.netAmountLbl.Text = "Net Amount";
            // 
            // netAmountTxt
            // 
            this.netAmountTxt.Location = new System.Drawing.Point(81, 32);
            this.netAmountTxt.Name = "netAmountTxt";
            this.netAmountTxt.Size = new System.Drawing.Size(197, 20);
            this.netAmountTxt.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Toplam Fiyat";
            // 
            // printBtn
            // 
            this.printBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.printBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printBtn.ImageOptions.Image")));
            this.printBtn.Location = new System.Drawing.Point(789, 0);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(109, 62);
            this.printBtn.TabIndex = 6;
            this.printBtn.Text = "Yazdır";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // totalPriceTxt
            // 
            this.totalPriceTxt.Location = new System.Drawing.Point(81, 6);
            this.totalPriceTxt.Name = "totalPriceTxt";
            this.totalPriceTxt.Size = new System.Drawing.Size(197, 20);
            this.totalPriceTxt.TabIndex = 5;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.cancelBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cancelBtn.ImageOptions.Image")));
            this.cancelBtn.Location = new System.Drawing.Point(898, 0);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(109, 62);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "Iptal";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("fccf25dc-b835-4bd7-93d6-f585bd1040a2");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 85);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(1007, 85);
            this.dockPanel1.Text = "Ops";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton2);
            this.dockPanel1_Container.Controls.Add(this.simpleButton1);
            this.dockPanel1_Container.Controls.Add(this.processPriceTxt);
            this.dockPanel1_Container.Controls.Add(this.velrevexLabel1);
            this.dockPanel1_Container.Controls.Add(this.productNameTxt);
            this.dockPanel1_Container.Controls.Add(this.velrevexLabel3);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1001, 55);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(395, 11);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(85, 41);
            this.simpleButton2.TabIndex = 13;
            this.simpleButton2.Text = "CANCEL";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(304, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(85, 41);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // processPriceTxt
            // 
            this.processPriceTxt.Location = new System.Drawing.Point(91, 32);
            this.processPriceTxt.Name = "processPriceTxt";
            this.processPriceTxt.Size = new System.Drawing.Size(207, 20);
            this.processPriceTxt.TabIndex = 11;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(9, 12);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(54, 13);
            this.velrevexLabel1.TabIndex = 6;
            this.velrevexLabel1.Text = "Ürün Adı :";
            // 
            // productNameTxt
            // 
            this.productNameTxt.Location = new System.Drawing.Point(91, 8);
            this.productNameTxt.Name = "productNameTxt";
            this.productNameTxt.Size = new System.Drawing.Size(207, 20);
            this.productNameTxt.TabIndex = 9;
            // 
            // velrevexLabel3
            // 
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Location = new System.Drawing.Point(9, 35);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(62, 13);
            this.velrevexLabel3.TabIndex = 8;
            this.velrevexLabel3.Text = "Yeni Tutar :";
            // 
            // FrmSiparisNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 623);
            this.Controls.Add(this.mainPnl);
            this.Controls.Add(this.mainButtonsPnl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmSiparis.IconOptions.Icon")));
            this.Name = "FrmSiparis";
            this.Text = "FrmUrunSec";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.mainButtonsPnl, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.mainPnl, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.saleOperationPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PosCategoriesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posAltKategorilerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posCategoriesTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).EndInit();
            this.mainPnl.ResumeLayout(false);
            this.salesDetailsContainerPanelz.ResumeLayout(false);
            this.salesDetailsGridPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridView)).EndInit();
            this.salesDetailsOpButtonsPnl.ResumeLayout(false);
            this.mainButtonsPnl.ResumeLayout(false);
            this.mainButtonsPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDiscountTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPriceTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processPriceTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameTxt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel saleOperationPnl;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl PosCategoriesGridControl;
        private DevExpress.XtraGrid.GridControl productsGridControl;
        private System.Windows.Forms.BindingSource posAltKategorilerBindingSource;
        private DevExpress.XtraGrid.Views.Tile.TileView posCategoriesTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId;
        private System.Windows.Forms.BindingSource posSatKodBindingSource;
        private DevExpress.XtraGrid.Views.Tile.TileView productsTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPosSatKodFiyat;
        private System.Windows.Forms.Panel mainPnl;
        private System.Windows.Forms.Panel salesDetailsContainerPanelz;
        private DevExpress.XtraGrid.GridControl salesDetailsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView salesDetailsGridView;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private System.Windows.Forms.BindingSource posSipDetayBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSipAna;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamFiyat;
        private System.Windows.Forms.Panel salesDetailsOpButtonsPnl;
        private System.Windows.Forms.Panel salesDetailsGridPnl;
        private DevExpress.XtraEditors.SimpleButton decreaseQuantityBtn;
        private DevExpress.XtraEditors.SimpleButton increaseQuantityBtn;
        private DevExpress.XtraEditors.SimpleButton cancelProductBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSipDetayTip;
        private System.Windows.Forms.Panel mainButtonsPnl;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSatKodId;
        private DevExpress.XtraEditors.SimpleButton revertProductCancelBtn;
        private Velrevex.Base.Components.TextEditRenvivel totalPriceTxt;
        private DevExpress.XtraEditors.SimpleButton changeTotalPriceBtn;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private Velrevex.Base.Components.VelrevexTextEdit processPriceTxt;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.VelrevexTextEdit productNameTxt;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton priceManagementBtn;
        private DevExpress.XtraEditors.SimpleButton printBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colAdisyonaGonderildi;
        private DevExpress.XtraGrid.Columns.GridColumn colNetFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyat;
        private DevExpress.XtraEditors.SimpleButton showAllPriceChangeBtn;
        private DevExpress.XtraEditors.SimpleButton splitProductsBtn;
        private DevExpress.XtraEditors.LabelControl totalDiscountLbl;
        private Velrevex.Base.Components.TextEditRenvivel totalDiscountTxt;
        private DevExpress.XtraEditors.LabelControl netAmountLbl;
        private Velrevex.Base.Components.TextEditRenvivel netAmountTxt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel1;
    }
}
