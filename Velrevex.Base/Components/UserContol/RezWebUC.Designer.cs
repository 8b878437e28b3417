namespace Velrevex.Base.Components.UserContol
{
    partial class RezWebUC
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
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.velrevexDataLayoutControl2 = new VelrevexDataLayoutControl();
            this.txtKomisyonFark = new VelrevexTextEdit();
            this.velrevexGridControl1 = new VelrevexGridControl();
            this.txtFark = new VelrevexTextEdit();
            this.txtDovizTipi = new VelrevexTextEdit();
            this.txtDovizTutar = new VelrevexTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).BeginInit();
            this.velrevexDataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKomisyonFark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexDataLayoutControl2);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(772, 144);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // velrevexDataLayoutControl2
            // 
            this.velrevexDataLayoutControl2.Controls.Add(this.txtKomisyonFark);
            this.velrevexDataLayoutControl2.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl2.Controls.Add(this.txtFark);
            this.velrevexDataLayoutControl2.Controls.Add(this.txtDovizTipi);
            this.velrevexDataLayoutControl2.Controls.Add(this.txtDovizTutar);
            this.velrevexDataLayoutControl2.Location = new System.Drawing.Point(2, 2);
            this.velrevexDataLayoutControl2.Name = "velrevexDataLayoutControl2";
            this.velrevexDataLayoutControl2.Root = this.layoutControlGroup1;
            this.velrevexDataLayoutControl2.Size = new System.Drawing.Size(768, 140);
            this.velrevexDataLayoutControl2.TabIndex = 4;
            this.velrevexDataLayoutControl2.Text = "velrevexDataLayoutControl2";
            // 
            // txtKomisyonFark
            // 
            this.txtKomisyonFark.Location = new System.Drawing.Point(116, 54);
            this.txtKomisyonFark.Name = "txtKomisyonFark";
            this.txtKomisyonFark.Size = new System.Drawing.Size(131, 22);
            this.txtKomisyonFark.StyleController = this.velrevexDataLayoutControl2;
            this.txtKomisyonFark.TabIndex = 9;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.filtilkref = 0;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(251, 2);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RefFiltreAct = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(515, 136);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // txtFark
            // 
            this.txtFark.Location = new System.Drawing.Point(116, 80);
            this.txtFark.Name = "txtFark";
            this.txtFark.Size = new System.Drawing.Size(131, 22);
            this.txtFark.StyleController = this.velrevexDataLayoutControl2;
            this.txtFark.TabIndex = 8;
            // 
            // txtDovizTipi
            // 
            this.txtDovizTipi.Location = new System.Drawing.Point(116, 2);
            this.txtDovizTipi.Name = "txtDovizTipi";
            this.txtDovizTipi.Size = new System.Drawing.Size(131, 22);
            this.txtDovizTipi.StyleController = this.velrevexDataLayoutControl2;
            this.txtDovizTipi.TabIndex = 6;
            // 
            // txtDovizTutar
            // 
            this.txtDovizTutar.Location = new System.Drawing.Point(116, 28);
            this.txtDovizTutar.Name = "txtDovizTutar";
            this.txtDovizTutar.Size = new System.Drawing.Size(131, 22);
            this.txtDovizTutar.StyleController = this.velrevexDataLayoutControl2;
            this.txtDovizTutar.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(768, 140);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDovizTipi;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(249, 26);
            this.layoutControlItem4.Text = "Döviz Tipi";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDovizTutar;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(249, 26);
            this.layoutControlItem2.Text = "Döviz Tutar";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtFark;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(249, 62);
            this.layoutControlItem6.Text = "Alınacak Fark Tutar";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.velrevexGridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(249, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(519, 140);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtKomisyonFark;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(249, 26);
            this.layoutControlItem7.Text = "Komisyon Fark DV.";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(111, 16);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(772, 144);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexDataLayoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(772, 144);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // RezWebUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "RezWebUC";
            this.Size = new System.Drawing.Size(772, 144);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).EndInit();
            this.velrevexDataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKomisyonFark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private VelrevexTextEdit txtDovizTutar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private VelrevexTextEdit txtDovizTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private VelrevexTextEdit txtFark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private VelrevexTextEdit txtKomisyonFark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
