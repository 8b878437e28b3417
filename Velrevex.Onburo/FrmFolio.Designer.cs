using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    partial class FrmFolio
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
         void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFolio));
            this.PanelRezbilgi = new System.Windows.Forms.Panel();
            this.TabRez = new DevExpress.XtraTab.XtraTabControl();
            this.TpageBilgi = new DevExpress.XtraTab.XtraTabPage();
            this.txtKvDurum = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtKisi = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtGunTL = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGunDoviz = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTopTL = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtTopDoviz = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtGece = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDurumu = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKur = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtDoviz = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtfiyatkonum = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtodakonum = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtOdeme = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtPansiyon = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtVoucher = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtAcenta = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtSoyad = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtAd = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtCout = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtCin = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtOda = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtFolio = new Velrevex.Base.Components.TextEditRenvivel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblFolio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblOda = new DevExpress.XtraEditors.LabelControl();
            this.lblOdeme = new DevExpress.XtraEditors.LabelControl();
            this.lblPansiyon = new DevExpress.XtraEditors.LabelControl();
            this.lblVoucher = new DevExpress.XtraEditors.LabelControl();
            this.lblAcenta = new DevExpress.XtraEditors.LabelControl();
            this.lblCout = new DevExpress.XtraEditors.LabelControl();
            this.lblCin = new DevExpress.XtraEditors.LabelControl();
            this.lblSoyad = new DevExpress.XtraEditors.LabelControl();
            this.lblAd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.PanelRezbilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabRez)).BeginInit();
            this.TabRez.SuspendLayout();
            this.TpageBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKvDurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunTL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopTL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfiyatkonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtodakonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPansiyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 517);
            this.pcNavigation.Size = new System.Drawing.Size(1320, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1316, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 548);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1320, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1314, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1314, 53);
            // 
            // PanelRezbilgi
            // 
            this.PanelRezbilgi.Controls.Add(this.TabRez);
            this.PanelRezbilgi.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelRezbilgi.Location = new System.Drawing.Point(0, 0);
            this.PanelRezbilgi.Name = "PanelRezbilgi";
            this.PanelRezbilgi.Size = new System.Drawing.Size(1320, 148);
            this.PanelRezbilgi.TabIndex = 15;
            // 
            // TabRez
            // 
            this.TabRez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabRez.Location = new System.Drawing.Point(0, 0);
            this.TabRez.Name = "TabRez";
            this.TabRez.SelectedTabPage = this.TpageBilgi;
            this.TabRez.Size = new System.Drawing.Size(1320, 148);
            this.TabRez.TabIndex = 16;
            this.TabRez.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TpageBilgi});
            // 
            // TpageBilgi
            // 
            this.TpageBilgi.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.TpageBilgi.Appearance.PageClient.Options.UseBackColor = true;
            this.TpageBilgi.Controls.Add(this.txtKvDurum);
            this.TpageBilgi.Controls.Add(this.labelControl13);
            this.TpageBilgi.Controls.Add(this.txtKisi);
            this.TpageBilgi.Controls.Add(this.labelControl12);
            this.TpageBilgi.Controls.Add(this.txtAciklama);
            this.TpageBilgi.Controls.Add(this.labelControl9);
            this.TpageBilgi.Controls.Add(this.txtGunTL);
            this.TpageBilgi.Controls.Add(this.labelControl5);
            this.TpageBilgi.Controls.Add(this.txtGunDoviz);
            this.TpageBilgi.Controls.Add(this.labelControl6);
            this.TpageBilgi.Controls.Add(this.txtTopTL);
            this.TpageBilgi.Controls.Add(this.txtTopDoviz);
            this.TpageBilgi.Controls.Add(this.labelControl7);
            this.TpageBilgi.Controls.Add(this.labelControl8);
            this.TpageBilgi.Controls.Add(this.txtGece);
            this.TpageBilgi.Controls.Add(this.labelControl4);
            this.TpageBilgi.Controls.Add(this.txtDurumu);
            this.TpageBilgi.Controls.Add(this.labelControl3);
            this.TpageBilgi.Controls.Add(this.txtKur);
            this.TpageBilgi.Controls.Add(this.txtDoviz);
            this.TpageBilgi.Controls.Add(this.labelControl2);
            this.TpageBilgi.Controls.Add(this.labelControl1);
            this.TpageBilgi.Controls.Add(this.txtfiyatkonum);
            this.TpageBilgi.Controls.Add(this.txtodakonum);
            this.TpageBilgi.Controls.Add(this.txtOdeme);
            this.TpageBilgi.Controls.Add(this.txtPansiyon);
            this.TpageBilgi.Controls.Add(this.txtVoucher);
            this.TpageBilgi.Controls.Add(this.txtAcenta);
            this.TpageBilgi.Controls.Add(this.txtSoyad);
            this.TpageBilgi.Controls.Add(this.txtAd);
            this.TpageBilgi.Controls.Add(this.txtCout);
            this.TpageBilgi.Controls.Add(this.txtCin);
            this.TpageBilgi.Controls.Add(this.txtOda);
            this.TpageBilgi.Controls.Add(this.txtFolio);
            this.TpageBilgi.Controls.Add(this.labelControl11);
            this.TpageBilgi.Controls.Add(this.lblFolio);
            this.TpageBilgi.Controls.Add(this.labelControl10);
            this.TpageBilgi.Controls.Add(this.lblOda);
            this.TpageBilgi.Controls.Add(this.lblOdeme);
            this.TpageBilgi.Controls.Add(this.lblPansiyon);
            this.TpageBilgi.Controls.Add(this.lblVoucher);
            this.TpageBilgi.Controls.Add(this.lblAcenta);
            this.TpageBilgi.Controls.Add(this.lblCout);
            this.TpageBilgi.Controls.Add(this.lblCin);
            this.TpageBilgi.Controls.Add(this.lblSoyad);
            this.TpageBilgi.Controls.Add(this.lblAd);
            this.TpageBilgi.Name = "TpageBilgi";
            this.TpageBilgi.Size = new System.Drawing.Size(1318, 123);
            this.TpageBilgi.Text = "Kart Bilgileri";
            // 
            // txtKvDurum
            // 
            this.txtKvDurum.Location = new System.Drawing.Point(932, 66);
            this.txtKvDurum.Name = "txtKvDurum";
            this.txtKvDurum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKvDurum.Properties.Appearance.Options.UseBackColor = true;
            this.txtKvDurum.Properties.ReadOnly = true;
            this.txtKvDurum.Size = new System.Drawing.Size(182, 20);
            this.txtKvDurum.TabIndex = 73;
            this.txtKvDurum.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(867, 69);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(59, 13);
            this.labelControl13.TabIndex = 72;
            this.labelControl13.Text = "Kv Durumu :";
            this.labelControl13.Visible = false;
            // 
            // txtKisi
            // 
            this.txtKisi.Location = new System.Drawing.Point(932, 42);
            this.txtKisi.Name = "txtKisi";
            this.txtKisi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKisi.Properties.Appearance.Options.UseBackColor = true;
            this.txtKisi.Properties.ReadOnly = true;
            this.txtKisi.Size = new System.Drawing.Size(182, 20);
            this.txtKisi.TabIndex = 71;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(876, 45);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 70;
            this.labelControl12.Text = "Kişi Bilgisi :";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(932, 18);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAciklama.Properties.Appearance.Options.UseBackColor = true;
            this.txtAciklama.Properties.ReadOnly = true;
            this.txtAciklama.Size = new System.Drawing.Size(182, 20);
            this.txtAciklama.TabIndex = 69;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(878, 20);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 13);
            this.labelControl9.TabIndex = 68;
            this.labelControl9.Text = "Açıklama :";
            // 
            // txtGunTL
            // 
            this.txtGunTL.Location = new System.Drawing.Point(619, 90);
            this.txtGunTL.Name = "txtGunTL";
            this.txtGunTL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGunTL.Properties.Appearance.Options.UseBackColor = true;
            this.txtGunTL.Properties.ReadOnly = true;
            this.txtGunTL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGunTL.Size = new System.Drawing.Size(70, 20);
            this.txtGunTL.TabIndex = 67;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(561, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(53, 13);
            this.labelControl5.TabIndex = 66;
            this.labelControl5.Text = "Günlük TL :";
            // 
            // txtGunDoviz
            // 
            this.txtGunDoviz.Location = new System.Drawing.Point(619, 66);
            this.txtGunDoviz.Name = "txtGunDoviz";
            this.txtGunDoviz.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGunDoviz.Properties.Appearance.Options.UseBackColor = true;
            this.txtGunDoviz.Properties.ReadOnly = true;
            this.txtGunDoviz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGunDoviz.Size = new System.Drawing.Size(70, 20);
            this.txtGunDoviz.TabIndex = 65;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(546, 71);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 13);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Günlük Doviz :";
            // 
            // txtTopTL
            // 
            this.txtTopTL.Location = new System.Drawing.Point(619, 42);
            this.txtTopTL.Name = "txtTopTL";
            this.txtTopTL.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTopTL.Properties.Appearance.Options.UseBackColor = true;
            this.txtTopTL.Properties.ReadOnly = true;
            this.txtTopTL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTopTL.Size = new System.Drawing.Size(70, 20);
            this.txtTopTL.TabIndex = 63;
            // 
            // txtTopDoviz
            // 
            this.txtTopDoviz.Location = new System.Drawing.Point(619, 18);
            this.txtTopDoviz.Name = "txtTopDoviz";
            this.txtTopDoviz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTopDoviz.Properties.Appearance.Options.UseBackColor = true;
            this.txtTopDoviz.Properties.ReadOnly = true;
            this.txtTopDoviz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTopDoviz.Size = new System.Drawing.Size(70, 20);
            this.txtTopDoviz.TabIndex = 62;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(559, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.TabIndex = 61;
            this.labelControl7.Text = "Toplam TL :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(544, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 60;
            this.labelControl8.Text = "Toplam Doviz :";
            // 
            // txtGece
            // 
            this.txtGece.Location = new System.Drawing.Point(462, 42);
            this.txtGece.Name = "txtGece";
            this.txtGece.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGece.Properties.Appearance.Options.UseBackColor = true;
            this.txtGece.Properties.ReadOnly = true;
            this.txtGece.Size = new System.Drawing.Size(70, 20);
            this.txtGece.TabIndex = 59;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(404, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 58;
            this.labelControl4.Text = "Geceleme :";
            // 
            // txtDurumu
            // 
            this.txtDurumu.Location = new System.Drawing.Point(462, 18);
            this.txtDurumu.Name = "txtDurumu";
            this.txtDurumu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDurumu.Properties.Appearance.Options.UseBackColor = true;
            this.txtDurumu.Properties.ReadOnly = true;
            this.txtDurumu.Size = new System.Drawing.Size(70, 20);
            this.txtDurumu.TabIndex = 57;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(413, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 56;
            this.labelControl3.Text = "Durumu :";
            // 
            // txtKur
            // 
            this.txtKur.Location = new System.Drawing.Point(462, 90);
            this.txtKur.Name = "txtKur";
            this.txtKur.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKur.Properties.Appearance.Options.UseBackColor = true;
            this.txtKur.Properties.ReadOnly = true;
            this.txtKur.Size = new System.Drawing.Size(70, 20);
            this.txtKur.TabIndex = 55;
            // 
            // txtDoviz
            // 
            this.txtDoviz.Location = new System.Drawing.Point(462, 66);
            this.txtDoviz.Name = "txtDoviz";
            this.txtDoviz.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDoviz.Properties.Appearance.Options.UseBackColor = true;
            this.txtDoviz.Properties.ReadOnly = true;
            this.txtDoviz.Size = new System.Drawing.Size(70, 20);
            this.txtDoviz.TabIndex = 54;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(434, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "Kur :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(424, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Doviz :";
            // 
            // txtfiyatkonum
            // 
            this.txtfiyatkonum.Location = new System.Drawing.Point(760, 90);
            this.txtfiyatkonum.Name = "txtfiyatkonum";
            this.txtfiyatkonum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtfiyatkonum.Properties.Appearance.Options.UseBackColor = true;
            this.txtfiyatkonum.Properties.ReadOnly = true;
            this.txtfiyatkonum.Size = new System.Drawing.Size(100, 20);
            this.txtfiyatkonum.TabIndex = 51;
            // 
            // txtodakonum
            // 
            this.txtodakonum.Location = new System.Drawing.Point(760, 66);
            this.txtodakonum.Name = "txtodakonum";
            this.txtodakonum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtodakonum.Properties.Appearance.Options.UseBackColor = true;
            this.txtodakonum.Properties.ReadOnly = true;
            this.txtodakonum.Size = new System.Drawing.Size(100, 20);
            this.txtodakonum.TabIndex = 51;
            // 
            // txtOdeme
            // 
            this.txtOdeme.Location = new System.Drawing.Point(760, 42);
            this.txtOdeme.Name = "txtOdeme";
            this.txtOdeme.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOdeme.Properties.Appearance.Options.UseBackColor = true;
            this.txtOdeme.Properties.ReadOnly = true;
            this.txtOdeme.Size = new System.Drawing.Size(100, 20);
            this.txtOdeme.TabIndex = 51;
            // 
            // txtPansiyon
            // 
            this.txtPansiyon.Location = new System.Drawing.Point(760, 18);
            this.txtPansiyon.Name = "txtPansiyon";
            this.txtPansiyon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPansiyon.Properties.Appearance.Options.UseBackColor = true;
            this.txtPansiyon.Properties.ReadOnly = true;
            this.txtPansiyon.Size = new System.Drawing.Size(100, 20);
            this.txtPansiyon.TabIndex = 48;
            // 
            // txtVoucher
            // 
            this.txtVoucher.Location = new System.Drawing.Point(243, 90);
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVoucher.Properties.Appearance.Options.UseBackColor = true;
            this.txtVoucher.Properties.ReadOnly = true;
            this.txtVoucher.Size = new System.Drawing.Size(150, 20);
            this.txtVoucher.TabIndex = 46;
            // 
            // txtAcenta
            // 
            this.txtAcenta.Location = new System.Drawing.Point(243, 66);
            this.txtAcenta.Name = "txtAcenta";
            this.txtAcenta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAcenta.Properties.Appearance.Options.UseBackColor = true;
            this.txtAcenta.Properties.ReadOnly = true;
            this.txtAcenta.Size = new System.Drawing.Size(150, 20);
            this.txtAcenta.TabIndex = 44;
            // 
            // txtSoyad
            // 
            this.txtSoyad.Location = new System.Drawing.Point(243, 42);
            this.txtSoyad.Name = "txtSoyad";
            this.txtSoyad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSoyad.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoyad.Properties.ReadOnly = true;
            this.txtSoyad.Size = new System.Drawing.Size(150, 20);
            this.txtSoyad.TabIndex = 42;
            // 
            // txtAd
            // 
            this.txtAd.Location = new System.Drawing.Point(243, 18);
            this.txtAd.Name = "txtAd";
            this.txtAd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAd.Properties.Appearance.Options.UseBackColor = true;
            this.txtAd.Properties.ReadOnly = true;
            this.txtAd.Size = new System.Drawing.Size(150, 20);
            this.txtAd.TabIndex = 40;
            // 
            // txtCout
            // 
            this.txtCout.Location = new System.Drawing.Point(80, 90);
            this.txtCout.Name = "txtCout";
            this.txtCout.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCout.Properties.Appearance.Options.UseBackColor = true;
            this.txtCout.Properties.ReadOnly = true;
            this.txtCout.Size = new System.Drawing.Size(100, 20);
            this.txtCout.TabIndex = 38;
            // 
            // txtCin
            // 
            this.txtCin.Location = new System.Drawing.Point(80, 66);
            this.txtCin.Name = "txtCin";
            this.txtCin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCin.Properties.Appearance.Options.UseBackColor = true;
            this.txtCin.Properties.ReadOnly = true;
            this.txtCin.Size = new System.Drawing.Size(100, 20);
            this.txtCin.TabIndex = 36;
            // 
            // txtOda
            // 
            this.txtOda.Location = new System.Drawing.Point(80, 42);
            this.txtOda.Name = "txtOda";
            this.txtOda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOda.Properties.Appearance.Options.UseBackColor = true;
            this.txtOda.Properties.ReadOnly = true;
            this.txtOda.Size = new System.Drawing.Size(40, 20);
            this.txtOda.TabIndex = 34;
            // 
            // txtFolio
            // 
            this.txtFolio.Location = new System.Drawing.Point(80, 18);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFolio.Properties.Appearance.Options.UseBackColor = true;
            this.txtFolio.Properties.ReadOnly = true;
            this.txtFolio.Size = new System.Drawing.Size(100, 20);
            this.txtFolio.TabIndex = 32;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(705, 93);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(49, 13);
            this.labelControl11.TabIndex = 47;
            this.labelControl11.Text = "F.Konum :";
            // 
            // lblFolio
            // 
            this.lblFolio.Location = new System.Drawing.Point(36, 20);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(41, 13);
            this.lblFolio.TabIndex = 50;
            this.lblFolio.Text = "Rez No :";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(703, 69);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(51, 13);
            this.labelControl10.TabIndex = 47;
            this.labelControl10.Text = "O.Konum :";
            // 
            // lblOda
            // 
            this.lblOda.Location = new System.Drawing.Point(50, 44);
            this.lblOda.Name = "lblOda";
            this.lblOda.Size = new System.Drawing.Size(27, 13);
            this.lblOda.TabIndex = 49;
            this.lblOda.Text = "Oda :";
            // 
            // lblOdeme
            // 
            this.lblOdeme.Location = new System.Drawing.Point(713, 45);
            this.lblOdeme.Name = "lblOdeme";
            this.lblOdeme.Size = new System.Drawing.Size(41, 13);
            this.lblOdeme.TabIndex = 47;
            this.lblOdeme.Text = "Ödeme :";
            // 
            // lblPansiyon
            // 
            this.lblPansiyon.Location = new System.Drawing.Point(704, 21);
            this.lblPansiyon.Name = "lblPansiyon";
            this.lblPansiyon.Size = new System.Drawing.Size(50, 13);
            this.lblPansiyon.TabIndex = 45;
            this.lblPansiyon.Text = "Pansiyon :";
            // 
            // lblVoucher
            // 
            this.lblVoucher.Location = new System.Drawing.Point(194, 95);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(46, 13);
            this.lblVoucher.TabIndex = 43;
            this.lblVoucher.Text = "Voucher :";
            // 
            // lblAcenta
            // 
            this.lblAcenta.Location = new System.Drawing.Point(199, 69);
            this.lblAcenta.Name = "lblAcenta";
            this.lblAcenta.Size = new System.Drawing.Size(41, 13);
            this.lblAcenta.TabIndex = 41;
            this.lblAcenta.Text = "Acenta :";
            // 
            // lblCout
            // 
            this.lblCout.Location = new System.Drawing.Point(14, 93);
            this.lblCout.Name = "lblCout";
            this.lblCout.Size = new System.Drawing.Size(63, 13);
            this.lblCout.TabIndex = 39;
            this.lblCout.Text = "C/Out Tarih :";
            // 
            // lblCin
            // 
            this.lblCin.Location = new System.Drawing.Point(22, 69);
            this.lblCin.Name = "lblCin";
            this.lblCin.Size = new System.Drawing.Size(55, 13);
            this.lblCin.TabIndex = 37;
            this.lblCin.Text = "C/In Tarih :";
            // 
            // lblSoyad
            // 
            this.lblSoyad.Location = new System.Drawing.Point(203, 46);
            this.lblSoyad.Name = "lblSoyad";
            this.lblSoyad.Size = new System.Drawing.Size(37, 13);
            this.lblSoyad.TabIndex = 35;
            this.lblSoyad.Text = "Soyad :";
            // 
            // lblAd
            // 
            this.lblAd.Location = new System.Drawing.Point(220, 21);
            this.lblAd.Name = "lblAd";
            this.lblAd.Size = new System.Drawing.Size(20, 13);
            this.lblAd.TabIndex = 33;
            this.lblAd.Text = "Ad :";
            // 
            // FrmFolio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1320, 631);
            this.Controls.Add(this.PanelRezbilgi);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFolio.IconOptions.Icon")));
            this.Name = "FrmFolio";
            this.Text = "Folio Kartı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.PanelRezbilgi, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.PanelRezbilgi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabRez)).EndInit();
            this.TabRez.ResumeLayout(false);
            this.TpageBilgi.ResumeLayout(false);
            this.TpageBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKvDurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunTL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopTL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfiyatkonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtodakonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPansiyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

     
    }
}
