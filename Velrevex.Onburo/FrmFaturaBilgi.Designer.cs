namespace Velrevex.Onburo
{
    partial class FrmFaturaBilgi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFaturaBilgi));
            this.txttarih = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtseri = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtfatno = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txthesapkodu = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txthesapadi = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtmisafirad = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtmisafirsoyad = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtadres = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtaciklama = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtvkntckn = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtvergidaire = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gd = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btntamam = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btniptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookupbaglanti = new Velrevex.Base.Components.LookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfatno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthesapkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthesapadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmisafirad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmisafirsoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtadres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvkntckn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvergidaire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupbaglanti.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.lookupbaglanti);
            this.velrevexDataLayoutControl1.Controls.Add(this.btniptal);
            this.velrevexDataLayoutControl1.Controls.Add(this.btntamam);
            this.velrevexDataLayoutControl1.Controls.Add(this.gd);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtvergidaire);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtvkntckn);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtaciklama);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtadres);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtmisafirsoyad);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtmisafirad);
            this.velrevexDataLayoutControl1.Controls.Add(this.txthesapadi);
            this.velrevexDataLayoutControl1.Controls.Add(this.txthesapkodu);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtfatno);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtseri);
            this.velrevexDataLayoutControl1.Controls.Add(this.txttarih);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(550, 170, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(695, 467);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(695, 467);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 467);
            this.pcNavigation.Size = new System.Drawing.Size(695, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(691, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 498);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(695, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(689, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(689, 59);
            // 
            // txttarih
            // 
            this.txttarih.Location = new System.Drawing.Point(92, 59);
            this.txttarih.Name = "txttarih";
            this.txttarih.Properties.ReadOnly = true;
            this.txttarih.Size = new System.Drawing.Size(139, 20);
            this.txttarih.StyleController = this.velrevexDataLayoutControl1;
            this.txttarih.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txttarih;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem1.Text = "Tarih";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtseri
            // 
            this.txtseri.Location = new System.Drawing.Point(313, 59);
            this.txtseri.Name = "txtseri";
            this.txtseri.Properties.ReadOnly = true;
            this.txtseri.Size = new System.Drawing.Size(83, 20);
            this.txtseri.StyleController = this.velrevexDataLayoutControl1;
            this.txtseri.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtseri;
            this.layoutControlItem2.Location = new System.Drawing.Point(221, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem2.Text = "Seri";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtfatno
            // 
            this.txtfatno.Location = new System.Drawing.Point(478, 59);
            this.txtfatno.Name = "txtfatno";
            this.txtfatno.Properties.ReadOnly = true;
            this.txtfatno.Size = new System.Drawing.Size(203, 20);
            this.txtfatno.StyleController = this.velrevexDataLayoutControl1;
            this.txtfatno.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtfatno;
            this.layoutControlItem3.Location = new System.Drawing.Point(386, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItem3.Text = "FaturaNo";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txthesapkodu
            // 
            this.txthesapkodu.Location = new System.Drawing.Point(92, 83);
            this.txthesapkodu.Name = "txthesapkodu";
            this.txthesapkodu.Properties.ReadOnly = true;
            this.txthesapkodu.Size = new System.Drawing.Size(109, 20);
            this.txthesapkodu.StyleController = this.velrevexDataLayoutControl1;
            this.txthesapkodu.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txthesapkodu;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem4.Text = "Hesap Kodu";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txthesapadi
            // 
            this.txthesapadi.Location = new System.Drawing.Point(283, 83);
            this.txthesapadi.Name = "txthesapadi";
            this.txthesapadi.Properties.ReadOnly = true;
            this.txthesapadi.Size = new System.Drawing.Size(398, 20);
            this.txthesapadi.StyleController = this.velrevexDataLayoutControl1;
            this.txthesapadi.TabIndex = 8;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txthesapadi;
            this.layoutControlItem5.Location = new System.Drawing.Point(191, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem5.Text = "Hesap Adı ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtmisafirad
            // 
            this.txtmisafirad.Location = new System.Drawing.Point(92, 107);
            this.txtmisafirad.Name = "txtmisafirad";
            this.txtmisafirad.Properties.ReadOnly = true;
            this.txtmisafirad.Size = new System.Drawing.Size(109, 20);
            this.txtmisafirad.StyleController = this.velrevexDataLayoutControl1;
            this.txtmisafirad.TabIndex = 9;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtmisafirad;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem6.Text = "Misafir Adı";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtmisafirsoyad
            // 
            this.txtmisafirsoyad.Location = new System.Drawing.Point(283, 107);
            this.txtmisafirsoyad.Name = "txtmisafirsoyad";
            this.txtmisafirsoyad.Properties.ReadOnly = true;
            this.txtmisafirsoyad.Size = new System.Drawing.Size(398, 20);
            this.txtmisafirsoyad.StyleController = this.velrevexDataLayoutControl1;
            this.txtmisafirsoyad.TabIndex = 10;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtmisafirsoyad;
            this.layoutControlItem7.Location = new System.Drawing.Point(191, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem7.Text = "Misafir Soyadı";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtadres
            // 
            this.txtadres.Location = new System.Drawing.Point(92, 155);
            this.txtadres.Name = "txtadres";
            this.txtadres.Properties.ReadOnly = true;
            this.txtadres.Size = new System.Drawing.Size(589, 20);
            this.txtadres.StyleController = this.velrevexDataLayoutControl1;
            this.txtadres.TabIndex = 11;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtadres;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItem8.Text = "Adres";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtaciklama
            // 
            this.txtaciklama.Location = new System.Drawing.Point(92, 179);
            this.txtaciklama.Name = "txtaciklama";
            this.txtaciklama.Properties.ReadOnly = true;
            this.txtaciklama.Size = new System.Drawing.Size(589, 20);
            this.txtaciklama.StyleController = this.velrevexDataLayoutControl1;
            this.txtaciklama.TabIndex = 12;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtaciklama;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItem9.Text = "Açıklama";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtvkntckn
            // 
            this.txtvkntckn.Location = new System.Drawing.Point(92, 131);
            this.txtvkntckn.Name = "txtvkntckn";
            this.txtvkntckn.Properties.ReadOnly = true;
            this.txtvkntckn.Size = new System.Drawing.Size(171, 20);
            this.txtvkntckn.StyleController = this.velrevexDataLayoutControl1;
            this.txtvkntckn.TabIndex = 13;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtvkntckn;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItem10.Text = "TcknVkn";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(66, 13);
            // 
            // txtvergidaire
            // 
            this.txtvergidaire.Location = new System.Drawing.Point(345, 131);
            this.txtvergidaire.Name = "txtvergidaire";
            this.txtvergidaire.Properties.ReadOnly = true;
            this.txtvergidaire.Size = new System.Drawing.Size(336, 20);
            this.txtvergidaire.StyleController = this.velrevexDataLayoutControl1;
            this.txtvergidaire.TabIndex = 14;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtvergidaire;
            this.layoutControlItem11.Location = new System.Drawing.Point(253, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(418, 24);
            this.layoutControlItem11.Text = "Vergi Dairesi";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(695, 467);
            this.layoutControlGroup2.Text = "Fatura Bilgileri";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gd;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(671, 228);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // gd
            // 
            this.gd.AnaGridLayoutControl = null;
            this.gd.RenvivelListForm = this;
            this.gd.DblClickAction = null;
            this.gd.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gd.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gd.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gd.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gd.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gd.filtilkref = 0;
            this.gd.Glink = null;
            this.gd.GridTopluData = null;
            this.gd.LinkIGraph = null;
            this.gd.Location = new System.Drawing.Point(14, 203);
            this.gd.Name = "gd";
            this.gd.Ozet = null;
            this.gd.RefFiltreAct = null;
            this.gd.RSource = null;
            this.gd.Size = new System.Drawing.Size(667, 224);
            this.gd.splitterItem1 = null;
            this.gd.TabIndex = 1;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btntamam;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 396);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(335, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // btntamam
            // 
            this.btntamam.AlternateIslem = false;
            this.btntamam.ButonActionIzin = null;
            this.btntamam.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntamam.ImageOptions.Image")));
            this.btntamam.InterfaceId = 0;
            this.btntamam.layoutitem = null;
            this.btntamam.Location = new System.Drawing.Point(14, 431);
            this.btntamam.Name = "btntamam";
            this.btntamam.Size = new System.Drawing.Size(331, 22);
            this.btntamam.StyleController = this.velrevexDataLayoutControl1;
            this.btntamam.TabIndex = 15;
            this.btntamam.TabloId = 0;
            this.btntamam.Text = "Tamam";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btniptal;
            this.layoutControlItem14.Location = new System.Drawing.Point(335, 396);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(336, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // btniptal
            // 
            this.btniptal.AlternateIslem = false;
            this.btniptal.ButonActionIzin = null;
            this.btniptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.InterfaceId = 0;
            this.btniptal.layoutitem = null;
            this.btniptal.Location = new System.Drawing.Point(349, 431);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(332, 22);
            this.btniptal.StyleController = this.velrevexDataLayoutControl1;
            this.btniptal.TabIndex = 16;
            this.btniptal.TabloId = 0;
            this.btniptal.Text = "Kapat";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lookupbaglanti;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItem15.Text = "Bağlantı  :";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(66, 13);
            // 
            // lookupbaglanti
            // 
            this.lookupbaglanti.EnterMoveNextControl = true;
            this.lookupbaglanti.Location = new System.Drawing.Point(92, 35);
            this.lookupbaglanti.Name = "lookupbaglanti";
            this.lookupbaglanti.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupbaglanti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupbaglanti.Properties.NullText = "[Seçiniz...]";
            this.lookupbaglanti.Size = new System.Drawing.Size(589, 20);
            this.lookupbaglanti.StyleController = this.velrevexDataLayoutControl1;
            this.lookupbaglanti.TabIndex = 17;
            // 
            // FrmFaturaBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 587);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFaturaBilgi.IconOptions.Icon")));
            this.Name = "FrmFaturaBilgi";
            this.Text = "Fatura Bilgileri";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfatno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthesapkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthesapadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmisafirad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmisafirsoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtadres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvkntckn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvergidaire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupbaglanti.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.TextEditRenvivel txtvergidaire;
        private Velrevex.Base.Components.TextEditRenvivel txtvkntckn;
        private Velrevex.Base.Components.TextEditRenvivel txtaciklama;
        private Velrevex.Base.Components.TextEditRenvivel txtadres;
        private Velrevex.Base.Components.TextEditRenvivel txtmisafirsoyad;
        private Velrevex.Base.Components.TextEditRenvivel txtmisafirad;
        private Velrevex.Base.Components.TextEditRenvivel txthesapadi;
        private Velrevex.Base.Components.TextEditRenvivel txthesapkodu;
        private Velrevex.Base.Components.TextEditRenvivel txtfatno;
        private Velrevex.Base.Components.TextEditRenvivel txtseri;
        private Velrevex.Base.Components.TextEditRenvivel txttarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private Velrevex.Base.Components.VelrevexGridControl gd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Velrevex.Base.Components.VelrevexSimpleButton btniptal;
        private Velrevex.Base.Components.VelrevexSimpleButton btntamam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private Velrevex.Base.Components.LookUpEditRenvivel lookupbaglanti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
