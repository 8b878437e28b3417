namespace Velrevex.Crm
{
    partial class FrmAnket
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.anketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForTema = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpTema = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForOda = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpOda = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMusteri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpMusteri = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForFormNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.FormNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForGirisTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.GirisTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForSorular = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridSoru = new DevExpress.XtraGrid.GridControl();
            this.gvSoru = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCevap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSoru = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCevap = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSoru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSoru)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpTema);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.FormNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.GirisTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gridSoru);
            this.velrevexDataLayoutControl1.DataSource = this.anketBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(620, 420);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTema,
            this.ItemForOda,
            this.ItemForMusteri,
            this.ItemForFormNo,
            this.ItemForGirisTarihi,
            this.ItemForSorular});
            this.layoutControlGroup1.Size = new System.Drawing.Size(620, 420);
            // 
            // anketBindingSource
            // 
            this.anketBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Anket);
            // 
            // ItemForTema
            // 
            this.ItemForTema.Control = this.lkpTema;
            this.ItemForTema.Location = new System.Drawing.Point(0, 0);
            this.ItemForTema.Name = "ItemForTema";
            this.ItemForTema.Size = new System.Drawing.Size(600, 24);
            this.ItemForTema.Text = "Anket Teması";
            this.ItemForTema.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpTema
            // 
            this.lkpTema.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "AnketTemaId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpTema.Properties.DisplayMember = "Adi";
            this.lkpTema.Properties.ValueMember = "Id";
            this.lkpTema.Properties.NullText = "[Seçiniz...]";
            this.lkpTema.Name = "lkpTema";
            this.lkpTema.Size = new System.Drawing.Size(480, 20);
            this.lkpTema.StyleController = this.velrevexDataLayoutControl1;
            this.lkpTema.TabIndex = 4;
            // 
            // ItemForOda
            // 
            this.ItemForOda.Control = this.lkpOda;
            this.ItemForOda.Location = new System.Drawing.Point(0, 24);
            this.ItemForOda.Name = "ItemForOda";
            this.ItemForOda.Size = new System.Drawing.Size(600, 24);
            this.ItemForOda.Text = "Oda";
            this.ItemForOda.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpOda
            // 
            this.lkpOda.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "OdaId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpOda.Properties.DisplayMember = "Adi";
            this.lkpOda.Properties.ValueMember = "Id";
            this.lkpOda.Properties.NullText = "[Seçiniz...]";
            this.lkpOda.Name = "lkpOda";
            this.lkpOda.Size = new System.Drawing.Size(480, 20);
            this.lkpOda.StyleController = this.velrevexDataLayoutControl1;
            this.lkpOda.TabIndex = 5;
            // 
            // ItemForMusteri
            // 
            this.ItemForMusteri.Control = this.lkpMusteri;
            this.ItemForMusteri.Location = new System.Drawing.Point(0, 48);
            this.ItemForMusteri.Name = "ItemForMusteri";
            this.ItemForMusteri.Size = new System.Drawing.Size(600, 24);
            this.ItemForMusteri.Text = "Misafir";
            this.ItemForMusteri.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpMusteri
            // 
            this.lkpMusteri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "MusteriId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpMusteri.Properties.DisplayMember = "Adi";
            this.lkpMusteri.Properties.ValueMember = "Id";
            this.lkpMusteri.Properties.NullText = "[Seçiniz...]";
            this.lkpMusteri.Name = "lkpMusteri";
            this.lkpMusteri.Size = new System.Drawing.Size(480, 20);
            this.lkpMusteri.StyleController = this.velrevexDataLayoutControl1;
            this.lkpMusteri.TabIndex = 6;
            // 
            // ItemForFormNo
            // 
            this.ItemForFormNo.Control = this.FormNoTextEditRenvivel;
            this.ItemForFormNo.Location = new System.Drawing.Point(0, 72);
            this.ItemForFormNo.Name = "ItemForFormNo";
            this.ItemForFormNo.Size = new System.Drawing.Size(600, 24);
            this.ItemForFormNo.Text = "Form No";
            this.ItemForFormNo.TextSize = new System.Drawing.Size(100, 13);
            // 
            // FormNoTextEditRenvivel
            // 
            this.FormNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "FormNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormNoTextEditRenvivel.Name = "FormNoTextEditRenvivel";
            this.FormNoTextEditRenvivel.Size = new System.Drawing.Size(480, 20);
            this.FormNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FormNoTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForGirisTarihi
            // 
            this.ItemForGirisTarihi.Control = this.GirisTarihiDateEditRenvivel;
            this.ItemForGirisTarihi.Location = new System.Drawing.Point(0, 96);
            this.ItemForGirisTarihi.Name = "ItemForGirisTarihi";
            this.ItemForGirisTarihi.Size = new System.Drawing.Size(600, 24);
            this.ItemForGirisTarihi.Text = "Giriş Tarihi";
            this.ItemForGirisTarihi.TextSize = new System.Drawing.Size(100, 13);
            // 
            // GirisTarihiDateEditRenvivel
            // 
            this.GirisTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "GirisTarihi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GirisTarihiDateEditRenvivel.Name = "GirisTarihiDateEditRenvivel";
            this.GirisTarihiDateEditRenvivel.Size = new System.Drawing.Size(480, 20);
            this.GirisTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.GirisTarihiDateEditRenvivel.TabIndex = 8;
            // 
            // ItemForSorular
            // 
            this.ItemForSorular.Control = this.gridSoru;
            this.ItemForSorular.Location = new System.Drawing.Point(0, 120);
            this.ItemForSorular.Name = "ItemForSorular";
            this.ItemForSorular.Size = new System.Drawing.Size(600, 280);
            this.ItemForSorular.TextVisible = false;
            this.ItemForSorular.TextSize = new System.Drawing.Size(100, 13);
            // 
            // gridSoru
            // 
            this.gridSoru.MainView = this.gvSoru;
            this.gridSoru.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSoru,
            this.repCevap});
            this.gridSoru.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSoru});
            this.gridSoru.Name = "gridSoru";
            this.gridSoru.Size = new System.Drawing.Size(480, 276);
            this.gridSoru.TabIndex = 9;
            // 
            // gvSoru
            // 
            this.gvSoru.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoru,
            this.colCevap});
            this.gvSoru.GridControl = this.gridSoru;
            this.gvSoru.Name = "gvSoru";
            this.gvSoru.OptionsView.ShowGroupPanel = false;
            // 
            // colSoru
            // 
            this.colSoru.Caption = "Soru";
            this.colSoru.ColumnEdit = this.repSoru;
            this.colSoru.FieldName = "AnketSoruId";
            this.colSoru.Name = "colSoru";
            this.colSoru.OptionsColumn.AllowEdit = false;
            this.colSoru.Visible = true;
            this.colSoru.VisibleIndex = 0;
            this.colSoru.Width = 260;
            // 
            // colCevap
            // 
            this.colCevap.Caption = "Cevap";
            this.colCevap.ColumnEdit = this.repCevap;
            this.colCevap.FieldName = "CevapIcerikId";
            this.colCevap.Name = "colCevap";
            this.colCevap.Visible = true;
            this.colCevap.VisibleIndex = 1;
            this.colCevap.Width = 200;
            // 
            // repSoru
            // 
            this.repSoru.DisplayMember = "Adi";
            this.repSoru.ValueMember = "Id";
            this.repSoru.Name = "repSoru";
            // 
            // repCevap
            // 
            this.repCevap.DisplayMember = "Adi";
            this.repCevap.ValueMember = "Id";
            this.repCevap.NullText = "";
            this.repCevap.Name = "repCevap";
            // 
            // FrmAnket
            // 
            this.ClientSize = new System.Drawing.Size(620, 540);
            this.Name = "FrmAnket";
            this.Text = "Anket";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSoru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSoru)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.BindingSource anketBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTema;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpTema;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOda;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpOda;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteri;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpMusteri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFormNo;
        private Velrevex.Base.Components.TextEditRenvivel FormNoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGirisTarihi;
        private Velrevex.Base.Components.DateEditRenvivel GirisTarihiDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSorular;
        private DevExpress.XtraGrid.GridControl gridSoru;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSoru;
        private DevExpress.XtraGrid.Columns.GridColumn colSoru;
        private DevExpress.XtraGrid.Columns.GridColumn colCevap;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repSoru;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCevap;
    }
}
