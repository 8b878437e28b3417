namespace Velrevex.Base.Components
{
    partial class MTekBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraLayout.LayoutControl layoutControl1;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraEditors.SimpleButton BIncele;
        public DevExpress.XtraLayout.LayoutControlItem BInceleLayout;
        public DevExpress.XtraLayout.LayoutControlItem BEkleLayout;
        public DevExpress.XtraLayout.LayoutControlItem BCikarLayout2;
        public DevExpress.XtraEditors.SimpleButton BCikar;
        public DevExpress.XtraEditors.SimpleButton Bekle;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MTekBase));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.BIncele = new DevExpress.XtraEditors.SimpleButton();
            this.BCikar = new DevExpress.XtraEditors.SimpleButton();
            this.Bekle = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BEkleLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.BCikarLayout2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BInceleLayout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BEkleLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BCikarLayout2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BInceleLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.BIncele);
            this.layoutControl1.Controls.Add(this.BCikar);
            this.layoutControl1.Controls.Add(this.Bekle);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(661, 245, 650, 388);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(561, 25);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // BIncele
            // 
            this.BIncele.Location = new System.Drawing.Point(2, 2);
            this.BIncele.Name = "BIncele";
            this.BIncele.Size = new System.Drawing.Size(24, 20);
            this.BIncele.StyleController = this.layoutControl1;
            this.BIncele.TabIndex = 6;
            this.BIncele.TabStop = false;
            this.BIncele.Text = "0";
            this.BIncele.Click += new System.EventHandler(this.BIncele_Click);
            // 
            // BCikar
            // 
            this.BCikar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BCikar.ImageOptions.Image")));
            this.BCikar.Location = new System.Drawing.Point(30, 2);
            this.BCikar.Name = "BCikar";
            this.BCikar.Size = new System.Drawing.Size(24, 20);
            this.BCikar.StyleController = this.layoutControl1;
            this.BCikar.TabIndex = 5;
            this.BCikar.TabStop = false;
            this.BCikar.Visible = false;
            this.BCikar.Click += new System.EventHandler(this.BCikar_Click);
            // 
            // Bekle
            // 
            this.Bekle.Location = new System.Drawing.Point(58, 2);
            this.Bekle.Name = "Bekle";
            this.Bekle.Size = new System.Drawing.Size(24, 20);
            this.Bekle.StyleController = this.layoutControl1;
            this.Bekle.TabIndex = 4;
            this.Bekle.TabStop = false;
            this.Bekle.Visible = false;
            this.Bekle.Click += new System.EventHandler(this.Bekle_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BEkleLayout,
            this.BCikarLayout2,
            this.BInceleLayout});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(561, 25);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BEkleLayout
            // 
            this.BEkleLayout.Control = this.Bekle;
            this.BEkleLayout.Location = new System.Drawing.Point(56, 0);
            this.BEkleLayout.MaxSize = new System.Drawing.Size(28, 24);
            this.BEkleLayout.MinSize = new System.Drawing.Size(28, 24);
            this.BEkleLayout.Name = "BEkleLayout";
            this.BEkleLayout.Size = new System.Drawing.Size(505, 25);
            this.BEkleLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BEkleLayout.TextSize = new System.Drawing.Size(0, 0);
            this.BEkleLayout.TextVisible = false;
            // 
            // BCikarLayout2
            // 
            this.BCikarLayout2.Control = this.BCikar;
            this.BCikarLayout2.Location = new System.Drawing.Point(28, 0);
            this.BCikarLayout2.MaxSize = new System.Drawing.Size(28, 24);
            this.BCikarLayout2.MinSize = new System.Drawing.Size(20, 24);
            this.BCikarLayout2.Name = "BCikarLayout2";
            this.BCikarLayout2.Size = new System.Drawing.Size(28, 25);
            this.BCikarLayout2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BCikarLayout2.TextSize = new System.Drawing.Size(0, 0);
            this.BCikarLayout2.TextVisible = false;
            // 
            // BInceleLayout
            // 
            this.BInceleLayout.Control = this.BIncele;
            this.BInceleLayout.Location = new System.Drawing.Point(0, 0);
            this.BInceleLayout.MaxSize = new System.Drawing.Size(28, 24);
            this.BInceleLayout.MinSize = new System.Drawing.Size(20, 24);
            this.BInceleLayout.Name = "BInceleLayout";
            this.BInceleLayout.Size = new System.Drawing.Size(28, 25);
            this.BInceleLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BInceleLayout.TextSize = new System.Drawing.Size(0, 0);
            this.BInceleLayout.TextVisible = false;
            // 
            // MTekBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MTekBase";
            this.Size = new System.Drawing.Size(561, 25);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BEkleLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BCikarLayout2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BInceleLayout)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
