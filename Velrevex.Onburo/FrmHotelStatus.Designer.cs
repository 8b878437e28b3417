namespace Velrevex.Onburo
{
    partial class FrmHotelStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHotelStatus));
            this.panelOrta = new System.Windows.Forms.Panel();
            this.iskelet3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabDetay = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabAcenta = new DevExpress.XtraTab.XtraTabPage();
            this.iskelet2 = new DevExpress.XtraEditors.GroupControl();
            this.isleket2_grup1 = new DevExpress.XtraEditors.GroupControl();
            this.isleket2_grup2 = new DevExpress.XtraEditors.GroupControl();
            this.isleket2_grup3 = new DevExpress.XtraEditors.GroupControl();
            this.isleket1 = new DevExpress.XtraEditors.GroupControl();
            this.isleket1_grup1 = new DevExpress.XtraEditors.GroupControl();
            this.gridDoluluk = new Velrevex.Base.Components.VelrevexGridControl();
            this.isleket1_grup2 = new DevExpress.XtraEditors.GroupControl();
            this.gridOda = new Velrevex.Base.Components.VelrevexGridControl();
            this.isleket1_grup3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridIslemler = new Velrevex.Base.Components.VelrevexGridControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridFiyat = new Velrevex.Base.Components.VelrevexGridControl();
            this.isleket_filtre = new DevExpress.XtraEditors.GroupControl();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.popRef = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.velrevexLabel2 = new Velrevex.Base.Components.VelrevexLabel();
            this.btnRefresh = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.cmbHayali = new Velrevex.Base.Components.VelrevexComboEdit();
            this.isleket2_grup4 = new DevExpress.XtraEditors.GroupControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panelOrta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iskelet3)).BeginInit();
            this.iskelet3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iskelet2)).BeginInit();
            this.iskelet2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1)).BeginInit();
            this.isleket1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1_grup1)).BeginInit();
            this.isleket1_grup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoluluk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1_grup2)).BeginInit();
            this.isleket1_grup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1_grup3)).BeginInit();
            this.isleket1_grup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIslemler)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket_filtre)).BeginInit();
            this.isleket_filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHayali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup4)).BeginInit();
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
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // panelOrta
            // 
            this.panelOrta.Controls.Add(this.iskelet3);
            this.panelOrta.Controls.Add(this.iskelet2);
            this.panelOrta.Controls.Add(this.isleket1);
            this.panelOrta.Controls.Add(this.isleket_filtre);
            this.panelOrta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrta.Location = new System.Drawing.Point(0, 0);
            this.panelOrta.Name = "panelOrta";
            this.panelOrta.Size = new System.Drawing.Size(1046, 818);
            this.panelOrta.TabIndex = 2;
            // 
            // iskelet3
            // 
            this.iskelet3.Controls.Add(this.xtraTabControl1);
            this.iskelet3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iskelet3.Location = new System.Drawing.Point(0, 590);
            this.iskelet3.Name = "iskelet3";
            this.iskelet3.Size = new System.Drawing.Size(1046, 228);
            this.iskelet3.TabIndex = 7;
            this.iskelet3.Text = "7 Günlük Forecast";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 23);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabDetay;
            this.xtraTabControl1.Size = new System.Drawing.Size(1042, 203);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabDetay,
            this.xtraTabAcenta});
            // 
            // xtraTabDetay
            // 
            this.xtraTabDetay.Name = "xtraTabDetay";
            this.xtraTabDetay.Size = new System.Drawing.Size(1040, 178);
            this.xtraTabDetay.Text = "Detay Forecast";
            // 
            // xtraTabAcenta
            // 
            this.xtraTabAcenta.Name = "xtraTabAcenta";
            this.xtraTabAcenta.Size = new System.Drawing.Size(1040, 178);
            this.xtraTabAcenta.Text = "Acenta Forecast";
            // 
            // iskelet2
            // 
            this.iskelet2.Controls.Add(this.isleket2_grup4);
            this.iskelet2.Controls.Add(this.isleket2_grup1);
            this.iskelet2.Controls.Add(this.isleket2_grup2);
            this.iskelet2.Controls.Add(this.isleket2_grup3);
            this.iskelet2.Dock = System.Windows.Forms.DockStyle.Top;
            this.iskelet2.Location = new System.Drawing.Point(0, 325);
            this.iskelet2.Name = "iskelet2";
            this.iskelet2.ShowCaption = false;
            this.iskelet2.Size = new System.Drawing.Size(1046, 265);
            this.iskelet2.TabIndex = 6;
            this.iskelet2.Text = "groupControl5";
            // 
            // isleket2_grup1
            // 
            this.isleket2_grup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.isleket2_grup1.Location = new System.Drawing.Point(330, 2);
            this.isleket2_grup1.Name = "isleket2_grup1";
            this.isleket2_grup1.Size = new System.Drawing.Size(272, 261);
            this.isleket2_grup1.TabIndex = 3;
            this.isleket2_grup1.Text = "Acenta Dağılımı / Inhouse";
            // 
            // isleket2_grup2
            // 
            this.isleket2_grup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.isleket2_grup2.Location = new System.Drawing.Point(602, 2);
            this.isleket2_grup2.Name = "isleket2_grup2";
            this.isleket2_grup2.Size = new System.Drawing.Size(249, 261);
            this.isleket2_grup2.TabIndex = 2;
            this.isleket2_grup2.Text = "Ülke Dağılımı / Inhouse";
            // 
            // isleket2_grup3
            // 
            this.isleket2_grup3.Dock = System.Windows.Forms.DockStyle.Right;
            this.isleket2_grup3.Location = new System.Drawing.Point(851, 2);
            this.isleket2_grup3.Name = "isleket2_grup3";
            this.isleket2_grup3.Size = new System.Drawing.Size(193, 261);
            this.isleket2_grup3.TabIndex = 1;
            this.isleket2_grup3.Text = "Pazar Dağılımı / Inhouse";
            // 
            // isleket1
            // 
            this.isleket1.Controls.Add(this.isleket1_grup1);
            this.isleket1.Controls.Add(this.isleket1_grup2);
            this.isleket1.Controls.Add(this.isleket1_grup3);
            this.isleket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.isleket1.Location = new System.Drawing.Point(0, 60);
            this.isleket1.Name = "isleket1";
            this.isleket1.ShowCaption = false;
            this.isleket1.Size = new System.Drawing.Size(1046, 265);
            this.isleket1.TabIndex = 5;
            this.isleket1.Text = "Doluluk Bilgisi";
            // 
            // isleket1_grup1
            // 
            this.isleket1_grup1.Controls.Add(this.gridDoluluk);
            this.isleket1_grup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isleket1_grup1.Location = new System.Drawing.Point(2, 2);
            this.isleket1_grup1.Name = "isleket1_grup1";
            this.isleket1_grup1.Size = new System.Drawing.Size(420, 261);
            this.isleket1_grup1.TabIndex = 7;
            this.isleket1_grup1.Text = "Doluluk Bilgisi";
            // 
            // gridDoluluk
            // 
            this.gridDoluluk.AnaGridLayoutControl = null;
            this.gridDoluluk.RenvivelListForm = null;
            this.gridDoluluk.DblClickAction = null;
            this.gridDoluluk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoluluk.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridDoluluk.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridDoluluk.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridDoluluk.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridDoluluk.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridDoluluk.Glink = null;
            this.gridDoluluk.GridTopluData = null;
            this.gridDoluluk.LinkIGraph = null;
            this.gridDoluluk.Location = new System.Drawing.Point(2, 23);
            this.gridDoluluk.Name = "gridDoluluk";
            this.gridDoluluk.Ozet = null;
            this.gridDoluluk.RSource = null;
            this.gridDoluluk.Size = new System.Drawing.Size(416, 236);
            this.gridDoluluk.splitterItem1 = null;
            this.gridDoluluk.TabIndex = 1;
            // 
            // isleket1_grup2
            // 
            this.isleket1_grup2.Controls.Add(this.gridOda);
            this.isleket1_grup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.isleket1_grup2.Location = new System.Drawing.Point(422, 2);
            this.isleket1_grup2.Name = "isleket1_grup2";
            this.isleket1_grup2.Size = new System.Drawing.Size(340, 261);
            this.isleket1_grup2.TabIndex = 6;
            this.isleket1_grup2.Text = "Oda Durum Bilgisi (Gerçek Odalar)";
            // 
            // gridOda
            // 
            this.gridOda.AnaGridLayoutControl = null;
            this.gridOda.RenvivelListForm = null;
            this.gridOda.DblClickAction = null;
            this.gridOda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOda.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridOda.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridOda.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridOda.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridOda.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridOda.Glink = null;
            this.gridOda.GridTopluData = null;
            this.gridOda.LinkIGraph = null;
            this.gridOda.Location = new System.Drawing.Point(2, 23);
            this.gridOda.Name = "gridOda";
            this.gridOda.Ozet = null;
            this.gridOda.RSource = null;
            this.gridOda.Size = new System.Drawing.Size(336, 236);
            this.gridOda.splitterItem1 = null;
            this.gridOda.TabIndex = 1;
            // 
            // isleket1_grup3
            // 
            this.isleket1_grup3.Controls.Add(this.xtraTabControl2);
            this.isleket1_grup3.Dock = System.Windows.Forms.DockStyle.Right;
            this.isleket1_grup3.Location = new System.Drawing.Point(762, 2);
            this.isleket1_grup3.Name = "isleket1_grup3";
            this.isleket1_grup3.Size = new System.Drawing.Size(282, 261);
            this.isleket1_grup3.TabIndex = 5;
            this.isleket1_grup3.Text = "Son İşlemler ve Günsonu Gelir Dağılımı";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 23);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.Size = new System.Drawing.Size(278, 236);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridIslemler);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(276, 211);
            this.xtraTabPage1.Text = "İşlemler";
            // 
            // gridIslemler
            // 
            this.gridIslemler.AnaGridLayoutControl = null;
            this.gridIslemler.RenvivelListForm = null;
            this.gridIslemler.DblClickAction = null;
            this.gridIslemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIslemler.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridIslemler.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridIslemler.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridIslemler.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridIslemler.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridIslemler.Glink = null;
            this.gridIslemler.GridTopluData = null;
            this.gridIslemler.LinkIGraph = null;
            this.gridIslemler.Location = new System.Drawing.Point(0, 0);
            this.gridIslemler.Name = "gridIslemler";
            this.gridIslemler.Ozet = null;
            this.gridIslemler.RSource = null;
            this.gridIslemler.Size = new System.Drawing.Size(276, 211);
            this.gridIslemler.splitterItem1 = null;
            this.gridIslemler.TabIndex = 4;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridFiyat);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(276, 211);
            this.xtraTabPage2.Text = "Gelirler";
            // 
            // gridFiyat
            // 
            this.gridFiyat.AnaGridLayoutControl = null;
            this.gridFiyat.RenvivelListForm = null;
            this.gridFiyat.DblClickAction = null;
            this.gridFiyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFiyat.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridFiyat.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridFiyat.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridFiyat.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridFiyat.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridFiyat.Glink = null;
            this.gridFiyat.GridTopluData = null;
            this.gridFiyat.LinkIGraph = null;
            this.gridFiyat.Location = new System.Drawing.Point(0, 0);
            this.gridFiyat.Name = "gridFiyat";
            this.gridFiyat.Ozet = null;
            this.gridFiyat.RSource = null;
            this.gridFiyat.Size = new System.Drawing.Size(276, 211);
            this.gridFiyat.splitterItem1 = null;
            this.gridFiyat.TabIndex = 3;
            // 
            // isleket_filtre
            // 
            this.isleket_filtre.Controls.Add(this.velrevexLabel3);
            this.isleket_filtre.Controls.Add(this.popRef);
            this.isleket_filtre.Controls.Add(this.velrevexLabel2);
            this.isleket_filtre.Controls.Add(this.btnRefresh);
            this.isleket_filtre.Controls.Add(this.velrevexLabel1);
            this.isleket_filtre.Controls.Add(this.cmbHayali);
            this.isleket_filtre.Dock = System.Windows.Forms.DockStyle.Top;
            this.isleket_filtre.Location = new System.Drawing.Point(0, 0);
            this.isleket_filtre.Name = "isleket_filtre";
            this.isleket_filtre.Size = new System.Drawing.Size(1046, 60);
            this.isleket_filtre.TabIndex = 1;
            this.isleket_filtre.Text = "Filtre";
            // 
            // velrevexLabel3
            // 
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.velrevexLabel3.ForeColor = System.Drawing.Color.Red;
            this.velrevexLabel3.Location = new System.Drawing.Point(510, 33);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(230, 18);
            this.velrevexLabel3.TabIndex = 6;
            this.velrevexLabel3.Text = "Rapor Yükleniyor Lütfen Bekleyin..";
            // 
            // popRef
            // 
            this.popRef.DataSource = null;
            this.popRef.Location = new System.Drawing.Point(263, 30);
            this.popRef.Name = "popRef";
            this.popRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popRef.Properties.ShowPopupCloseButton = false;
            this.popRef.Size = new System.Drawing.Size(159, 20);
            this.popRef.TabIndex = 5;
            // 
            // velrevexLabel2
            // 
            this.velrevexLabel2.AutoSize = true;
            this.velrevexLabel2.Location = new System.Drawing.Point(199, 33);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new System.Drawing.Size(58, 13);
            this.velrevexLabel2.TabIndex = 4;
            this.velrevexLabel2.Text = "Referans :";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AlternateIslem = false;
            this.btnRefresh.ButonActionIzin = null;
            this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
            this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.btnRefresh.InterfaceId = 0;
            this.btnRefresh.layoutitem = null;
            this.btnRefresh.Location = new System.Drawing.Point(428, 30);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 20);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabloId = 0;
            this.btnRefresh.Text = "Yenile";
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(9, 33);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(78, 13);
            this.velrevexLabel1.TabIndex = 1;
            this.velrevexLabel1.Text = "Hayali Odalar :";
            // 
            // cmbHayali
            // 
            this.cmbHayali.EditValue = "Hariç";
            this.cmbHayali.Location = new System.Drawing.Point(93, 30);
            this.cmbHayali.Name = "cmbHayali";
            this.cmbHayali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHayali.Properties.Items.AddRange(new object[] {
            "Hariç",
            "Dahil"});
            this.cmbHayali.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHayali.Size = new System.Drawing.Size(100, 20);
            this.cmbHayali.TabIndex = 0;
            // 
            // isleket2_grup4
            // 
            this.isleket2_grup4.Dock = System.Windows.Forms.DockStyle.Right;
            this.isleket2_grup4.Location = new System.Drawing.Point(137, 2);
            this.isleket2_grup4.Name = "isleket2_grup4";
            this.isleket2_grup4.Size = new System.Drawing.Size(193, 261);
            this.isleket2_grup4.TabIndex = 4;
            this.isleket2_grup4.Text = "Pansiyon Dağılımı / Inhouse";
            // 
            // FrmHotelStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 818);
            this.Controls.Add(this.panelOrta);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmHotelStatus.IconOptions.Icon")));
            this.Name = "FrmHotelStatus";
            this.Text = "Hotel Status";
            this.Controls.SetChildIndex(this.panelOrta, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panelOrta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iskelet3)).EndInit();
            this.iskelet3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iskelet2)).EndInit();
            this.iskelet2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1)).EndInit();
            this.isleket1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.isleket1_grup1)).EndInit();
            this.isleket1_grup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDoluluk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1_grup2)).EndInit();
            this.isleket1_grup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket1_grup3)).EndInit();
            this.isleket1_grup3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIslemler)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket_filtre)).EndInit();
            this.isleket_filtre.ResumeLayout(false);
            this.isleket_filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHayali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isleket2_grup4)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelOrta;
        private DevExpress.XtraEditors.GroupControl iskelet3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabDetay;
        private DevExpress.XtraTab.XtraTabPage xtraTabAcenta;
        private DevExpress.XtraEditors.GroupControl iskelet2;
        private DevExpress.XtraEditors.GroupControl isleket2_grup1;
        private DevExpress.XtraEditors.GroupControl isleket2_grup2;
        private DevExpress.XtraEditors.GroupControl isleket2_grup3;
        private DevExpress.XtraEditors.GroupControl isleket1;
        private DevExpress.XtraEditors.GroupControl isleket1_grup1;
        private Velrevex.Base.Components.VelrevexGridControl gridDoluluk;
        private DevExpress.XtraEditors.GroupControl isleket1_grup2;
        private Velrevex.Base.Components.VelrevexGridControl gridOda;
        private DevExpress.XtraEditors.GroupControl isleket1_grup3;
        private DevExpress.XtraEditors.GroupControl isleket_filtre;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.VelrevexComboEdit cmbHayali;
        private Velrevex.Base.Components.VelrevexSimpleButton btnRefresh;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Velrevex.Base.Components.VelrevexGridControl gridIslemler;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Velrevex.Base.Components.VelrevexGridControl gridFiyat;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel2;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popRef;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel3;
        private DevExpress.XtraEditors.GroupControl isleket2_grup4;
    }
}
