using Velrevex.Data.Model.Ortak;

namespace Velrevex.Report
{
    partial class RaporEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaporEdit));
            this.button3 = new System.Windows.Forms.Button();
            this.txtRaporBaslik = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbGelTip = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.checkEditRenvivel1 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbModul = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRaporKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.layoutSqller = new DevExpress.XtraLayout.LayoutControl();
            this.layoutSqlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelRenvivel1 = new Velrevex.DesktopUtil.PanelRenvivel();
            this.panelRenvivel2 = new Velrevex.DesktopUtil.PanelRenvivel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelRenvivel3 = new Velrevex.DesktopUtil.PanelRenvivel();
            this.sqlsifirla = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnayarla = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.panelRenvivel4 = new Velrevex.DesktopUtil.PanelRenvivel();
            this.label6 = new System.Windows.Forms.Label();
            this.checkEditRenvivel2 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGelTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModul.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSqller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSqlGroup)).BeginInit();
            this.panelRenvivel1.SuspendLayout();
            this.panelRenvivel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelRenvivel3.SuspendLayout();
            this.panelRenvivel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel2.Properties)).BeginInit();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 535);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1128, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1122, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1122, 53);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.Location = new System.Drawing.Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(1128, 39);
            this.button3.TabIndex = 7;
            this.button3.Text = "Kaydet";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtRaporBaslik
            // 
            this.txtRaporBaslik.Location = new System.Drawing.Point(94, 76);
            this.txtRaporBaslik.Name = "txtRaporBaslik";
            this.txtRaporBaslik.Size = new System.Drawing.Size(335, 21);
            this.txtRaporBaslik.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Rapor Adı  :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkEditRenvivel2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbGelTip);
            this.groupBox1.Controls.Add(this.checkEditRenvivel1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbModul);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRaporKodu);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtRaporBaslik);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 213);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rapor Ozellikleri";
            // 
            // cmbGelTip
            // 
            this.cmbGelTip.Location = new System.Drawing.Point(94, 134);
            this.cmbGelTip.Name = "cmbGelTip";
            this.cmbGelTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGelTip.Size = new System.Drawing.Size(85, 20);
            this.cmbGelTip.TabIndex = 17;
            // 
            // checkEditRenvivel1
            // 
            this.checkEditRenvivel1.Location = new System.Drawing.Point(94, 111);
            this.checkEditRenvivel1.Name = "checkEditRenvivel1";
            this.checkEditRenvivel1.Properties.Caption = "Aktif";
            this.checkEditRenvivel1.Size = new System.Drawing.Size(61, 20);
            this.checkEditRenvivel1.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Gel.Filtre  Tip :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Gel.Filtre  :";
            // 
            // cmbModul
            // 
            this.cmbModul.Location = new System.Drawing.Point(94, 22);
            this.cmbModul.Name = "cmbModul";
            this.cmbModul.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModul.Size = new System.Drawing.Size(175, 20);
            this.cmbModul.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Modül :";
            // 
            // txtRaporKodu
            // 
            this.txtRaporKodu.Location = new System.Drawing.Point(94, 49);
            this.txtRaporKodu.Name = "txtRaporKodu";
            this.txtRaporKodu.Size = new System.Drawing.Size(85, 21);
            this.txtRaporKodu.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Rapor Kodu :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.layoutSqller);
            this.groupBox2.Location = new System.Drawing.Point(494, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(618, 213);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rapor Sql Ekle/Düzenle";
            // 
            // layoutSqller
            // 
            this.layoutSqller.Location = new System.Drawing.Point(9, 20);
            this.layoutSqller.Name = "layoutSqller";
            this.layoutSqller.Root = this.layoutSqlGroup;
            this.layoutSqller.Size = new System.Drawing.Size(591, 174);
            this.layoutSqller.TabIndex = 2;
            this.layoutSqller.Text = "layoutControl1";
            // 
            // layoutSqlGroup
            // 
            this.layoutSqlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutSqlGroup.GroupBordersVisible = false;
            this.layoutSqlGroup.Name = "layoutSqlGroup";
            this.layoutSqlGroup.Size = new System.Drawing.Size(591, 174);
            this.layoutSqlGroup.TextVisible = false;
            // 
            // panelRenvivel1
            // 
            this.panelRenvivel1.Controls.Add(this.groupBox1);
            this.panelRenvivel1.Controls.Add(this.groupBox2);
            this.panelRenvivel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRenvivel1.Location = new System.Drawing.Point(0, 0);
            this.panelRenvivel1.Name = "panelRenvivel1";
            this.panelRenvivel1.Size = new System.Drawing.Size(1128, 233);
            this.panelRenvivel1.TabIndex = 14;
            // 
            // panelRenvivel2
            // 
            this.panelRenvivel2.Controls.Add(this.gridControl1);
            this.panelRenvivel2.Controls.Add(this.panelRenvivel3);
            this.panelRenvivel2.Controls.Add(this.panelRenvivel4);
            this.panelRenvivel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRenvivel2.Location = new System.Drawing.Point(0, 233);
            this.panelRenvivel2.Name = "panelRenvivel2";
            this.panelRenvivel2.Size = new System.Drawing.Size(1128, 302);
            this.panelRenvivel2.TabIndex = 15;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1128, 218);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelRenvivel3
            // 
            this.panelRenvivel3.Controls.Add(this.sqlsifirla);
            this.panelRenvivel3.Controls.Add(this.btnayarla);
            this.panelRenvivel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRenvivel3.Location = new System.Drawing.Point(0, 0);
            this.panelRenvivel3.Name = "panelRenvivel3";
            this.panelRenvivel3.Size = new System.Drawing.Size(1128, 45);
            this.panelRenvivel3.TabIndex = 5;
            // 
            // sqlsifirla
            // 
            this.sqlsifirla.AlternateIslem = false;
            this.sqlsifirla.ButonActionIzin = null;
            this.sqlsifirla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sqlsifirla.ImageOptions.Image")));
            this.sqlsifirla.InterfaceId = 0;
            this.sqlsifirla.layoutitem = null;
            this.sqlsifirla.Location = new System.Drawing.Point(226, 1);
            this.sqlsifirla.Name = "sqlsifirla";
            this.sqlsifirla.Size = new System.Drawing.Size(203, 30);
            this.sqlsifirla.TabIndex = 10;
            this.sqlsifirla.TabloId = 0;
            this.sqlsifirla.Text = "Sql Rapor Filtreleri Sıfırla";
            this.sqlsifirla.Click += new System.EventHandler(this.sqlsifirla_Click);
            // 
            // btnayarla
            // 
            this.btnayarla.AlternateIslem = false;
            this.btnayarla.ButonActionIzin = null;
            this.btnayarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnayarla.ImageOptions.Image")));
            this.btnayarla.InterfaceId = 0;
            this.btnayarla.layoutitem = null;
            this.btnayarla.Location = new System.Drawing.Point(6, 0);
            this.btnayarla.Name = "btnayarla";
            this.btnayarla.Size = new System.Drawing.Size(203, 30);
            this.btnayarla.TabIndex = 9;
            this.btnayarla.TabloId = 0;
            this.btnayarla.Text = "Sql Rapor Filtreleri Ayarla";
            this.btnayarla.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelRenvivel4
            // 
            this.panelRenvivel4.Controls.Add(this.button3);
            this.panelRenvivel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRenvivel4.Location = new System.Drawing.Point(0, 263);
            this.panelRenvivel4.Name = "panelRenvivel4";
            this.panelRenvivel4.Size = new System.Drawing.Size(1128, 39);
            this.panelRenvivel4.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Gel.Filtre Sıfır :";
            // 
            // checkEditRenvivel2
            // 
            this.checkEditRenvivel2.Location = new System.Drawing.Point(94, 158);
            this.checkEditRenvivel2.Name = "checkEditRenvivel2";
            this.checkEditRenvivel2.Properties.Caption = "Dahil";
            this.checkEditRenvivel2.Size = new System.Drawing.Size(61, 20);
            this.checkEditRenvivel2.TabIndex = 19;
            // 
            // RaporEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 618);
            this.Controls.Add(this.panelRenvivel2);
            this.Controls.Add(this.panelRenvivel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RaporEdit.IconOptions.Icon")));
            this.Name = "RaporEdit";
            this.Text = "RaporEdit";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelRenvivel1, 0);
            this.Controls.SetChildIndex(this.panelRenvivel2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGelTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModul.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutSqller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSqlGroup)).EndInit();
            this.panelRenvivel1.ResumeLayout(false);
            this.panelRenvivel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelRenvivel3.ResumeLayout(false);
            this.panelRenvivel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtRaporBaslik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRaporKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraLayout.LayoutControl layoutSqller;
        private DevExpress.XtraLayout.LayoutControlGroup layoutSqlGroup;
        private Base.Components.ComboBoxEditRenvivel cmbModul;
        private System.Windows.Forms.Label label2;
        private DesktopUtil.PanelRenvivel panelRenvivel1;
        private DesktopUtil.PanelRenvivel panelRenvivel2;
        private DesktopUtil.PanelRenvivel panelRenvivel4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DesktopUtil.PanelRenvivel panelRenvivel3;
        private Base.Components.VelrevexSimpleButton sqlsifirla;
        private Base.Components.VelrevexSimpleButton btnayarla;
        private Base.Components.ComboBoxEditRenvivel cmbGelTip;
        private Base.Components.CheckEditRenvivel checkEditRenvivel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private Base.Components.CheckEditRenvivel checkEditRenvivel2;
        private System.Windows.Forms.Label label6;
    }
}
