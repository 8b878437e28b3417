using System;

namespace Velrevex.Crm 
{
    partial class MusteriAraCinCout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MusteriAraCinCout));
            this.panelRenvivel1 = new Velrevex.DesktopUtil.PanelRenvivel();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.velrevexLabel2 = new Velrevex.Base.Components.VelrevexLabel();
            this.dtCout = new Velrevex.Base.Components.DateEditRenvivel();
            this.dtCin = new Velrevex.Base.Components.DateEditRenvivel();
            this.btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.simpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.txtAra = new Velrevex.Base.Components.VelrevexTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.musteriAraViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCintarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouttarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDogumTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteriId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRezId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Base.Forms.WaitForm1), true, true);
            this.colRezTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panelRenvivel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCout.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.musteriAraViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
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
            // panelRenvivel1
            // 
            this.panelRenvivel1.Controls.Add(this.velrevexLabel3);
            this.panelRenvivel1.Controls.Add(this.velrevexLabel2);
            this.panelRenvivel1.Controls.Add(this.dtCout);
            this.panelRenvivel1.Controls.Add(this.dtCin);
            this.panelRenvivel1.Controls.Add(this.btnAra);
            this.panelRenvivel1.Controls.Add(this.simpleButton1);
            this.panelRenvivel1.Controls.Add(this.velrevexLabel1);
            this.panelRenvivel1.Controls.Add(this.txtAra);
            this.panelRenvivel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRenvivel1.Location = new System.Drawing.Point(0, 0);
            this.panelRenvivel1.Name = "panelRenvivel1";
            this.panelRenvivel1.Size = new System.Drawing.Size(800, 43);
            this.panelRenvivel1.TabIndex = 1;
            // 
            // velrevexLabel3
            // 
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Location = new System.Drawing.Point(12, 18);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(64, 13);
            this.velrevexLabel3.TabIndex = 8;
            this.velrevexLabel3.Text = "C/In Tarihi :";
            // 
            // velrevexLabel2
            // 
            this.velrevexLabel2.AutoSize = true;
            this.velrevexLabel2.Location = new System.Drawing.Point(230, 18);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new System.Drawing.Size(72, 13);
            this.velrevexLabel2.TabIndex = 7;
            this.velrevexLabel2.Text = "C/Out Tarihi :";
            // 
            // dtCout
            // 
            this.dtCout.EditValue = null;
            this.dtCout.Location = new System.Drawing.Point(308, 15);
            this.dtCout.Name = "dtCout";
            this.dtCout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtCout.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtCout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtCout.Size = new System.Drawing.Size(142, 20);
            this.dtCout.TabIndex = 6;
            // 
            // dtCin
            // 
            this.dtCin.EditValue = null;
            this.dtCin.Location = new System.Drawing.Point(82, 15);
            this.dtCin.Name = "dtCin";
            this.dtCin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtCin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtCin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtCin.Size = new System.Drawing.Size(142, 20);
            this.dtCin.TabIndex = 5;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(670, 12);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(43, 23);
            this.btnAra.TabIndex = 1;
            this.btnAra.TabloId = 0;
            this.btnAra.Text = "Ara";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(719, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(60, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Vazgeç";
            this.simpleButton1.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(456, 18);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(60, 13);
            this.velrevexLabel1.TabIndex = 4;
            this.velrevexLabel1.Text = "Ad Soyad :";
            // 
            // txtAra
            // 
            this.txtAra.Location = new System.Drawing.Point(522, 15);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(142, 20);
            this.txtAra.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.musteriAraViewBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 43);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 407);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // musteriAraViewBindingSource
            // 
            this.musteriAraViewBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Views.MusteriAraView);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAd,
            this.colSoyad,
            this.colCintarih,
            this.colCouttarih,
            this.colOdaAdi,
            this.colDogumTarihi,
            this.colMusteriId,
            this.colOdaId,
            this.colRezId,
            this.colRezTipi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colAd
            // 
            this.colAd.FieldName = "Ad";
            this.colAd.Name = "colAd";
            this.colAd.OptionsColumn.AllowEdit = false;
            this.colAd.Visible = true;
            this.colAd.VisibleIndex = 0;
            // 
            // colSoyad
            // 
            this.colSoyad.FieldName = "Soyad";
            this.colSoyad.Name = "colSoyad";
            this.colSoyad.OptionsColumn.AllowEdit = false;
            this.colSoyad.Visible = true;
            this.colSoyad.VisibleIndex = 1;
            // 
            // colCintarih
            // 
            this.colCintarih.FieldName = "Cintarih";
            this.colCintarih.Name = "colCintarih";
            this.colCintarih.OptionsColumn.AllowEdit = false;
            this.colCintarih.Visible = true;
            this.colCintarih.VisibleIndex = 2;
            // 
            // colCouttarih
            // 
            this.colCouttarih.FieldName = "Couttarih";
            this.colCouttarih.Name = "colCouttarih";
            this.colCouttarih.OptionsColumn.AllowEdit = false;
            this.colCouttarih.Visible = true;
            this.colCouttarih.VisibleIndex = 3;
            // 
            // colOdaAdi
            // 
            this.colOdaAdi.FieldName = "OdaAdi";
            this.colOdaAdi.Name = "colOdaAdi";
            this.colOdaAdi.OptionsColumn.AllowEdit = false;
            this.colOdaAdi.Visible = true;
            this.colOdaAdi.VisibleIndex = 4;
            // 
            // colDogumTarihi
            // 
            this.colDogumTarihi.FieldName = "DogumTarihi";
            this.colDogumTarihi.Name = "colDogumTarihi";
            this.colDogumTarihi.OptionsColumn.AllowEdit = false;
            this.colDogumTarihi.Visible = true;
            this.colDogumTarihi.VisibleIndex = 5;
            // 
            // colMusteriId
            // 
            this.colMusteriId.FieldName = "MusteriId";
            this.colMusteriId.Name = "colMusteriId";
            // 
            // colOdaId
            // 
            this.colOdaId.FieldName = "OdaId";
            this.colOdaId.Name = "colOdaId";
            // 
            // colRezId
            // 
            this.colRezId.FieldName = "RezId";
            this.colRezId.Name = "colRezId";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // colRezTipi
            // 
            this.colRezTipi.FieldName = "RezTipi";
            this.colRezTipi.Name = "colRezTipi";
            this.colRezTipi.Visible = true;
            this.colRezTipi.VisibleIndex = 6;
            // 
            // MusteriAraCinCout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelRenvivel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MusteriAraCinCout.IconOptions.Icon")));
            this.Name = "MusteriAraCinCout";
            this.Text = "C/In - C/Out Müşteri Ara";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelRenvivel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panelRenvivel1.ResumeLayout(false);
            this.panelRenvivel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCout.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.musteriAraViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.DesktopUtil.PanelRenvivel panelRenvivel1;
        private Velrevex.Base.Components.VelrevexTextEdit txtAra;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAra;
        private Velrevex.Base.Components.VelrevexSimpleButton simpleButton1;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource musteriAraViewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAd;
        private DevExpress.XtraGrid.Columns.GridColumn colSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn colCintarih;
        private DevExpress.XtraGrid.Columns.GridColumn colCouttarih;
        private DevExpress.XtraGrid.Columns.GridColumn colOdaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colDogumTarihi;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriId;
        private DevExpress.XtraGrid.Columns.GridColumn colOdaId;
        private DevExpress.XtraGrid.Columns.GridColumn colRezId;
        private Base.Components.VelrevexLabel velrevexLabel3;
        private Base.Components.VelrevexLabel velrevexLabel2;
        private Base.Components.DateEditRenvivel dtCout;
        private Base.Components.DateEditRenvivel dtCin;
        private DevExpress.XtraGrid.Columns.GridColumn colRezTipi;
    }
}
