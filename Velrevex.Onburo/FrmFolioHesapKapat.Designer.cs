namespace Velrevex.Onburo
{
    partial class FrmFolioHesapKapat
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFolioHesapKapat));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.grpUst = new DevExpress.XtraEditors.GroupControl();
            this.txtCout = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtCin = new Velrevex.Base.Components.TextEditRenvivel();
            this.lblCout = new DevExpress.XtraEditors.LabelControl();
            this.lblCin = new DevExpress.XtraEditors.LabelControl();
            this.txtKur = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtDoviz = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOdeme = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtPansiyon = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtSoyad = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtAd = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtOda = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtRezNo = new Velrevex.Base.Components.TextEditRenvivel();
            this.lblFolio = new DevExpress.XtraEditors.LabelControl();
            this.lblOda = new DevExpress.XtraEditors.LabelControl();
            this.lblOdeme = new DevExpress.XtraEditors.LabelControl();
            this.lblPansiyon = new DevExpress.XtraEditors.LabelControl();
            this.lblSoyad = new DevExpress.XtraEditors.LabelControl();
            this.lblAd = new DevExpress.XtraEditors.LabelControl();
            this.grpAlt = new DevExpress.XtraEditors.GroupControl();
            this.grpAltSol = new DevExpress.XtraEditors.GroupControl();
            this.gridTahsilat = new DevExpress.XtraGrid.GridControl();
            this.gviewTahsilat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpAltSag = new DevExpress.XtraEditors.GroupControl();
            this.btnHesapKapat = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.lblBakiye = new Velrevex.Base.Components.VelrevexLabel();
            this.lblBakiyeBaslik = new Velrevex.Base.Components.VelrevexLabel();
            this.grpOrta = new DevExpress.XtraEditors.GroupControl();
            this.grpOrtaSOl = new DevExpress.XtraEditors.GroupControl();
            this.gridHareketler = new DevExpress.XtraGrid.GridControl();
            this.gviewHareketler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpOrtaSag = new DevExpress.XtraEditors.GroupControl();
            this.gridBakiye = new DevExpress.XtraGrid.GridControl();
            this.gviewBakiye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookBanka = new Velrevex.Base.Components.LookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUst)).BeginInit();
            this.grpUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPansiyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRezNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAlt)).BeginInit();
            this.grpAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAltSol)).BeginInit();
            this.grpAltSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAltSag)).BeginInit();
            this.grpAltSag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrta)).BeginInit();
            this.grpOrta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrtaSOl)).BeginInit();
            this.grpOrtaSOl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrtaSag)).BeginInit();
            this.grpOrtaSag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookBanka.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 535);
            this.pcNavigation.Size = new System.Drawing.Size(1020, 62);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1016, 58);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 597);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 32);
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Size = new System.Drawing.Size(1020, 32);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1014, 2);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1014, 2);
            // 
            // grpUst
            // 
            this.grpUst.Controls.Add(this.txtCout);
            this.grpUst.Controls.Add(this.txtCin);
            this.grpUst.Controls.Add(this.lblCout);
            this.grpUst.Controls.Add(this.lblCin);
            this.grpUst.Controls.Add(this.txtKur);
            this.grpUst.Controls.Add(this.txtDoviz);
            this.grpUst.Controls.Add(this.labelControl2);
            this.grpUst.Controls.Add(this.labelControl1);
            this.grpUst.Controls.Add(this.txtOdeme);
            this.grpUst.Controls.Add(this.txtPansiyon);
            this.grpUst.Controls.Add(this.txtSoyad);
            this.grpUst.Controls.Add(this.txtAd);
            this.grpUst.Controls.Add(this.txtOda);
            this.grpUst.Controls.Add(this.txtRezNo);
            this.grpUst.Controls.Add(this.lblFolio);
            this.grpUst.Controls.Add(this.lblOda);
            this.grpUst.Controls.Add(this.lblOdeme);
            this.grpUst.Controls.Add(this.lblPansiyon);
            this.grpUst.Controls.Add(this.lblSoyad);
            this.grpUst.Controls.Add(this.lblAd);
            this.grpUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpUst.Location = new System.Drawing.Point(0, 0);
            this.grpUst.Name = "grpUst";
            this.grpUst.Size = new System.Drawing.Size(1020, 85);
            this.grpUst.TabIndex = 3;
            this.grpUst.Text = "Folio Bilgileri";
            // 
            // txtCout
            // 
            this.txtCout.Location = new System.Drawing.Point(401, 55);
            this.txtCout.Name = "txtCout";
            this.txtCout.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCout.Properties.Appearance.Options.UseBackColor = true;
            this.txtCout.Properties.ReadOnly = true;
            this.txtCout.Size = new System.Drawing.Size(100, 20);
            this.txtCout.TabIndex = 70;
            // 
            // txtCin
            // 
            this.txtCin.Location = new System.Drawing.Point(401, 30);
            this.txtCin.Name = "txtCin";
            this.txtCin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCin.Properties.Appearance.Options.UseBackColor = true;
            this.txtCin.Properties.ReadOnly = true;
            this.txtCin.Size = new System.Drawing.Size(100, 20);
            this.txtCin.TabIndex = 68;
            // 
            // lblCout
            // 
            this.lblCout.Location = new System.Drawing.Point(334, 56);
            this.lblCout.Name = "lblCout";
            this.lblCout.Size = new System.Drawing.Size(63, 13);
            this.lblCout.TabIndex = 71;
            this.lblCout.Text = "C/Out Tarih :";
            // 
            // lblCin
            // 
            this.lblCin.Location = new System.Drawing.Point(342, 34);
            this.lblCin.Name = "lblCin";
            this.lblCin.Size = new System.Drawing.Size(55, 13);
            this.lblCin.TabIndex = 69;
            this.lblCin.Text = "C/In Tarih :";
            // 
            // txtKur
            // 
            this.txtKur.Location = new System.Drawing.Point(734, 55);
            this.txtKur.Name = "txtKur";
            this.txtKur.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKur.Properties.Appearance.Options.UseBackColor = true;
            this.txtKur.Properties.ReadOnly = true;
            this.txtKur.Size = new System.Drawing.Size(100, 20);
            this.txtKur.TabIndex = 67;
            // 
            // txtDoviz
            // 
            this.txtDoviz.Location = new System.Drawing.Point(734, 30);
            this.txtDoviz.Name = "txtDoviz";
            this.txtDoviz.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDoviz.Properties.Appearance.Options.UseBackColor = true;
            this.txtDoviz.Properties.ReadOnly = true;
            this.txtDoviz.Size = new System.Drawing.Size(100, 20);
            this.txtDoviz.TabIndex = 66;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(706, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "Kur :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(696, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 64;
            this.labelControl1.Text = "Doviz :";
            // 
            // txtOdeme
            // 
            this.txtOdeme.Location = new System.Drawing.Point(578, 55);
            this.txtOdeme.Name = "txtOdeme";
            this.txtOdeme.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOdeme.Properties.Appearance.Options.UseBackColor = true;
            this.txtOdeme.Properties.ReadOnly = true;
            this.txtOdeme.Size = new System.Drawing.Size(100, 20);
            this.txtOdeme.TabIndex = 63;
            // 
            // txtPansiyon
            // 
            this.txtPansiyon.Location = new System.Drawing.Point(578, 30);
            this.txtPansiyon.Name = "txtPansiyon";
            this.txtPansiyon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPansiyon.Properties.Appearance.Options.UseBackColor = true;
            this.txtPansiyon.Properties.ReadOnly = true;
            this.txtPansiyon.Size = new System.Drawing.Size(100, 20);
            this.txtPansiyon.TabIndex = 60;
            // 
            // txtSoyad
            // 
            this.txtSoyad.Location = new System.Drawing.Point(219, 55);
            this.txtSoyad.Name = "txtSoyad";
            this.txtSoyad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSoyad.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoyad.Properties.ReadOnly = true;
            this.txtSoyad.Size = new System.Drawing.Size(100, 20);
            this.txtSoyad.TabIndex = 57;
            // 
            // txtAd
            // 
            this.txtAd.Location = new System.Drawing.Point(219, 30);
            this.txtAd.Name = "txtAd";
            this.txtAd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAd.Properties.Appearance.Options.UseBackColor = true;
            this.txtAd.Properties.ReadOnly = true;
            this.txtAd.Size = new System.Drawing.Size(100, 20);
            this.txtAd.TabIndex = 56;
            // 
            // txtOda
            // 
            this.txtOda.Location = new System.Drawing.Point(66, 55);
            this.txtOda.Name = "txtOda";
            this.txtOda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOda.Properties.Appearance.Options.UseBackColor = true;
            this.txtOda.Properties.ReadOnly = true;
            this.txtOda.Size = new System.Drawing.Size(100, 20);
            this.txtOda.TabIndex = 54;
            // 
            // txtRezNo
            // 
            this.txtRezNo.Location = new System.Drawing.Point(66, 30);
            this.txtRezNo.Name = "txtRezNo";
            this.txtRezNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRezNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtRezNo.Properties.ReadOnly = true;
            this.txtRezNo.Size = new System.Drawing.Size(100, 20);
            this.txtRezNo.TabIndex = 52;
            // 
            // lblFolio
            // 
            this.lblFolio.Location = new System.Drawing.Point(20, 34);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(41, 13);
            this.lblFolio.TabIndex = 62;
            this.lblFolio.Text = "Rez No :";
            // 
            // lblOda
            // 
            this.lblOda.Location = new System.Drawing.Point(34, 56);
            this.lblOda.Name = "lblOda";
            this.lblOda.Size = new System.Drawing.Size(27, 13);
            this.lblOda.TabIndex = 61;
            this.lblOda.Text = "Oda :";
            // 
            // lblOdeme
            // 
            this.lblOdeme.Location = new System.Drawing.Point(532, 56);
            this.lblOdeme.Name = "lblOdeme";
            this.lblOdeme.Size = new System.Drawing.Size(41, 13);
            this.lblOdeme.TabIndex = 59;
            this.lblOdeme.Text = "Ödeme :";
            // 
            // lblPansiyon
            // 
            this.lblPansiyon.Location = new System.Drawing.Point(523, 34);
            this.lblPansiyon.Name = "lblPansiyon";
            this.lblPansiyon.Size = new System.Drawing.Size(50, 13);
            this.lblPansiyon.TabIndex = 58;
            this.lblPansiyon.Text = "Pansiyon :";
            // 
            // lblSoyad
            // 
            this.lblSoyad.Location = new System.Drawing.Point(177, 56);
            this.lblSoyad.Name = "lblSoyad";
            this.lblSoyad.Size = new System.Drawing.Size(37, 13);
            this.lblSoyad.TabIndex = 55;
            this.lblSoyad.Text = "Soyad :";
            // 
            // lblAd
            // 
            this.lblAd.Location = new System.Drawing.Point(194, 34);
            this.lblAd.Name = "lblAd";
            this.lblAd.Size = new System.Drawing.Size(20, 13);
            this.lblAd.TabIndex = 53;
            this.lblAd.Text = "Ad :";
            // 
            // grpAlt
            // 
            this.grpAlt.Controls.Add(this.grpAltSol);
            this.grpAlt.Controls.Add(this.grpAltSag);
            this.grpAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAlt.Location = new System.Drawing.Point(0, 293);
            this.grpAlt.Name = "grpAlt";
            this.grpAlt.ShowCaption = false;
            this.grpAlt.Size = new System.Drawing.Size(1020, 242);
            this.grpAlt.TabIndex = 4;
            this.grpAlt.Text = "groupControl1";
            // 
            // grpAltSol
            // 
            this.grpAltSol.Controls.Add(this.gridTahsilat);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.grpAltSol.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Tahsilat İşle", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Tahsilat Sil", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1)});
            this.grpAltSol.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.grpAltSol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAltSol.Location = new System.Drawing.Point(2, 2);
            this.grpAltSol.Name = "grpAltSol";
            this.grpAltSol.Size = new System.Drawing.Size(734, 238);
            this.grpAltSol.TabIndex = 1;
            this.grpAltSol.Text = "Tahsilatlar";
            // 
            // gridTahsilat
            // 
            this.gridTahsilat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTahsilat.Location = new System.Drawing.Point(2, 23);
            this.gridTahsilat.MainView = this.gviewTahsilat;
            this.gridTahsilat.Name = "gridTahsilat";
            this.gridTahsilat.Size = new System.Drawing.Size(730, 213);
            this.gridTahsilat.TabIndex = 2;
            this.gridTahsilat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewTahsilat});
            // 
            // gviewTahsilat
            // 
            this.gviewTahsilat.GridControl = this.gridTahsilat;
            this.gviewTahsilat.Name = "gviewTahsilat";
            this.gviewTahsilat.OptionsView.ShowGroupPanel = false;
            // 
            // grpAltSag
            // 
            this.grpAltSag.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpAltSag.CaptionImageOptions.Image")));
            this.grpAltSag.Controls.Add(this.btnHesapKapat);
            this.grpAltSag.Controls.Add(this.lblBakiye);
            this.grpAltSag.Controls.Add(this.lblBakiyeBaslik);
            this.grpAltSag.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpAltSag.Location = new System.Drawing.Point(736, 2);
            this.grpAltSag.Name = "grpAltSag";
            this.grpAltSag.Size = new System.Drawing.Size(282, 238);
            this.grpAltSag.TabIndex = 0;
            this.grpAltSag.Text = "Hesap Kapat";
            // 
            // btnHesapKapat
            // 
            this.btnHesapKapat.AlternateIslem = false;
            this.btnHesapKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHesapKapat.Appearance.Options.UseFont = true;
            this.btnHesapKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHesapKapat.ImageOptions.Image")));
            this.btnHesapKapat.InterfaceId = 0;
            this.btnHesapKapat.Location = new System.Drawing.Point(23, 193);
            this.btnHesapKapat.Name = "btnHesapKapat";
            this.btnHesapKapat.Size = new System.Drawing.Size(245, 40);
            this.btnHesapKapat.TabIndex = 2;
            this.btnHesapKapat.TabloId = 0;
            this.btnHesapKapat.Text = "Hesap Kapat";
            // 
            // lblBakiye
            // 
            this.lblBakiye.AutoSize = true;
            this.lblBakiye.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblBakiye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBakiye.Location = new System.Drawing.Point(147, 38);
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Size = new System.Drawing.Size(72, 23);
            this.lblBakiye.TabIndex = 1;
            this.lblBakiye.Text = "0.00 TL";
            // 
            // lblBakiyeBaslik
            // 
            this.lblBakiyeBaslik.AutoSize = true;
            this.lblBakiyeBaslik.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblBakiyeBaslik.Location = new System.Drawing.Point(19, 38);
            this.lblBakiyeBaslik.Name = "lblBakiyeBaslik";
            this.lblBakiyeBaslik.Size = new System.Drawing.Size(122, 23);
            this.lblBakiyeBaslik.TabIndex = 0;
            this.lblBakiyeBaslik.Text = "Kalan Bakiye:";
            // 
            // grpOrta
            // 
            this.grpOrta.Controls.Add(this.grpOrtaSOl);
            this.grpOrta.Controls.Add(this.grpOrtaSag);
            this.grpOrta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOrta.Location = new System.Drawing.Point(0, 85);
            this.grpOrta.Name = "grpOrta";
            this.grpOrta.ShowCaption = false;
            this.grpOrta.Size = new System.Drawing.Size(1020, 208);
            this.grpOrta.TabIndex = 7;
            this.grpOrta.Text = "orta";
            // 
            // grpOrtaSOl
            // 
            this.grpOrtaSOl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpOrtaSOl.CaptionImageOptions.Image")));
            this.grpOrtaSOl.Controls.Add(this.gridHareketler);
            this.grpOrtaSOl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOrtaSOl.Location = new System.Drawing.Point(2, 2);
            this.grpOrtaSOl.Name = "grpOrtaSOl";
            this.grpOrtaSOl.Size = new System.Drawing.Size(734, 204);
            this.grpOrtaSOl.TabIndex = 1;
            this.grpOrtaSOl.Text = "Hareketler";
            // 
            // gridHareketler
            // 
            this.gridHareketler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHareketler.Location = new System.Drawing.Point(2, 23);
            this.gridHareketler.MainView = this.gviewHareketler;
            this.gridHareketler.Name = "gridHareketler";
            this.gridHareketler.Size = new System.Drawing.Size(730, 179);
            this.gridHareketler.TabIndex = 0;
            this.gridHareketler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewHareketler});
            // 
            // gviewHareketler
            // 
            this.gviewHareketler.GridControl = this.gridHareketler;
            this.gviewHareketler.Name = "gviewHareketler";
            this.gviewHareketler.OptionsView.ShowGroupPanel = false;
            // 
            // grpOrtaSag
            // 
            this.grpOrtaSag.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpOrtaSag.CaptionImageOptions.Image")));
            this.grpOrtaSag.Controls.Add(this.gridBakiye);
            this.grpOrtaSag.Controls.Add(this.lookBanka);
            this.grpOrtaSag.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpOrtaSag.Location = new System.Drawing.Point(736, 2);
            this.grpOrtaSag.Name = "grpOrtaSag";
            this.grpOrtaSag.Size = new System.Drawing.Size(282, 204);
            this.grpOrtaSag.TabIndex = 0;
            this.grpOrtaSag.Text = "Bakiye";
            // 
            // gridBakiye
            // 
            this.gridBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBakiye.Location = new System.Drawing.Point(2, 43);
            this.gridBakiye.MainView = this.gviewBakiye;
            this.gridBakiye.Name = "gridBakiye";
            this.gridBakiye.Size = new System.Drawing.Size(278, 159);
            this.gridBakiye.TabIndex = 76;
            this.gridBakiye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewBakiye});
            // 
            // gviewBakiye
            // 
            this.gviewBakiye.GridControl = this.gridBakiye;
            this.gviewBakiye.Name = "gviewBakiye";
            this.gviewBakiye.OptionsView.ShowGroupPanel = false;
            // 
            // lookBanka
            // 
            this.lookBanka.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookBanka.EnterMoveNextControl = true;
            this.lookBanka.Location = new System.Drawing.Point(2, 23);
            this.lookBanka.Name = "lookBanka";
            this.lookBanka.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookBanka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lookBanka.Properties.Appearance.Options.UseFont = true;
            this.lookBanka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookBanka.Properties.NullText = "[Seçiniz...]";
            this.lookBanka.Size = new System.Drawing.Size(278, 20);
            this.lookBanka.TabIndex = 75;
            // 
            // FrmFolioHesapKapat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 629);
            this.Controls.Add(this.grpOrta);
            this.Controls.Add(this.grpAlt);
            this.Controls.Add(this.grpUst);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFolioHesapKapat.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmFolioHesapKapat";
            this.Text = "Folio Hesap Kapatma";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.grpUst, 0);
            this.Controls.SetChildIndex(this.grpAlt, 0);
            this.Controls.SetChildIndex(this.grpOrta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUst)).EndInit();
            this.grpUst.ResumeLayout(false);
            this.grpUst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPansiyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRezNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAlt)).EndInit();
            this.grpAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAltSol)).EndInit();
            this.grpAltSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAltSag)).EndInit();
            this.grpAltSag.ResumeLayout(false);
            this.grpAltSag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrta)).EndInit();
            this.grpOrta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOrtaSOl)).EndInit();
            this.grpOrtaSOl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrtaSag)).EndInit();
            this.grpOrtaSag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookBanka.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpUst;
        private DevExpress.XtraEditors.GroupControl grpAlt;
        private DevExpress.XtraEditors.GroupControl grpAltSol;
        private DevExpress.XtraEditors.GroupControl grpAltSag;
        private DevExpress.XtraEditors.GroupControl grpOrta;
        private DevExpress.XtraEditors.GroupControl grpOrtaSOl;
        private DevExpress.XtraGrid.GridControl gridHareketler;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewHareketler;
        private DevExpress.XtraEditors.GroupControl grpOrtaSag;
        private DevExpress.XtraGrid.GridControl gridTahsilat;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewTahsilat;
        private Velrevex.Base.Components.VelrevexSimpleButton btnHesapKapat;
        private Velrevex.Base.Components.VelrevexLabel lblBakiye;
        private Velrevex.Base.Components.VelrevexLabel lblBakiyeBaslik;
        private Velrevex.Base.Components.TextEditRenvivel txtOdeme;
        private Velrevex.Base.Components.TextEditRenvivel txtPansiyon;
        private Velrevex.Base.Components.TextEditRenvivel txtSoyad;
        private Velrevex.Base.Components.TextEditRenvivel txtAd;
        private Velrevex.Base.Components.TextEditRenvivel txtOda;
        private Velrevex.Base.Components.TextEditRenvivel txtRezNo;
        private DevExpress.XtraEditors.LabelControl lblFolio;
        private DevExpress.XtraEditors.LabelControl lblOda;
        private DevExpress.XtraEditors.LabelControl lblOdeme;
        private DevExpress.XtraEditors.LabelControl lblPansiyon;
        private DevExpress.XtraEditors.LabelControl lblSoyad;
        private DevExpress.XtraEditors.LabelControl lblAd;
        private Velrevex.Base.Components.TextEditRenvivel txtKur;
        private Velrevex.Base.Components.TextEditRenvivel txtDoviz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Velrevex.Base.Components.TextEditRenvivel txtCout;
        private Velrevex.Base.Components.TextEditRenvivel txtCin;
        private DevExpress.XtraEditors.LabelControl lblCout;
        private DevExpress.XtraEditors.LabelControl lblCin;
        private Velrevex.Base.Components.LookUpEditRenvivel lookBanka;
        private DevExpress.XtraGrid.GridControl gridBakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewBakiye;
    }
}
