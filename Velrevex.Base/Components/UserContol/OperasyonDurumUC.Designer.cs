namespace Velrevex.Base.Components.UserContol
{
    partial class OperasyonDurumUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperasyonDurumUC));
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.olaganTxtEdit = new TextEditRenvivel();
            this.toplamtxtEdit = new TextEditRenvivel();
            this.misafirTxtEdit = new TextEditRenvivel();
            this.normalTxtEdit = new TextEditRenvivel();
            this.planlananTxtEdit = new TextEditRenvivel();
            this.acilTxtEdit = new TextEditRenvivel();
            this.velrevexTextEdit1 = new VelrevexTextEdit();
            this.textEditRenvivel2 = new TextEditRenvivel();
            this.textEditRenvivel1 = new TextEditRenvivel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olaganTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toplamtxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.misafirTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planlananTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acilTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.olaganTxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.toplamtxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.misafirTxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.normalTxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.planlananTxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.acilTxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexTextEdit1);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1016, 0, 650, 400);
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(969, 97);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // olaganTxtEdit
            // 
            this.olaganTxtEdit.Location = new System.Drawing.Point(776, 60);
            this.olaganTxtEdit.Name = "olaganTxtEdit";
            this.olaganTxtEdit.Properties.ReadOnly = true;
            this.olaganTxtEdit.Size = new System.Drawing.Size(181, 20);
            this.olaganTxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.olaganTxtEdit.TabIndex = 13;
            // 
            // toplamtxtEdit
            // 
            this.toplamtxtEdit.Location = new System.Drawing.Point(155, 12);
            this.toplamtxtEdit.Name = "toplamtxtEdit";
            this.toplamtxtEdit.Properties.ReadOnly = true;
            this.toplamtxtEdit.Size = new System.Drawing.Size(148, 20);
            this.toplamtxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.toplamtxtEdit.TabIndex = 12;
            // 
            // misafirTxtEdit
            // 
            this.misafirTxtEdit.Location = new System.Drawing.Point(776, 36);
            this.misafirTxtEdit.Name = "misafirTxtEdit";
            this.misafirTxtEdit.Properties.ReadOnly = true;
            this.misafirTxtEdit.Size = new System.Drawing.Size(181, 20);
            this.misafirTxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.misafirTxtEdit.TabIndex = 10;
            // 
            // normalTxtEdit
            // 
            this.normalTxtEdit.Location = new System.Drawing.Point(450, 36);
            this.normalTxtEdit.Name = "normalTxtEdit";
            this.normalTxtEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.normalTxtEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.normalTxtEdit.Properties.Appearance.Options.UseBackColor = true;
            this.normalTxtEdit.Properties.Appearance.Options.UseForeColor = true;
            this.normalTxtEdit.Properties.ReadOnly = true;
            this.normalTxtEdit.Size = new System.Drawing.Size(179, 20);
            this.normalTxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.normalTxtEdit.TabIndex = 9;
            // 
            // planlananTxtEdit
            // 
            this.planlananTxtEdit.Location = new System.Drawing.Point(450, 60);
            this.planlananTxtEdit.Name = "planlananTxtEdit";
            this.planlananTxtEdit.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.planlananTxtEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.planlananTxtEdit.Properties.Appearance.Options.UseBackColor = true;
            this.planlananTxtEdit.Properties.Appearance.Options.UseForeColor = true;
            this.planlananTxtEdit.Properties.ReadOnly = true;
            this.planlananTxtEdit.Size = new System.Drawing.Size(179, 20);
            this.planlananTxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.planlananTxtEdit.TabIndex = 8;
            // 
            // acilTxtEdit
            // 
            this.acilTxtEdit.Location = new System.Drawing.Point(776, 12);
            this.acilTxtEdit.Name = "acilTxtEdit";
            this.acilTxtEdit.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.acilTxtEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.acilTxtEdit.Properties.Appearance.Options.UseBackColor = true;
            this.acilTxtEdit.Properties.Appearance.Options.UseForeColor = true;
            this.acilTxtEdit.Properties.ReadOnly = true;
            this.acilTxtEdit.Size = new System.Drawing.Size(181, 20);
            this.acilTxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.acilTxtEdit.TabIndex = 7;
            // 
            // velrevexTextEdit1
            // 
            this.velrevexTextEdit1.Location = new System.Drawing.Point(450, 12);
            this.velrevexTextEdit1.Name = "velrevexTextEdit1";
            this.velrevexTextEdit1.Properties.ReadOnly = true;
            this.velrevexTextEdit1.Size = new System.Drawing.Size(179, 20);
            this.velrevexTextEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexTextEdit1.TabIndex = 6;
            // 
            // textEditRenvivel2
            // 
            this.textEditRenvivel2.Location = new System.Drawing.Point(155, 60);
            this.textEditRenvivel2.Name = "textEditRenvivel2";
            this.textEditRenvivel2.Properties.ReadOnly = true;
            this.textEditRenvivel2.Size = new System.Drawing.Size(148, 20);
            this.textEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel2.TabIndex = 5;
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.Location = new System.Drawing.Point(155, 36);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Properties.ReadOnly = true;
            this.textEditRenvivel1.Size = new System.Drawing.Size(148, 20);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(969, 97);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditRenvivel1;
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem1.Text = "Yeni Arıza Sayısı";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.toplamtxtEdit;
            this.layoutControlItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem8.ImageOptions.Image")));
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem8.Text = "Toplam Arıza";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.velrevexTextEdit1;
            this.layoutControlItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem3.ImageOptions.Image")));
            this.layoutControlItem3.Location = new System.Drawing.Point(295, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(326, 24);
            this.layoutControlItem3.Text = "Tamamlanan Arıza Sayısı";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditRenvivel2;
            this.layoutControlItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.ImageOptions.Image")));
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(295, 29);
            this.layoutControlItem2.Text = "İşlemde Olan Arıza Sayısı";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.normalTxtEdit;
            this.layoutControlItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem6.ImageOptions.Image")));
            this.layoutControlItem6.Location = new System.Drawing.Point(295, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(326, 24);
            this.layoutControlItem6.Text = "Normal Arızalar";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.planlananTxtEdit;
            this.layoutControlItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem5.ImageOptions.Image")));
            this.layoutControlItem5.Location = new System.Drawing.Point(295, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(326, 29);
            this.layoutControlItem5.Text = "Planlanan Arızalar";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.acilTxtEdit;
            this.layoutControlItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem4.ImageOptions.Image")));
            this.layoutControlItem4.Location = new System.Drawing.Point(621, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem4.Text = "Acil Arızalar";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.misafirTxtEdit;
            this.layoutControlItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem7.ImageOptions.Image")));
            this.layoutControlItem7.Location = new System.Drawing.Point(621, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem7.Text = "Misafir Kaynaklı Arıza";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(140, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.olaganTxtEdit;
            this.layoutControlItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem9.ImageOptions.Image")));
            this.layoutControlItem9.Location = new System.Drawing.Point(621, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(328, 29);
            this.layoutControlItem9.Text = "Olağan Arıza";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(140, 16);
            // 
            // OperasyonDurumUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "OperasyonDurumUC";
            this.Size = new System.Drawing.Size(969, 97);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olaganTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toplamtxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.misafirTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planlananTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acilTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
        }

        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private TextEditRenvivel textEditRenvivel2;
        private TextEditRenvivel textEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private VelrevexTextEdit velrevexTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TextEditRenvivel normalTxtEdit;
        private TextEditRenvivel planlananTxtEdit;
        private TextEditRenvivel acilTxtEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TextEditRenvivel misafirTxtEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private TextEditRenvivel toplamtxtEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEditRenvivel olaganTxtEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
