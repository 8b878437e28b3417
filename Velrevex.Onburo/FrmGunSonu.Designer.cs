namespace Velrevex.Onburo
{
	partial class FrmGunSonu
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGunSonu));
			this.lblBaslik = new Velrevex.Base.Components.VelrevexLabel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.btnGunIptal = new Velrevex.Base.Components.VelrevexSimpleButton();
			this.btnGunKapat = new Velrevex.Base.Components.VelrevexSimpleButton();
			this.btnPostingIptal = new Velrevex.Base.Components.VelrevexSimpleButton();
			this.btnBasla = new Velrevex.Base.Components.VelrevexSimpleButton();
			this.btnKontrol = new Velrevex.Base.Components.VelrevexSimpleButton();
			this.gdControl = new DevExpress.XtraGrid.GridControl();
			this.gdView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelKDV = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
			this.dockbtn.SuspendLayout();
			this.dockbtn_Container.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gdControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gdView)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(2, 5);
			this.panel1.Size = new System.Drawing.Size(5, 6);
			this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
			// 
			// listBoxControl1
			// 
			this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
			// 
			// dockbtn
			// 
			this.dockbtn.Location = new System.Drawing.Point(0, 592);
			this.dockbtn.Options.AllowFloating = false;
			this.dockbtn.Options.ShowAutoHideButton = false;
			this.dockbtn.Options.ShowCloseButton = false;
			this.dockbtn.OriginalSize = new System.Drawing.Size(200, 90);
			this.dockbtn.Size = new System.Drawing.Size(1205, 111);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
			this.dockbtn_Container.Size = new System.Drawing.Size(1197, 73);
			// 
			// funcButon1
			// 
			this.funcButon1.Size = new System.Drawing.Size(1197, 73);
			// 
			// lblBaslik
			// 
			this.lblBaslik.BackColor = System.Drawing.Color.Transparent;
			this.lblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBaslik.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblBaslik.Location = new System.Drawing.Point(0, 0);
			this.lblBaslik.Name = "lblBaslik";
			this.lblBaslik.Size = new System.Drawing.Size(1205, 58);
			this.lblBaslik.TabIndex = 1;
			this.lblBaslik.Text = "GÜN SONU İŞLEMİ Gün sonu işlemine başlamadan önce programları kapatınız !!";
			this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.btnGunIptal);
			this.panel10.Controls.Add(this.btnGunKapat);
			this.panel10.Controls.Add(this.btnPostingIptal);
			this.panel10.Controls.Add(this.btnBasla);
			this.panel10.Controls.Add(this.btnKontrol);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel10.Location = new System.Drawing.Point(0, 58);
			this.panel10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(1205, 60);
			this.panel10.TabIndex = 3;
			// 
			// btnGunIptal
			// 
			this.btnGunIptal.AlternateIslem = false;
			this.btnGunIptal.ButonActionIzin = null;
			this.btnGunIptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGunIptal.ImageOptions.Image")));
			this.btnGunIptal.InterfaceId = 0;
			this.btnGunIptal.layoutitem = null;
			this.btnGunIptal.Location = new System.Drawing.Point(867, 9);
			this.btnGunIptal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnGunIptal.Name = "btnGunIptal";
			this.btnGunIptal.Size = new System.Drawing.Size(208, 38);
			this.btnGunIptal.TabIndex = 4;
			this.btnGunIptal.TabloId = 0;
			this.btnGunIptal.Text = "Gün Sonu Tarihini Geriye Al";
			// 
			// btnGunKapat
			// 
			this.btnGunKapat.AlternateIslem = false;
			this.btnGunKapat.ButonActionIzin = null;
			this.btnGunKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGunKapat.ImageOptions.Image")));
			this.btnGunKapat.InterfaceId = 0;
			this.btnGunKapat.layoutitem = null;
			this.btnGunKapat.Location = new System.Drawing.Point(437, 9);
			this.btnGunKapat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnGunKapat.Name = "btnGunKapat";
			this.btnGunKapat.Size = new System.Drawing.Size(208, 38);
			this.btnGunKapat.TabIndex = 3;
			this.btnGunKapat.TabloId = 0;
			this.btnGunKapat.Text = "Günü Kapat ve Tarihi Değiştir";
			// 
			// btnPostingIptal
			// 
			this.btnPostingIptal.AlternateIslem = false;
			this.btnPostingIptal.ButonActionIzin = null;
			this.btnPostingIptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPostingIptal.ImageOptions.Image")));
			this.btnPostingIptal.InterfaceId = 0;
			this.btnPostingIptal.layoutitem = null;
			this.btnPostingIptal.Location = new System.Drawing.Point(652, 9);
			this.btnPostingIptal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPostingIptal.Name = "btnPostingIptal";
			this.btnPostingIptal.Size = new System.Drawing.Size(208, 38);
			this.btnPostingIptal.TabIndex = 2;
			this.btnPostingIptal.TabloId = 0;
			this.btnPostingIptal.Text = "Posting IPTAL";
			// 
			// btnBasla
			// 
			this.btnBasla.AlternateIslem = false;
			this.btnBasla.ButonActionIzin = null;
			this.btnBasla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBasla.ImageOptions.Image")));
			this.btnBasla.InterfaceId = 0;
			this.btnBasla.layoutitem = null;
			this.btnBasla.Location = new System.Drawing.Point(223, 9);
			this.btnBasla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnBasla.Name = "btnBasla";
			this.btnBasla.Size = new System.Drawing.Size(208, 38);
			this.btnBasla.TabIndex = 1;
			this.btnBasla.TabloId = 0;
			this.btnBasla.Text = "Gün Sonu İşlemlerine Başla";
			// 
			// btnKontrol
			// 
			this.btnKontrol.AlternateIslem = false;
			this.btnKontrol.ButonActionIzin = null;
			this.btnKontrol.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrol.ImageOptions.Image")));
			this.btnKontrol.InterfaceId = 0;
			this.btnKontrol.layoutitem = null;
			this.btnKontrol.Location = new System.Drawing.Point(8, 9);
			this.btnKontrol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontrol.Name = "btnKontrol";
			this.btnKontrol.Size = new System.Drawing.Size(208, 38);
			this.btnKontrol.TabIndex = 0;
			this.btnKontrol.TabloId = 0;
			this.btnKontrol.Text = "Gün Sonu Kontrol";
			// 
			// gdControl
			// 
			this.gdControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gdControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gdControl.Location = new System.Drawing.Point(0, 118);
			this.gdControl.MainView = this.gdView;
			this.gdControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gdControl.Name = "gdControl";
			this.gdControl.Size = new System.Drawing.Size(1205, 474);
			this.gdControl.TabIndex = 4;
			this.gdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gdView});
			// 
			// gdView
			// 
			this.gdView.DetailHeight = 431;
			this.gdView.GridControl = this.gdControl;
			this.gdView.Name = "gdView";
			this.gdView.OptionsView.ShowGroupPanel = false;
			// 
			// labelKDV
			// 
			this.labelKDV.AutoSize = true;
			this.labelKDV.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelKDV.Font = new System.Drawing.Font("Tahoma", 31.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelKDV.ForeColor = System.Drawing.Color.Red;
			this.labelKDV.Location = new System.Drawing.Point(0, 272);
			this.labelKDV.Name = "labelKDV";
			this.labelKDV.Size = new System.Drawing.Size(960, 320);
			this.labelKDV.TabIndex = 5;
			this.labelKDV.Text = "KDV KODLARI DEĞİŞMEKTEDİR. \r\nBU İŞLEM 3 DAKİKA SÜRECEKTİR.\r\nPROGRAMI KAPATMAYINIZ!!!!!\r\nİŞLEM BAŞARILI NOTU GELMEZSE,\r\nNÖBET HATTINI ARAYINIZ. !\r\n";
			this.labelKDV.Visible = false;
			// 
			// FrmGunSonu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1205, 703);
			this.Controls.Add(this.labelKDV);
			this.Controls.Add(this.gdControl);
			this.Controls.Add(this.panel10);
			this.Controls.Add(this.lblBaslik);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmGunSonu.IconOptions.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "FrmGunSonu";
			this.Text = "Gün Sonu İşlemleri";
			this.Controls.SetChildIndex(this.dockbtn, 0);
			this.Controls.SetChildIndex(this.lblBaslik, 0);
			this.Controls.SetChildIndex(this.panel10, 0);
			this.Controls.SetChildIndex(this.gdControl, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.labelKDV, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.dockbtn.ResumeLayout(false);
			this.dockbtn_Container.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gdControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gdView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Velrevex.Base.Components.VelrevexLabel lblBaslik;
		private System.Windows.Forms.Panel panel10;
		private Velrevex.Base.Components.VelrevexSimpleButton btnBasla;
		private Velrevex.Base.Components.VelrevexSimpleButton btnKontrol;
		private DevExpress.XtraGrid.GridControl gdControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gdView;
		private Velrevex.Base.Components.VelrevexSimpleButton btnPostingIptal;
		private Velrevex.Base.Components.VelrevexSimpleButton btnGunKapat;
		private Velrevex.Base.Components.VelrevexSimpleButton btnGunIptal;
		private System.Windows.Forms.Label labelKDV;
	}
}
