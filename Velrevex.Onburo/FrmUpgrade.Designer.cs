namespace Velrevex.Onburo
{
    partial class FrmUpgrade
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgrade));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.eskikonum = new DevExpress.XtraLayout.LayoutControlItem();
            this.txteskikonum = new Velrevex.Base.Components.TextEditRenvivel();
            this.yenikonum = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtyenikonum = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtucret = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtdovad = new Velrevex.Base.Components.TextEditRenvivel();
            this.btntamam = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btniptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpneden = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtaciklama = new Velrevex.Base.Components.MemoEditRenvivel();
            this.txtsifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtyetkisifre = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eskikonum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskikonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yenikonum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyenikonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtucret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdovad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpneden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyetkisifre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.txtyetkisifre);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtaciklama);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpneden);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtdovad);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtucret);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtyenikonum);
            this.velrevexDataLayoutControl1.Controls.Add(this.txteskikonum);
            this.velrevexDataLayoutControl1.Controls.Add(this.btniptal);
            this.velrevexDataLayoutControl1.Controls.Add(this.btntamam);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(334, 324);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(334, 324);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 324);
            this.pcNavigation.Size = new System.Drawing.Size(334, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(330, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 355);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(334, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(328, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(328, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.eskikonum,
            this.yenikonum,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(334, 117);
            this.layoutControlGroup2.Text = "Bilgiler";
            // 
            // eskikonum
            // 
            this.eskikonum.Control = this.txteskikonum;
            this.eskikonum.Location = new System.Drawing.Point(0, 0);
            this.eskikonum.Name = "eskikonum";
            this.eskikonum.Size = new System.Drawing.Size(310, 24);
            this.eskikonum.Text = "Eski Konum";
            this.eskikonum.TextSize = new System.Drawing.Size(68, 13);
            // 
            // txteskikonum
            // 
            this.txteskikonum.Location = new System.Drawing.Point(94, 35);
            this.txteskikonum.Name = "txteskikonum";
            this.txteskikonum.Properties.ReadOnly = true;
            this.txteskikonum.Size = new System.Drawing.Size(226, 20);
            this.txteskikonum.StyleController = this.velrevexDataLayoutControl1;
            this.txteskikonum.TabIndex = 8;
            // 
            // yenikonum
            // 
            this.yenikonum.Control = this.txtyenikonum;
            this.yenikonum.Location = new System.Drawing.Point(0, 24);
            this.yenikonum.Name = "yenikonum";
            this.yenikonum.Size = new System.Drawing.Size(310, 24);
            this.yenikonum.Text = "Yeni Konum";
            this.yenikonum.TextSize = new System.Drawing.Size(68, 13);
            // 
            // txtyenikonum
            // 
            this.txtyenikonum.Location = new System.Drawing.Point(94, 59);
            this.txtyenikonum.Name = "txtyenikonum";
            this.txtyenikonum.Properties.ReadOnly = true;
            this.txtyenikonum.Size = new System.Drawing.Size(226, 20);
            this.txtyenikonum.StyleController = this.velrevexDataLayoutControl1;
            this.txtyenikonum.TabIndex = 9;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtucret;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem1.Text = "Alinacak Ücret";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(68, 13);
            // 
            // txtucret
            // 
            this.txtucret.Location = new System.Drawing.Point(94, 83);
            this.txtucret.Name = "txtucret";
            this.txtucret.Properties.DisplayFormat.FormatString = "n2";
            this.txtucret.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtucret.Properties.EditFormat.FormatString = "n2";
            this.txtucret.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtucret.Properties.Mask.EditMask = "n2";
            this.txtucret.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtucret.Properties.ReadOnly = true;
            this.txtucret.Size = new System.Drawing.Size(84, 20);
            this.txtucret.StyleController = this.velrevexDataLayoutControl1;
            this.txtucret.TabIndex = 10;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtdovad;
            this.layoutControlItem2.Location = new System.Drawing.Point(168, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(142, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtdovad
            // 
            this.txtdovad.Location = new System.Drawing.Point(182, 83);
            this.txtdovad.Name = "txtdovad";
            this.txtdovad.Properties.ReadOnly = true;
            this.txtdovad.Size = new System.Drawing.Size(138, 20);
            this.txtdovad.StyleController = this.velrevexDataLayoutControl1;
            this.txtdovad.TabIndex = 11;
            // 
            // btntamam
            // 
            this.btntamam.AlternateIslem = false;
            this.btntamam.ButonActionIzin = null;
            this.btntamam.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntamam.ImageOptions.Image")));
            this.btntamam.InterfaceId = 0;
            this.btntamam.layoutitem = null;
            this.btntamam.Location = new System.Drawing.Point(2, 300);
            this.btntamam.Name = "btntamam";
            this.btntamam.Size = new System.Drawing.Size(163, 22);
            this.btntamam.StyleController = this.velrevexDataLayoutControl1;
            this.btntamam.TabIndex = 6;
            this.btntamam.TabloId = 0;
            this.btntamam.Text = "Tamam";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btntamam;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(167, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btniptal
            // 
            this.btniptal.AlternateIslem = false;
            this.btniptal.ButonActionIzin = null;
            this.btniptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.InterfaceId = 0;
            this.btniptal.layoutitem = null;
            this.btniptal.Location = new System.Drawing.Point(169, 300);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(163, 22);
            this.btniptal.StyleController = this.velrevexDataLayoutControl1;
            this.btniptal.TabIndex = 7;
            this.btniptal.TabloId = 0;
            this.btniptal.Text = "İptal";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btniptal;
            this.layoutControlItem4.Location = new System.Drawing.Point(167, 298);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(167, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lkpneden
            // 
            this.lkpneden.EnterMoveNextControl = true;
            this.lkpneden.Location = new System.Drawing.Point(94, 152);
            this.lkpneden.Name = "lkpneden";
            this.lkpneden.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpneden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpneden.Properties.NullText = "[Seçiniz...]";
            this.lkpneden.Size = new System.Drawing.Size(226, 20);
            this.lkpneden.StyleController = this.velrevexDataLayoutControl1;
            this.lkpneden.TabIndex = 12;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lkpneden;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(310, 24);
            this.layoutControlItem5.Text = "İşlem Nedeni";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.txtsifre});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 117);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(334, 181);
            this.layoutControlGroup3.Text = "İşlem Detayı";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtaciklama;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(310, 88);
            this.layoutControlItem6.Text = "Açıklama";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(68, 13);
            // 
            // txtaciklama
            // 
            this.txtaciklama.Location = new System.Drawing.Point(94, 176);
            this.txtaciklama.Name = "txtaciklama";
            this.txtaciklama.Size = new System.Drawing.Size(226, 84);
            this.txtaciklama.StyleController = this.velrevexDataLayoutControl1;
            this.txtaciklama.TabIndex = 13;
            // 
            // txtsifre
            // 
            this.txtsifre.Control = this.txtyetkisifre;
            this.txtsifre.Location = new System.Drawing.Point(0, 112);
            this.txtsifre.Name = "txtsifre";
            this.txtsifre.Size = new System.Drawing.Size(310, 24);
            this.txtsifre.Text = "Yetkili Şifresi";
            this.txtsifre.TextSize = new System.Drawing.Size(68, 13);
            // 
            // txtyetkisifre
            // 
            this.txtyetkisifre.Location = new System.Drawing.Point(94, 264);
            this.txtyetkisifre.Name = "txtyetkisifre";
            this.txtyetkisifre.Properties.PasswordChar = '*';
            this.txtyetkisifre.Size = new System.Drawing.Size(226, 20);
            this.txtyetkisifre.StyleController = this.velrevexDataLayoutControl1;
            this.txtyetkisifre.TabIndex = 14;
            // 
            // FrmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 438);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmUpgrade.IconOptions.Icon")));
            this.Name = "FrmUpgrade";
            this.Text = "Konum Upgrade";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eskikonum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskikonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yenikonum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyenikonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtucret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdovad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpneden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyetkisifre.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem eskikonum;
        private Base.Components.TextEditRenvivel txteskikonum;
        private DevExpress.XtraLayout.LayoutControlItem yenikonum;
        private Base.Components.TextEditRenvivel txtyenikonum;
        private Base.Components.VelrevexSimpleButton btntamam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Base.Components.VelrevexSimpleButton btniptal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Base.Components.TextEditRenvivel txtucret;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Base.Components.TextEditRenvivel txtdovad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Base.Components.LookUpEditRenvivel lkpneden;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Base.Components.MemoEditRenvivel txtaciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Base.Components.TextEditRenvivel txtyetkisifre;
        private DevExpress.XtraLayout.LayoutControlItem txtsifre;
    }
}
