namespace Velrevex.Onburo
{
    partial class FrmDuzeltmeTalep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDuzeltmeTalep));
            this.kodTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.velrevexSimpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.txtKod = new Velrevex.Base.Components.VelrevexTextEdit();
            this.btnDogrula = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kodTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 83);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(471, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(465, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(465, 53);
            // 
            // kodTxt
            // 
            this.kodTxt.Location = new System.Drawing.Point(176, 62);
            this.kodTxt.Name = "kodTxt";
            this.kodTxt.Size = new System.Drawing.Size(178, 20);
            this.kodTxt.TabIndex = 1;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(85, 69);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(85, 13);
            this.velrevexLabel1.TabIndex = 2;
            this.velrevexLabel1.Text = "Doğrulama Kodu";
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("velrevexSimpleButton1.ImageOptions.Image")));
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new System.Drawing.Point(188, 88);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new System.Drawing.Size(151, 23);
            this.velrevexSimpleButton1.TabIndex = 3;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "Doğrula";
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.txtKod);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnDogrula);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(471, 83);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(102, 35);
            this.txtKod.Name = "txtKod";
            this.txtKod.Properties.NullText = "Doğrulama Kodunu Giriniz";
            this.txtKod.Size = new System.Drawing.Size(241, 20);
            this.txtKod.StyleController = this.velrevexDataLayoutControl1;
            this.txtKod.TabIndex = 5;
            // 
            // btnDogrula
            // 
            this.btnDogrula.AlternateIslem = false;
            this.btnDogrula.ButonActionIzin = null;
            this.btnDogrula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDogrula.ImageOptions.Image")));
            this.btnDogrula.InterfaceId = 0;
            this.btnDogrula.layoutitem = null;
            this.btnDogrula.Location = new System.Drawing.Point(347, 35);
            this.btnDogrula.Name = "btnDogrula";
            this.btnDogrula.Size = new System.Drawing.Size(110, 22);
            this.btnDogrula.StyleController = this.velrevexDataLayoutControl1;
            this.btnDogrula.TabIndex = 4;
            this.btnDogrula.TabloId = 0;
            this.btnDogrula.Text = "Doğrula";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(471, 83);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(471, 83);
            this.layoutControlGroup1.Text = "Doğrulama Bilgi Ekranı";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtKod;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(333, 38);
            this.layoutControlItem2.Text = "Doğrulama Kodu :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnDogrula;
            this.layoutControlItem1.Location = new System.Drawing.Point(333, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(114, 38);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmDuzeltmeTalep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(471, 166);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDuzeltmeTalep.IconOptions.Icon")));
            this.Name = "FrmDuzeltmeTalep";
            this.Text = "Doğrulama Oluşturucu..";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kodTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private Velrevex.Base.Components.VelrevexTextEdit kodTxt;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.VelrevexSimpleButton velrevexSimpleButton1;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.VelrevexTextEdit txtKod;
        private Velrevex.Base.Components.VelrevexSimpleButton btnDogrula;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
