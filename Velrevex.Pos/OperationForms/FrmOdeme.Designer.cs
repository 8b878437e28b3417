namespace Velrevex.Pos.OperationForms
{
    partial class FrmOdeme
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOdeme));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.colAdi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.selectAllQuantityBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.selectSingleQuantityBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.freeSplitBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.salesDetailsGridControl = new DevExpress.XtraGrid.GridControl();
            this.salesDetailsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosSipAna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSipDetayTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSatKodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.keyboardWithoutBaseEdit1 = new Velrevex.Base.Components.UserContol.KeyboardWithoutBaseEdit();
            this.quitBtn = new DevExpress.XtraEditors.SimpleButton();
            this.processAccountBtn = new DevExpress.XtraEditors.SimpleButton();
            this.receivedAmountTxt = new DevExpress.XtraEditors.TextEdit();
            this.amountToBePaidTxt = new DevExpress.XtraEditors.TextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.guestNameLbl = new DevExpress.XtraEditors.LabelControl();
            this.roomNumberLbl = new DevExpress.XtraEditors.LabelControl();
            this.deparmentLbl = new DevExpress.XtraEditors.LabelControl();
            this.tableLbl = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.receivedPaymentsLbl = new DevExpress.XtraEditors.LabelControl();
            this.balanceLbl = new DevExpress.XtraEditors.LabelControl();
            this.totalAmountLbl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tempPaymentGridControl = new DevExpress.XtraGrid.GridControl();
            this.posOdemelerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tempPaymentGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteTempPaymentBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.posOdemeTipiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cancelAllPaymentProcessBtn = new DevExpress.XtraEditors.SimpleButton();
            this.readyForPaymenGridControl = new DevExpress.XtraGrid.GridControl();
            this.posSipDetayViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.readyForPaymenGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosSipDetay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.revertreadyToPaymentBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.posOdemeBazHareketViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payByTotalAmountBtn = new DevExpress.XtraEditors.SimpleButton();
            this.paidListGridControl = new DevExpress.XtraGrid.GridControl();
            this.paidListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTutar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosOdemeTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paymentDetailsBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deletePaymentDetailsBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.paymentTypesGridControl = new DevExpress.XtraGrid.GridControl();
            this.paymentTypesTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colKodu = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.showAllProductsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.showUnpaidProducts = new DevExpress.XtraEditors.SimpleButton();
            this.fastCashPaymentBtn = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllQuantityNavBtn = new DevExpress.XtraEditors.SimpleButton();
            this.selectSingQuantityNavBtn = new DevExpress.XtraEditors.SimpleButton();
            this.freeSplitNavBtn = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectAllQuantityBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSingleQuantityBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.freeSplitBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.receivedAmountTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountToBePaidTxt.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempPaymentGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posOdemelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempPaymentGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteTempPaymentBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posOdemeTipiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readyForPaymenGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readyForPaymenGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revertreadyToPaymentBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posOdemeBazHareketViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentDetailsBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deletePaymentDetailsBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentTypesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentTypesTileView)).BeginInit();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 705);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 31);
            this.dockbtn.Size = new System.Drawing.Size(1022, 31);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1016, 1);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1016, 1);
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 0;
            // 
            // selectAllQuantityBtn
            // 
            this.selectAllQuantityBtn.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.selectAllQuantityBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.selectAllQuantityBtn.Name = "selectAllQuantityBtn";
            this.selectAllQuantityBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // selectSingleQuantityBtn
            // 
            this.selectSingleQuantityBtn.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.selectSingleQuantityBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.selectSingleQuantityBtn.Name = "selectSingleQuantityBtn";
            this.selectSingleQuantityBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // freeSplitBtn
            // 
            this.freeSplitBtn.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.freeSplitBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.freeSplitBtn.Name = "freeSplitBtn";
            this.freeSplitBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // salesDetailsGridControl
            // 
            this.salesDetailsGridControl.Location = new System.Drawing.Point(3, 123);
            this.salesDetailsGridControl.MainView = this.salesDetailsGridView;
            this.salesDetailsGridControl.Name = "salesDetailsGridControl";
            this.salesDetailsGridControl.Size = new System.Drawing.Size(314, 377);
            this.salesDetailsGridControl.TabIndex = 1;
            this.salesDetailsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.salesDetailsGridView});
            // 
            // salesDetailsGridView
            // 
            this.salesDetailsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosSipAna,
            this.gridColumn13,
            this.gridColumn14,
            this.colMiktar,
            this.colBirimFiyat,
            this.colToplamFiyat,
            this.colNetFiyat,
            this.colPosSipDetayTip,
            this.colPosSatKodId,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn15,
            this.gridColumn16});
            this.salesDetailsGridView.GridControl = this.salesDetailsGridControl;
            this.salesDetailsGridView.Name = "salesDetailsGridView";
            this.salesDetailsGridView.OptionsView.ShowColumnHeaders = false;
            this.salesDetailsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colPosSipAna
            // 
            this.colPosSipAna.FieldName = "PosSipDetay.PosSatKod.Adi";
            this.colPosSipAna.Name = "colPosSipAna";
            this.colPosSipAna.OptionsColumn.AllowEdit = false;
            this.colPosSipAna.Visible = true;
            this.colPosSipAna.VisibleIndex = 0;
            this.colPosSipAna.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "PosSipDetay.Miktar";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 84;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "PosSipDetay.NetFiyat";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 85;
            // 
            // colMiktar
            // 
            this.colMiktar.DisplayFormat.FormatString = "n2";
            this.colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMiktar.FieldName = "RawPosSipDetay.Miktar";
            this.colMiktar.Name = "colMiktar";
            // 
            // colBirimFiyat
            // 
            this.colBirimFiyat.FieldName = "RawPosSipDetay.BirimFiyat";
            this.colBirimFiyat.Name = "colBirimFiyat";
            // 
            // colToplamFiyat
            // 
            this.colToplamFiyat.DisplayFormat.FormatString = "n2";
            this.colToplamFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamFiyat.FieldName = "RawPosSipDetay.ToplamFiyat";
            this.colToplamFiyat.Name = "colToplamFiyat";
            // 
            // colNetFiyat
            // 
            this.colNetFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetFiyat.FieldName = "RawPosSipDetay.NetFiyat";
            this.colNetFiyat.Name = "colNetFiyat";
            // 
            // colPosSipDetayTip
            // 
            this.colPosSipDetayTip.FieldName = "RawPosSipDetay.PosSipDetayTip";
            this.colPosSipDetayTip.Name = "colPosSipDetayTip";
            // 
            // colPosSatKodId
            // 
            this.colPosSatKodId.FieldName = "RawPosSipDetay.PosSatKodId";
            this.colPosSatKodId.Name = "colPosSatKodId";
            this.colPosSatKodId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Satırı Aktar";
            this.gridColumn3.ColumnEdit = this.selectAllQuantityBtn;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Aktar";
            this.gridColumn4.ColumnEdit = this.selectSingleQuantityBtn;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Miktar Böl";
            this.gridColumn9.ColumnEdit = this.freeSplitBtn;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.FieldName = "PosSipDetay.PosSatKod.Id";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "PosSipDetay.PosSipDetayCondimentlerRawText";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.keyboardWithoutBaseEdit1);
            this.groupControl2.Controls.Add(this.quitBtn);
            this.groupControl2.Controls.Add(this.processAccountBtn);
            this.groupControl2.Controls.Add(this.receivedAmountTxt);
            this.groupControl2.Controls.Add(this.amountToBePaidTxt);
            this.groupControl2.Controls.Add(this.panel2);
            this.groupControl2.Controls.Add(this.panel3);
            this.groupControl2.Location = new System.Drawing.Point(752, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(258, 690);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "groupControl2";
            // 
            // keyboardWithoutBaseEdit1
            // 
            this.keyboardWithoutBaseEdit1._BaseEdit = null;
            this.keyboardWithoutBaseEdit1.Location = new System.Drawing.Point(12, 109);
            this.keyboardWithoutBaseEdit1.Name = "keyboardWithoutBaseEdit1";
            this.keyboardWithoutBaseEdit1.Size = new System.Drawing.Size(233, 236);
            this.keyboardWithoutBaseEdit1.TabIndex = 20;
            // 
            // quitBtn
            // 
            this.quitBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("quitBtn.ImageOptions.Image")));
            this.quitBtn.Location = new System.Drawing.Point(11, 638);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(234, 47);
            this.quitBtn.TabIndex = 19;
            this.quitBtn.Text = "Çıkış";
            // 
            // processAccountBtn
            // 
            this.processAccountBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("processAccountBtn.ImageOptions.Image")));
            this.processAccountBtn.Location = new System.Drawing.Point(12, 585);
            this.processAccountBtn.Name = "processAccountBtn";
            this.processAccountBtn.Size = new System.Drawing.Size(234, 47);
            this.processAccountBtn.TabIndex = 18;
            this.processAccountBtn.Text = "Masa Kapat";
            // 
            // receivedAmountTxt
            // 
            this.receivedAmountTxt.EditValue = "";
            this.receivedAmountTxt.Location = new System.Drawing.Point(12, 57);
            this.receivedAmountTxt.Name = "receivedAmountTxt";
            this.receivedAmountTxt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.receivedAmountTxt.Properties.Appearance.Options.UseFont = true;
            this.receivedAmountTxt.Size = new System.Drawing.Size(233, 46);
            this.receivedAmountTxt.TabIndex = 6;
            // 
            // amountToBePaidTxt
            // 
            this.amountToBePaidTxt.Location = new System.Drawing.Point(12, 5);
            this.amountToBePaidTxt.Name = "amountToBePaidTxt";
            this.amountToBePaidTxt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.amountToBePaidTxt.Properties.Appearance.ForeColor = System.Drawing.Color.LawnGreen;
            this.amountToBePaidTxt.Properties.Appearance.Options.UseFont = true;
            this.amountToBePaidTxt.Properties.Appearance.Options.UseForeColor = true;
            this.amountToBePaidTxt.Properties.DisplayFormat.FormatString = "n2";
            this.amountToBePaidTxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountToBePaidTxt.Properties.ReadOnly = true;
            this.amountToBePaidTxt.Size = new System.Drawing.Size(233, 46);
            this.amountToBePaidTxt.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.guestNameLbl);
            this.panel2.Controls.Add(this.roomNumberLbl);
            this.panel2.Controls.Add(this.deparmentLbl);
            this.panel2.Controls.Add(this.tableLbl);
            this.panel2.Location = new System.Drawing.Point(11, 346);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(233, 114);
            this.panel2.TabIndex = 12;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // guestNameLbl
            // 
            this.guestNameLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.guestNameLbl.Appearance.Options.UseFont = true;
            this.guestNameLbl.Location = new System.Drawing.Point(4, 86);
            this.guestNameLbl.Name = "guestNameLbl";
            this.guestNameLbl.Size = new System.Drawing.Size(7, 23);
            this.guestNameLbl.TabIndex = 18;
            this.guestNameLbl.Text = "-";
            // 
            // roomNumberLbl
            // 
            this.roomNumberLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.roomNumberLbl.Appearance.Options.UseFont = true;
            this.roomNumberLbl.Location = new System.Drawing.Point(4, 60);
            this.roomNumberLbl.Name = "roomNumberLbl";
            this.roomNumberLbl.Size = new System.Drawing.Size(7, 23);
            this.roomNumberLbl.TabIndex = 17;
            this.roomNumberLbl.Text = "-";
            // 
            // deparmentLbl
            // 
            this.deparmentLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.deparmentLbl.Appearance.Options.UseFont = true;
            this.deparmentLbl.Location = new System.Drawing.Point(4, 33);
            this.deparmentLbl.Name = "deparmentLbl";
            this.deparmentLbl.Size = new System.Drawing.Size(7, 23);
            this.deparmentLbl.TabIndex = 16;
            this.deparmentLbl.Text = "-";
            // 
            // tableLbl
            // 
            this.tableLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tableLbl.Appearance.Options.UseFont = true;
            this.tableLbl.Location = new System.Drawing.Point(4, 4);
            this.tableLbl.Name = "tableLbl";
            this.tableLbl.Size = new System.Drawing.Size(7, 23);
            this.tableLbl.TabIndex = 16;
            this.tableLbl.Text = "-";
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.receivedPaymentsLbl);
            this.panel3.Controls.Add(this.balanceLbl);
            this.panel3.Controls.Add(this.totalAmountLbl);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Location = new System.Drawing.Point(11, 465);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(233, 114);
            this.panel3.TabIndex = 12;
            // 
            // receivedPaymentsLbl
            // 
            this.receivedPaymentsLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.receivedPaymentsLbl.Appearance.Options.UseFont = true;
            this.receivedPaymentsLbl.Location = new System.Drawing.Point(145, 46);
            this.receivedPaymentsLbl.Name = "receivedPaymentsLbl";
            this.receivedPaymentsLbl.Size = new System.Drawing.Size(10, 23);
            this.receivedPaymentsLbl.TabIndex = 17;
            this.receivedPaymentsLbl.Text = "0";
            // 
            // balanceLbl
            // 
            this.balanceLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.balanceLbl.Appearance.Options.UseFont = true;
            this.balanceLbl.Location = new System.Drawing.Point(145, 78);
            this.balanceLbl.Name = "balanceLbl";
            this.balanceLbl.Size = new System.Drawing.Size(10, 23);
            this.balanceLbl.TabIndex = 16;
            this.balanceLbl.Text = "0";
            // 
            // totalAmountLbl
            // 
            this.totalAmountLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.totalAmountLbl.Appearance.Options.UseFont = true;
            this.totalAmountLbl.Location = new System.Drawing.Point(145, 13);
            this.totalAmountLbl.Name = "totalAmountLbl";
            this.totalAmountLbl.Size = new System.Drawing.Size(10, 23);
            this.totalAmountLbl.TabIndex = 16;
            this.totalAmountLbl.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.Location = new System.Drawing.Point(12, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 20);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Ödenen : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Borç : ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.Location = new System.Drawing.Point(12, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(102, 20);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Kalan Borç : ";
            // 
            // tempPaymentGridControl
            // 
            this.tempPaymentGridControl.DataSource = this.posOdemelerBindingSource;
            this.tempPaymentGridControl.Location = new System.Drawing.Point(753, 703);
            this.tempPaymentGridControl.MainView = this.tempPaymentGridView;
            this.tempPaymentGridControl.Name = "tempPaymentGridControl";
            this.tempPaymentGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteTempPaymentBtn});
            this.tempPaymentGridControl.Size = new System.Drawing.Size(234, 286);
            this.tempPaymentGridControl.TabIndex = 12;
            this.tempPaymentGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tempPaymentGridView});
            this.tempPaymentGridControl.Visible = false;
            // 
            // posOdemelerBindingSource
            // 
            this.posOdemelerBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosOdemeler);
            // 
            // tempPaymentGridView
            // 
            this.tempPaymentGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn10});
            this.tempPaymentGridView.GridControl = this.tempPaymentGridControl;
            this.tempPaymentGridView.Name = "tempPaymentGridView";
            this.tempPaymentGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Tutar";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "PosOdemeTipi.Adi";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Sil";
            this.gridColumn10.ColumnEdit = this.deleteTempPaymentBtn;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // deleteTempPaymentBtn
            // 
            this.deleteTempPaymentBtn.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.deleteTempPaymentBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteTempPaymentBtn.Name = "deleteTempPaymentBtn";
            this.deleteTempPaymentBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // posOdemeTipiBindingSource
            // 
            this.posOdemeTipiBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosOdemeTipi);
            // 
            // cancelAllPaymentProcessBtn
            // 
            this.cancelAllPaymentProcessBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cancelAllPaymentProcessBtn.ImageOptions.Image")));
            this.cancelAllPaymentProcessBtn.Location = new System.Drawing.Point(320, 12);
            this.cancelAllPaymentProcessBtn.Name = "cancelAllPaymentProcessBtn";
            this.cancelAllPaymentProcessBtn.Size = new System.Drawing.Size(260, 62);
            this.cancelAllPaymentProcessBtn.TabIndex = 13;
            this.cancelAllPaymentProcessBtn.Text = "İşlem İptal";
            // 
            // readyForPaymenGridControl
            // 
            this.readyForPaymenGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.readyForPaymenGridControl.DataSource = this.posSipDetayViewBindingSource;
            this.readyForPaymenGridControl.Location = new System.Drawing.Point(320, 78);
            this.readyForPaymenGridControl.MainView = this.readyForPaymenGridView;
            this.readyForPaymenGridControl.Name = "readyForPaymenGridControl";
            this.readyForPaymenGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.revertreadyToPaymentBtn});
            this.readyForPaymenGridControl.Size = new System.Drawing.Size(260, 624);
            this.readyForPaymenGridControl.TabIndex = 3;
            this.readyForPaymenGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.readyForPaymenGridView});
            // 
            // posSipDetayViewBindingSource
            // 
            this.posSipDetayViewBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSipDetayView);
            // 
            // readyForPaymenGridView
            // 
            this.readyForPaymenGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosSipDetay,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn12});
            this.readyForPaymenGridView.GridControl = this.readyForPaymenGridControl;
            this.readyForPaymenGridView.Name = "readyForPaymenGridView";
            this.readyForPaymenGridView.OptionsView.ShowColumnHeaders = false;
            this.readyForPaymenGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colPosSipDetay
            // 
            this.colPosSipDetay.FieldName = "PosSipDetay.PosSatKod.Adi";
            this.colPosSipDetay.Name = "colPosSipDetay";
            this.colPosSipDetay.OptionsColumn.AllowEdit = false;
            this.colPosSipDetay.Visible = true;
            this.colPosSipDetay.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Miktar";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "PosSipDetay.Miktar";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Net Fiyat";
            this.gridColumn11.DisplayFormat.FormatString = "n2";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "PosSipDetay.NetFiyat";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Geri Al";
            this.gridColumn12.ColumnEdit = this.revertreadyToPaymentBtn;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // revertreadyToPaymentBtn
            // 
            this.revertreadyToPaymentBtn.AutoHeight = false;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.revertreadyToPaymentBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.revertreadyToPaymentBtn.Name = "revertreadyToPaymentBtn";
            this.revertreadyToPaymentBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // posOdemeBazHareketViewBindingSource
            // 
            this.posOdemeBazHareketViewBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosOdemeBazHareketView);
            // 
            // colTutar
            // 
            this.colTutar.Caption = "Tutar";
            this.colTutar.FieldName = "Tutar";
            this.colTutar.Name = "colTutar";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ödeme Tipi";
            this.gridColumn2.FieldName = "PosOdemeTipi.Adi";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Adi";
            this.gridColumn1.FieldName = "PosSipDetay.PosSatKod.Adi";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // payByTotalAmountBtn
            // 
            this.payByTotalAmountBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("payByTotalAmountBtn.ImageOptions.Image")));
            this.payByTotalAmountBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.payByTotalAmountBtn.Location = new System.Drawing.Point(242, 12);
            this.payByTotalAmountBtn.Name = "payByTotalAmountBtn";
            this.payByTotalAmountBtn.Size = new System.Drawing.Size(75, 62);
            this.payByTotalAmountBtn.TabIndex = 8;
            this.payByTotalAmountBtn.Text = "Tümünü Aktar";
            // 
            // paidListGridControl
            // 
            this.paidListGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.paidListGridControl.DataSource = this.posOdemelerBindingSource;
            this.paidListGridControl.Location = new System.Drawing.Point(4, 506);
            this.paidListGridControl.MainView = this.paidListGridView;
            this.paidListGridControl.Name = "paidListGridControl";
            this.paidListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.paymentDetailsBtn,
            this.deletePaymentDetailsBtn});
            this.paidListGridControl.Size = new System.Drawing.Size(313, 196);
            this.paidListGridControl.TabIndex = 9;
            this.paidListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paidListGridView});
            // 
            // paidListGridView
            // 
            this.paidListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTutar2,
            this.colPosOdemeTipi,
            this.gridColumn7,
            this.sil});
            this.paidListGridView.GridControl = this.paidListGridControl;
            this.paidListGridView.Name = "paidListGridView";
            this.paidListGridView.OptionsView.ShowColumnHeaders = false;
            this.paidListGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colTutar2
            // 
            this.colTutar2.DisplayFormat.FormatString = "n2";
            this.colTutar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTutar2.FieldName = "Tutar";
            this.colTutar2.Name = "colTutar2";
            this.colTutar2.OptionsColumn.AllowEdit = false;
            this.colTutar2.Visible = true;
            this.colTutar2.VisibleIndex = 0;
            // 
            // colPosOdemeTipi
            // 
            this.colPosOdemeTipi.FieldName = "PosOdemeTipi.Adi";
            this.colPosOdemeTipi.Name = "colPosOdemeTipi";
            this.colPosOdemeTipi.OptionsColumn.AllowEdit = false;
            this.colPosOdemeTipi.Visible = true;
            this.colPosOdemeTipi.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "detay";
            this.gridColumn7.ColumnEdit = this.paymentDetailsBtn;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // paymentDetailsBtn
            // 
            this.paymentDetailsBtn.AutoHeight = false;
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.paymentDetailsBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.paymentDetailsBtn.Name = "paymentDetailsBtn";
            this.paymentDetailsBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // sil
            // 
            this.sil.Caption = "sil";
            this.sil.ColumnEdit = this.deletePaymentDetailsBtn;
            this.sil.Name = "sil";
            this.sil.Visible = true;
            this.sil.VisibleIndex = 3;
            // 
            // deletePaymentDetailsBtn
            // 
            this.deletePaymentDetailsBtn.AutoHeight = false;
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            this.deletePaymentDetailsBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deletePaymentDetailsBtn.Name = "deletePaymentDetailsBtn";
            this.deletePaymentDetailsBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // paymentTypesGridControl
            // 
            this.paymentTypesGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.paymentTypesGridControl.DataSource = this.posOdemeTipiBindingSource;
            this.paymentTypesGridControl.Location = new System.Drawing.Point(586, 12);
            this.paymentTypesGridControl.MainView = this.paymentTypesTileView;
            this.paymentTypesGridControl.Name = "paymentTypesGridControl";
            this.paymentTypesGridControl.Size = new System.Drawing.Size(160, 690);
            this.paymentTypesGridControl.TabIndex = 19;
            this.paymentTypesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paymentTypesTileView});
            // 
            // paymentTypesTileView
            // 
            this.paymentTypesTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdi,
            this.colKodu,
            this.colId});
            this.paymentTypesTileView.GridControl = this.paymentTypesGridControl;
            this.paymentTypesTileView.Name = "paymentTypesTileView";
            this.paymentTypesTileView.OptionsTiles.ColumnCount = 1;
            this.paymentTypesTileView.OptionsTiles.ItemSize = new System.Drawing.Size(180, 150);
            this.paymentTypesTileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.paymentTypesTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.paymentTypesTileView.OptionsTiles.RowCount = 2;
            this.paymentTypesTileView.TileColumns.Add(tableColumnDefinition1);
            this.paymentTypesTileView.TileColumns.Add(tableColumnDefinition2);
            this.paymentTypesTileView.TileColumns.Add(tableColumnDefinition3);
            this.paymentTypesTileView.TileRows.Add(tableRowDefinition1);
            this.paymentTypesTileView.TileRows.Add(tableRowDefinition2);
            this.paymentTypesTileView.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowSpan = 3;
            this.paymentTypesTileView.TileSpans.Add(tableSpan1);
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileViewItemElement1.Appearance.Normal.ForeColor = System.Drawing.Color.LimeGreen;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement1.Column = this.colAdi;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.Text = "colAdi";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.paymentTypesTileView.TileTemplate.Add(tileViewItemElement1);
            // 
            // colKodu
            // 
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 1;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 2;
            // 
            // showAllProductsBtn
            // 
            this.showAllProductsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showAllProductsBtn.ImageOptions.Image")));
            this.showAllProductsBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.showAllProductsBtn.Location = new System.Drawing.Point(84, 12);
            this.showAllProductsBtn.Name = "showAllProductsBtn";
            this.showAllProductsBtn.Size = new System.Drawing.Size(75, 62);
            this.showAllProductsBtn.TabIndex = 20;
            this.showAllProductsBtn.Text = "Tümünü Göster";
            // 
            // showUnpaidProducts
            // 
            this.showUnpaidProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showUnpaidProducts.ImageOptions.Image")));
            this.showUnpaidProducts.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.showUnpaidProducts.Location = new System.Drawing.Point(4, 12);
            this.showUnpaidProducts.Name = "showUnpaidProducts";
            this.showUnpaidProducts.Size = new System.Drawing.Size(77, 62);
            this.showUnpaidProducts.TabIndex = 21;
            this.showUnpaidProducts.Text = "Ödenmeyenler";
            // 
            // fastCashPaymentBtn
            // 
            this.fastCashPaymentBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("fastCashPaymentBtn.ImageOptions.Image")));
            this.fastCashPaymentBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.fastCashPaymentBtn.Location = new System.Drawing.Point(164, 12);
            this.fastCashPaymentBtn.Name = "fastCashPaymentBtn";
            this.fastCashPaymentBtn.Size = new System.Drawing.Size(75, 62);
            this.fastCashPaymentBtn.TabIndex = 22;
            this.fastCashPaymentBtn.Text = "Hızlı Nakit Öde";
            // 
            // selectAllQuantityNavBtn
            // 
            this.selectAllQuantityNavBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("selectAllQuantityNavBtn.ImageOptions.Image")));
            this.selectAllQuantityNavBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.selectAllQuantityNavBtn.Location = new System.Drawing.Point(4, 78);
            this.selectAllQuantityNavBtn.Name = "selectAllQuantityNavBtn";
            this.selectAllQuantityNavBtn.Size = new System.Drawing.Size(103, 41);
            this.selectAllQuantityNavBtn.TabIndex = 21;
            this.selectAllQuantityNavBtn.Text = "Satırı Aktar";
            // 
            // selectSingQuantityNavBtn
            // 
            this.selectSingQuantityNavBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("selectSingQuantityNavBtn.ImageOptions.Image")));
            this.selectSingQuantityNavBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.selectSingQuantityNavBtn.Location = new System.Drawing.Point(109, 78);
            this.selectSingQuantityNavBtn.Name = "selectSingQuantityNavBtn";
            this.selectSingQuantityNavBtn.Size = new System.Drawing.Size(103, 41);
            this.selectSingQuantityNavBtn.TabIndex = 21;
            this.selectSingQuantityNavBtn.Text = "Aktar";
            // 
            // freeSplitNavBtn
            // 
            this.freeSplitNavBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("freeSplitNavBtn.ImageOptions.Image")));
            this.freeSplitNavBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.freeSplitNavBtn.Location = new System.Drawing.Point(214, 78);
            this.freeSplitNavBtn.Name = "freeSplitNavBtn";
            this.freeSplitNavBtn.Size = new System.Drawing.Size(103, 41);
            this.freeSplitNavBtn.TabIndex = 21;
            this.freeSplitNavBtn.Text = "Böl";
            // 
            // FrmOdeme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 736);
            this.Controls.Add(this.fastCashPaymentBtn);
            this.Controls.Add(this.tempPaymentGridControl);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.paidListGridControl);
            this.Controls.Add(this.freeSplitNavBtn);
            this.Controls.Add(this.selectSingQuantityNavBtn);
            this.Controls.Add(this.selectAllQuantityNavBtn);
            this.Controls.Add(this.showUnpaidProducts);
            this.Controls.Add(this.showAllProductsBtn);
            this.Controls.Add(this.paymentTypesGridControl);
            this.Controls.Add(this.cancelAllPaymentProcessBtn);
            this.Controls.Add(this.payByTotalAmountBtn);
            this.Controls.Add(this.readyForPaymenGridControl);
            this.Controls.Add(this.salesDetailsGridControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOdeme.IconOptions.Icon")));
            this.Name = "FrmOdeme";
            this.Text = "FrmOdeme";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.salesDetailsGridControl, 0);
            this.Controls.SetChildIndex(this.readyForPaymenGridControl, 0);
            this.Controls.SetChildIndex(this.payByTotalAmountBtn, 0);
            this.Controls.SetChildIndex(this.cancelAllPaymentProcessBtn, 0);
            this.Controls.SetChildIndex(this.paymentTypesGridControl, 0);
            this.Controls.SetChildIndex(this.showAllProductsBtn, 0);
            this.Controls.SetChildIndex(this.showUnpaidProducts, 0);
            this.Controls.SetChildIndex(this.selectAllQuantityNavBtn, 0);
            this.Controls.SetChildIndex(this.selectSingQuantityNavBtn, 0);
            this.Controls.SetChildIndex(this.freeSplitNavBtn, 0);
            this.Controls.SetChildIndex(this.paidListGridControl, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.tempPaymentGridControl, 0);
            this.Controls.SetChildIndex(this.fastCashPaymentBtn, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectAllQuantityBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSingleQuantityBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freeSplitBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.receivedAmountTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountToBePaidTxt.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempPaymentGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posOdemelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempPaymentGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteTempPaymentBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posOdemeTipiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readyForPaymenGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readyForPaymenGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.revertreadyToPaymentBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posOdemeBazHareketViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentDetailsBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deletePaymentDetailsBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentTypesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentTypesTileView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl salesDetailsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView salesDetailsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSipAna;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colNetFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSipDetayTip;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSatKodId;
        private System.Windows.Forms.BindingSource posOdemeTipiBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit amountToBePaidTxt;
        private DevExpress.XtraEditors.TextEdit receivedAmountTxt;
        private DevExpress.XtraGrid.GridControl readyForPaymenGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView readyForPaymenGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit revertreadyToPaymentBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource posOdemeBazHareketViewBindingSource;
        private DevExpress.XtraEditors.SimpleButton payByTotalAmountBtn;
        private DevExpress.XtraGrid.GridControl paidListGridControl;
        private System.Windows.Forms.BindingSource posOdemelerBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView paidListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar2;
        private DevExpress.XtraGrid.Columns.GridColumn colPosOdemeTipi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit paymentDetailsBtn;
        private DevExpress.XtraGrid.Columns.GridColumn sil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deletePaymentDetailsBtn;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.BindingSource posSipDetayViewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSipDetay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton cancelAllPaymentProcessBtn;
        private DevExpress.XtraEditors.LabelControl totalAmountLbl;
        private DevExpress.XtraEditors.LabelControl balanceLbl;
        private DevExpress.XtraEditors.LabelControl receivedPaymentsLbl;
        private DevExpress.XtraEditors.SimpleButton processAccountBtn;
        private DevExpress.XtraGrid.GridControl tempPaymentGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView tempPaymentGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteTempPaymentBtn;
        private DevExpress.XtraGrid.GridControl paymentTypesGridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView paymentTypesTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colKodu;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId;
        private DevExpress.XtraEditors.SimpleButton showAllProductsBtn;
        private DevExpress.XtraEditors.SimpleButton showUnpaidProducts;
        private DevExpress.XtraEditors.SimpleButton fastCashPaymentBtn;
        private DevExpress.XtraEditors.SimpleButton selectAllQuantityNavBtn;
        private DevExpress.XtraEditors.SimpleButton selectSingQuantityNavBtn;
        private DevExpress.XtraEditors.SimpleButton freeSplitNavBtn;
        private DevExpress.XtraEditors.SimpleButton quitBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit selectAllQuantityBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit selectSingleQuantityBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit freeSplitBtn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl deparmentLbl;
        private DevExpress.XtraEditors.LabelControl tableLbl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private Velrevex.Base.Components.UserContol.KeyboardWithoutBaseEdit keyboardWithoutBaseEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.LabelControl guestNameLbl;
        private DevExpress.XtraEditors.LabelControl roomNumberLbl;
    }
}
