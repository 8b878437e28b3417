namespace Velrevex.Base.Components.UserContol
{
    partial class OSBGirisUC
    {
        private System.ComponentModel.IContainer components = null;
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private OsbGirisControlUC osbGirisControlUC1;
        private OsbGirisControlUC osbGirisControl;
        private System.Windows.Forms.BindingSource crmYorumSiraBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn secim;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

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
            this.velrevexEditableGridviewInheritance1 = new VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.secim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.osbGirisControlUC1 = new OsbGirisControlUC();
            this.osbGirisControl = new OsbGirisControlUC();
            this.crmYorumSiraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumSiraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.filtilkref = 0;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(12, 12);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Margin = new System.Windows.Forms.Padding(5);
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.RefFiltreAct = null;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(1152, 117);
            this.velrevexEditableGridviewInheritance1.TabIndex = 0;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.secim});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // secim
            // 
            this.secim.Caption = "Seçim";
            this.secim.Name = "secim";
            this.secim.Visible = true;
            this.secim.VisibleIndex = 0;
            // 
            // osbGirisControlUC1
            // 
            this.osbGirisControlUC1.DataSourceOsbControl = null;
            this.osbGirisControlUC1.Location = new System.Drawing.Point(3, 206);
            this.osbGirisControlUC1.Name = "osbGirisControlUC1";
            this.osbGirisControlUC1.Size = new System.Drawing.Size(950, 200);
            this.osbGirisControlUC1.TabIndex = 1;
            // 
            // osbGirisControl
            // 
            this.osbGirisControl.DataSourceOsbControl = null;
            this.osbGirisControl.Location = new System.Drawing.Point(12, 133);
            this.osbGirisControl.Margin = new System.Windows.Forms.Padding(0);
            this.osbGirisControl.Name = "osbGirisControl";
            this.osbGirisControl.Size = new System.Drawing.Size(1152, 716);
            this.osbGirisControl.TabIndex = 1;
            // 
            // crmYorumSiraBindingSource
            // 
            this.crmYorumSiraBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmYorumSira);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.osbGirisControl);
            this.dataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.dataLayoutControl1.DataSource = this.crmYorumSiraBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1176, 861);
            this.dataLayoutControl1.TabIndex = 3;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1176, 861);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1156, 121);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.osbGirisControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1156, 720);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // OSBGirisUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OSBGirisUC";
            this.Size = new System.Drawing.Size(1176, 861);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumSiraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
