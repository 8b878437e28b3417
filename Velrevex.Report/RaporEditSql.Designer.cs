using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Windows.Forms;


namespace Velrevex.Report
{
    partial class RaporEditSql
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelAna;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtSira;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chckSatirBazinda;
        private System.Windows.Forms.CheckBox chckGtoplam;
        private System.Windows.Forms.CheckBox chckGpanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRaporBaslik;
        private DevExpress.XtraEditors.MemoEdit richSql;
        private Velrevex.Base.Components.ComboBoxEditRenvivel cmbGridTipi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnKolonSil;
        private DevExpress.XtraEditors.LookUpEdit lookDizayn;
        private DevExpress.XtraEditors.SimpleButton btnDizaynSil;
        private DevExpress.XtraEditors.SimpleButton btnDizaynDuzenle;
        private DevExpress.XtraEditors.SimpleButton btnDizaynEkle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnKolon;
        private Panel panel6;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gdControlSql;
        private DevExpress.XtraGrid.Views.Grid.GridView gdViewSql;
        private XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gdControlRenk;
        private DevExpress.XtraGrid.Views.Grid.GridView gdViewRenk;
        private Panel panel7;
        private DevExpress.XtraEditors.SimpleButton btnRenkSil;
        private DevExpress.XtraEditors.SimpleButton btnRenkEkle;
        private Velrevex.Base.Components.VelrevexSimpleButton btnWhite;
        private CheckBox chckSutunGizle;
        private CheckBox chckSatirGizle;
        private CheckBox chckSutunTGizle;
        private CheckBox chckSatirTGizle;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaporEditSql));
            this.panelAna = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gdControlSql = new DevExpress.XtraGrid.GridControl();
            this.gdViewSql = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gdControlRenk = new DevExpress.XtraGrid.GridControl();
            this.gdViewRenk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnRenkSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnRenkEkle = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnWhite = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnKolonSil = new System.Windows.Forms.Button();
            this.lookDizayn = new DevExpress.XtraEditors.LookUpEdit();
            this.btnDizaynSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnDizaynDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDizaynEkle = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnKolon = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.richSql = new DevExpress.XtraEditors.MemoEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chckSutunGizle = new System.Windows.Forms.CheckBox();
            this.chckSatirGizle = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbGridTipi = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.txtSira = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chckSatirBazinda = new System.Windows.Forms.CheckBox();
            this.chckGtoplam = new System.Windows.Forms.CheckBox();
            this.chckGpanel = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRaporBaslik = new System.Windows.Forms.TextBox();
            this.chckSutunTGizle = new System.Windows.Forms.CheckBox();
            this.chckSatirTGizle = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panelAna.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdControlSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdViewSql)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdControlRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdViewRenk)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookDizayn.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richSql.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGridTipi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 331);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1171, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1165, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1165, 53);
            // 
            // panelAna
            // 
            this.panelAna.Controls.Add(this.panel6);
            this.panelAna.Controls.Add(this.panel5);
            this.panelAna.Controls.Add(this.panel4);
            this.panelAna.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAna.Location = new System.Drawing.Point(0, 414);
            this.panelAna.Name = "panelAna";
            this.panelAna.Size = new System.Drawing.Size(1171, 404);
            this.panelAna.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.xtraTabControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 57);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1171, 300);
            this.panel6.TabIndex = 28;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1171, 300);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gdControlSql);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1169, 275);
            this.xtraTabPage1.Text = "Kolonlar";
            // 
            // gdControlSql
            // 
            this.gdControlSql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdControlSql.Location = new System.Drawing.Point(0, 0);
            this.gdControlSql.MainView = this.gdViewSql;
            this.gdControlSql.Name = "gdControlSql";
            this.gdControlSql.Size = new System.Drawing.Size(1169, 275);
            this.gdControlSql.TabIndex = 2;
            this.gdControlSql.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdViewSql});
            // 
            // gdViewSql
            // 
            this.gdViewSql.GridControl = this.gdControlSql;
            this.gdViewSql.Name = "gdViewSql";
            this.gdViewSql.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gdControlRenk);
            this.xtraTabPage2.Controls.Add(this.panel7);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1169, 275);
            this.xtraTabPage2.Text = "Renklendirme";
            // 
            // gdControlRenk
            // 
            this.gdControlRenk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdControlRenk.Location = new System.Drawing.Point(0, 31);
            this.gdControlRenk.MainView = this.gdViewRenk;
            this.gdControlRenk.Name = "gdControlRenk";
            this.gdControlRenk.Size = new System.Drawing.Size(1169, 244);
            this.gdControlRenk.TabIndex = 4;
            this.gdControlRenk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdViewRenk});
            // 
            // gdViewRenk
            // 
            this.gdViewRenk.GridControl = this.gdControlRenk;
            this.gdViewRenk.Name = "gdViewRenk";
            this.gdViewRenk.OptionsView.ShowGroupPanel = false;
            this.gdViewRenk.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gdViewRenk_CustomRowCellEdit);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnRenkSil);
            this.panel7.Controls.Add(this.btnRenkEkle);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1169, 31);
            this.panel7.TabIndex = 0;
            // 
            // btnRenkSil
            // 
            this.btnRenkSil.Location = new System.Drawing.Point(60, 5);
            this.btnRenkSil.Name = "btnRenkSil";
            this.btnRenkSil.Size = new System.Drawing.Size(48, 20);
            this.btnRenkSil.TabIndex = 33;
            this.btnRenkSil.Text = "Sil";
            // 
            // btnRenkEkle
            // 
            this.btnRenkEkle.Location = new System.Drawing.Point(5, 5);
            this.btnRenkEkle.Name = "btnRenkEkle";
            this.btnRenkEkle.Size = new System.Drawing.Size(48, 20);
            this.btnRenkEkle.TabIndex = 31;
            this.btnRenkEkle.Text = "Ekle";
            this.btnRenkEkle.Click += new System.EventHandler(this.btnRenkEkle_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnKaydet);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 357);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1171, 47);
            this.panel5.TabIndex = 27;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKaydet.Location = new System.Drawing.Point(6, 6);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(204, 34);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Rapor Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnWhite);
            this.panel4.Controls.Add(this.btnKolonSil);
            this.panel4.Controls.Add(this.lookDizayn);
            this.panel4.Controls.Add(this.btnDizaynSil);
            this.panel4.Controls.Add(this.btnDizaynDuzenle);
            this.panel4.Controls.Add(this.btnDizaynEkle);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.btnKolon);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1171, 57);
            this.panel4.TabIndex = 26;
            // 
            // btnWhite
            // 
            this.btnWhite.AlternateIslem = false;
            this.btnWhite.ButonActionIzin = null;
            this.btnWhite.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWhite.ImageOptions.Image")));
            this.btnWhite.InterfaceId = 0;
            this.btnWhite.layoutitem = null;
            this.btnWhite.Location = new System.Drawing.Point(455, 20);
            this.btnWhite.Name = "btnWhite";
            this.btnWhite.Size = new System.Drawing.Size(133, 20);
            this.btnWhite.TabIndex = 33;
            this.btnWhite.TabloId = 0;
            this.btnWhite.Text = "White Page Dizayn";
            this.btnWhite.Click += new System.EventHandler(this.btnWhitePageAc_Click);
            // 
            // btnKolonSil
            // 
            this.btnKolonSil.Image = ((System.Drawing.Image)(resources.GetObject("btnKolonSil.Image")));
            this.btnKolonSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKolonSil.Location = new System.Drawing.Point(981, 12);
            this.btnKolonSil.Name = "btnKolonSil";
            this.btnKolonSil.Size = new System.Drawing.Size(178, 34);
            this.btnKolonSil.TabIndex = 32;
            this.btnKolonSil.Text = "Tüm Kolonlarını Sil";
            this.btnKolonSil.UseVisualStyleBackColor = true;
            this.btnKolonSil.Click += new System.EventHandler(this.btnKolonSil_Click);
            // 
            // lookDizayn
            // 
            this.lookDizayn.Location = new System.Drawing.Point(79, 20);
            this.lookDizayn.Name = "lookDizayn";
            this.lookDizayn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookDizayn.Size = new System.Drawing.Size(208, 20);
            this.lookDizayn.TabIndex = 31;
            this.lookDizayn.EditValueChanged += new System.EventHandler(this.lookDizayn_EditValueChanged);
            // 
            // btnDizaynSil
            // 
            this.btnDizaynSil.Location = new System.Drawing.Point(401, 20);
            this.btnDizaynSil.Name = "btnDizaynSil";
            this.btnDizaynSil.Size = new System.Drawing.Size(48, 20);
            this.btnDizaynSil.TabIndex = 30;
            this.btnDizaynSil.Text = "Sil";
            this.btnDizaynSil.Click += new System.EventHandler(this.btnDizaynSil_Click);
            // 
            // btnDizaynDuzenle
            // 
            this.btnDizaynDuzenle.Location = new System.Drawing.Point(347, 20);
            this.btnDizaynDuzenle.Name = "btnDizaynDuzenle";
            this.btnDizaynDuzenle.Size = new System.Drawing.Size(48, 20);
            this.btnDizaynDuzenle.TabIndex = 29;
            this.btnDizaynDuzenle.Text = "Düzenle";
            this.btnDizaynDuzenle.Click += new System.EventHandler(this.btnDizaynDuzenle_Click);
            // 
            // btnDizaynEkle
            // 
            this.btnDizaynEkle.Location = new System.Drawing.Point(293, 20);
            this.btnDizaynEkle.Name = "btnDizaynEkle";
            this.btnDizaynEkle.Size = new System.Drawing.Size(48, 20);
            this.btnDizaynEkle.TabIndex = 28;
            this.btnDizaynEkle.Text = "Ekle";
            this.btnDizaynEkle.Click += new System.EventHandler(this.btnDizaynEkle_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Dizayn Adı :";
            // 
            // btnKolon
            // 
            this.btnKolon.Image = ((System.Drawing.Image)(resources.GetObject("btnKolon.Image")));
            this.btnKolon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKolon.Location = new System.Drawing.Point(797, 12);
            this.btnKolon.Name = "btnKolon";
            this.btnKolon.Size = new System.Drawing.Size(178, 34);
            this.btnKolon.TabIndex = 26;
            this.btnKolon.Text = "Tüm Kolonları Aç";
            this.btnKolon.UseVisualStyleBackColor = true;
            this.btnKolon.Click += new System.EventHandler(this.btnKolon_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.richSql);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1171, 268);
            this.panel2.TabIndex = 2;
            // 
            // richSql
            // 
            this.richSql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richSql.Location = new System.Drawing.Point(0, 0);
            this.richSql.Name = "richSql";
            this.richSql.Size = new System.Drawing.Size(1171, 268);
            this.richSql.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chckSutunTGizle);
            this.panel3.Controls.Add(this.chckSatirTGizle);
            this.panel3.Controls.Add(this.chckSutunGizle);
            this.panel3.Controls.Add(this.chckSatirGizle);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbGridTipi);
            this.panel3.Controls.Add(this.txtSira);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chckSatirBazinda);
            this.panel3.Controls.Add(this.chckGtoplam);
            this.panel3.Controls.Add(this.chckGpanel);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtRaporBaslik);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1171, 146);
            this.panel3.TabIndex = 1;
            // 
            // chckSutunGizle
            // 
            this.chckSutunGizle.AutoSize = true;
            this.chckSutunGizle.Location = new System.Drawing.Point(797, 33);
            this.chckSutunGizle.Name = "chckSutunGizle";
            this.chckSutunGizle.Size = new System.Drawing.Size(168, 17);
            this.chckSutunGizle.TabIndex = 22;
            this.chckSutunGizle.Text = "Pivot Sutun Grand Total Gizle ";
            this.chckSutunGizle.UseVisualStyleBackColor = true;
            // 
            // chckSatirGizle
            // 
            this.chckSatirGizle.AutoSize = true;
            this.chckSatirGizle.Location = new System.Drawing.Point(797, 16);
            this.chckSatirGizle.Name = "chckSatirGizle";
            this.chckSatirGizle.Size = new System.Drawing.Size(162, 17);
            this.chckSatirGizle.TabIndex = 21;
            this.chckSatirGizle.Text = "Pivot Satır Grand Total Gizle ";
            this.chckSatirGizle.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Rapor Aracı : ";
            // 
            // cmbGridTipi
            // 
            this.cmbGridTipi.Location = new System.Drawing.Point(106, 68);
            this.cmbGridTipi.Name = "cmbGridTipi";
            this.cmbGridTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGridTipi.Size = new System.Drawing.Size(128, 20);
            this.cmbGridTipi.TabIndex = 19;
            this.cmbGridTipi.SelectedIndexChanged += new System.EventHandler(this.cmbGridTipi_SelectedIndexChanged);
            // 
            // txtSira
            // 
            this.txtSira.Location = new System.Drawing.Point(106, 16);
            this.txtSira.Name = "txtSira";
            this.txtSira.Size = new System.Drawing.Size(28, 21);
            this.txtSira.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Rapor Sira :";
            // 
            // chckSatirBazinda
            // 
            this.chckSatirBazinda.AutoSize = true;
            this.chckSatirBazinda.Location = new System.Drawing.Point(608, 50);
            this.chckSatirBazinda.Name = "chckSatirBazinda";
            this.chckSatirBazinda.Size = new System.Drawing.Size(168, 17);
            this.chckSatirBazinda.TabIndex = 4;
            this.chckSatirBazinda.Text = "Gruplama Satir Bazında Yerleş";
            this.chckSatirBazinda.UseVisualStyleBackColor = true;
            // 
            // chckGtoplam
            // 
            this.chckGtoplam.AutoSize = true;
            this.chckGtoplam.Location = new System.Drawing.Point(608, 33);
            this.chckGtoplam.Name = "chckGtoplam";
            this.chckGtoplam.Size = new System.Drawing.Size(143, 17);
            this.chckGtoplam.TabIndex = 3;
            this.chckGtoplam.Text = "Gruplama Alt Toplam Ver";
            this.chckGtoplam.UseVisualStyleBackColor = true;
            // 
            // chckGpanel
            // 
            this.chckGpanel.AutoSize = true;
            this.chckGpanel.Location = new System.Drawing.Point(608, 16);
            this.chckGpanel.Name = "chckGpanel";
            this.chckGpanel.Size = new System.Drawing.Size(144, 17);
            this.chckGpanel.TabIndex = 2;
            this.chckGpanel.Text = "Gruplama Ust Panel Aktif";
            this.chckGpanel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Sql Rapor Başlık :";
            // 
            // txtRaporBaslik
            // 
            this.txtRaporBaslik.Location = new System.Drawing.Point(106, 41);
            this.txtRaporBaslik.Name = "txtRaporBaslik";
            this.txtRaporBaslik.Size = new System.Drawing.Size(369, 21);
            this.txtRaporBaslik.TabIndex = 1;
            // 
            // chckSutunTGizle
            // 
            this.chckSutunTGizle.AutoSize = true;
            this.chckSutunTGizle.Location = new System.Drawing.Point(797, 67);
            this.chckSutunTGizle.Name = "chckSutunTGizle";
            this.chckSutunTGizle.Size = new System.Drawing.Size(146, 17);
            this.chckSutunTGizle.TabIndex = 24;
            this.chckSutunTGizle.Text = "Pivot Sutun Toplam Gizle ";
            this.chckSutunTGizle.UseVisualStyleBackColor = true;
            // 
            // chckSatirTGizle
            // 
            this.chckSatirTGizle.AutoSize = true;
            this.chckSatirTGizle.Location = new System.Drawing.Point(797, 50);
            this.chckSatirTGizle.Name = "chckSatirTGizle";
            this.chckSatirTGizle.Size = new System.Drawing.Size(140, 17);
            this.chckSatirTGizle.TabIndex = 23;
            this.chckSatirTGizle.Text = "Pivot Satır Toplam Gizle ";
            this.chckSatirTGizle.UseVisualStyleBackColor = true;
            // 
            // RaporEditSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 818);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelAna);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RaporEditSql.IconOptions.Icon")));
            this.Name = "RaporEditSql";
            this.Text = "Rapor Sql Ekle/Düzenle";
            this.Load += new System.EventHandler(this.RaporEditSql_Load);
            this.Controls.SetChildIndex(this.panelAna, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panelAna.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdControlSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdViewSql)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdControlRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdViewRenk)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookDizayn.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.richSql.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGridTipi.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
