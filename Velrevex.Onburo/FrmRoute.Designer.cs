namespace Velrevex.Onburo
{
    partial class FrmRoute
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoute));
            this.panelTum = new System.Windows.Forms.Panel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnOtoRoute = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.popRez = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.velrevexLabel2 = new Velrevex.Base.Components.VelrevexLabel();
            this.popDepGrup = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.popDep = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.txtAdi = new Velrevex.Base.Components.VelrevexTextEdit();
            this.lblAdi = new Velrevex.Base.Components.VelrevexLabel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridRoute = new Velrevex.Base.Components.VelrevexGridControl();
            this.btnYeni = new Velrevex.Base.Components.VelrevexSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panelTum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popRez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDepGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRoute)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(20, 20);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 537);
            this.pcNavigation.Size = new System.Drawing.Size(790, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(786, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // panelTum
            // 
            this.panelTum.Controls.Add(this.groupControl2);
            this.panelTum.Controls.Add(this.groupControl1);
            this.panelTum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTum.Location = new System.Drawing.Point(0, 0);
            this.panelTum.Name = "panelTum";
            this.panelTum.Size = new System.Drawing.Size(790, 537);
            this.panelTum.TabIndex = 4;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnOtoRoute);
            this.groupControl2.Controls.Add(this.velrevexLabel3);
            this.groupControl2.Controls.Add(this.popRez);
            this.groupControl2.Controls.Add(this.velrevexLabel2);
            this.groupControl2.Controls.Add(this.popDepGrup);
            this.groupControl2.Controls.Add(this.velrevexLabel1);
            this.groupControl2.Controls.Add(this.popDep);
            this.groupControl2.Controls.Add(this.txtAdi);
            this.groupControl2.Controls.Add(this.lblAdi);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(400, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 537);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Route Bilgileri";
            // 
            // btnOtoRoute
            // 
            this.btnOtoRoute.AlternateIslem = false;
            this.btnOtoRoute.ButonActionIzin = null;
            this.btnOtoRoute.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOtoRoute.Enabled = false;
            this.btnOtoRoute.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOtoRoute.ImageOptions.Image")));
            this.btnOtoRoute.InterfaceId = 0;
            this.btnOtoRoute.layoutitem = null;
            this.btnOtoRoute.Location = new System.Drawing.Point(2, 505);
            this.btnOtoRoute.Name = "btnOtoRoute";
            this.btnOtoRoute.Size = new System.Drawing.Size(396, 30);
            this.btnOtoRoute.TabIndex = 9;
            this.btnOtoRoute.TabloId = 0;
            this.btnOtoRoute.Text = "Oto Routing Yap";
            // 
            // velrevexLabel3
            // 
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Location = new System.Drawing.Point(25, 61);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(77, 13);
            this.velrevexLabel3.TabIndex = 8;
            this.velrevexLabel3.Text = "Rezervasyon :";
            // 
            // popRez
            // 
            this.popRez.DataSource = null;
            this.popRez.Location = new System.Drawing.Point(108, 58);
            this.popRez.Name = "popRez";
            this.popRez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popRez.Properties.ShowPopupCloseButton = false;
            this.popRez.Size = new System.Drawing.Size(267, 20);
            this.popRez.TabIndex = 7;
            // 
            // velrevexLabel2
            // 
            this.velrevexLabel2.AutoSize = true;
            this.velrevexLabel2.Location = new System.Drawing.Point(9, 113);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new System.Drawing.Size(93, 13);
            this.velrevexLabel2.TabIndex = 6;
            this.velrevexLabel2.Text = "Departman Grup :";
            // 
            // popDepGrup
            // 
            this.popDepGrup.DataSource = null;
            this.popDepGrup.Location = new System.Drawing.Point(108, 110);
            this.popDepGrup.Name = "popDepGrup";
            this.popDepGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popDepGrup.Properties.ShowPopupCloseButton = false;
            this.popDepGrup.Size = new System.Drawing.Size(267, 20);
            this.popDepGrup.TabIndex = 5;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(35, 87);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(67, 13);
            this.velrevexLabel1.TabIndex = 4;
            this.velrevexLabel1.Text = "Departman :";
            // 
            // popDep
            // 
            this.popDep.DataSource = null;
            this.popDep.Location = new System.Drawing.Point(108, 84);
            this.popDep.Name = "popDep";
            this.popDep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popDep.Properties.ShowPopupCloseButton = false;
            this.popDep.Size = new System.Drawing.Size(267, 20);
            this.popDep.TabIndex = 3;
            // 
            // txtAdi
            // 
            this.txtAdi.Location = new System.Drawing.Point(108, 32);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(267, 20);
            this.txtAdi.TabIndex = 1;
            // 
            // lblAdi
            // 
            this.lblAdi.AutoSize = true;
            this.lblAdi.Location = new System.Drawing.Point(73, 35);
            this.lblAdi.Name = "lblAdi";
            this.lblAdi.Size = new System.Drawing.Size(29, 13);
            this.lblAdi.TabIndex = 0;
            this.lblAdi.Text = "Adı :";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridRoute);
            this.groupControl1.Controls.Add(this.btnYeni);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(400, 537);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Route Listesi";
            // 
            // gridRoute
            // 
            this.gridRoute.AnaGridLayoutControl = null;
            this.gridRoute.RenvivelListForm = null;
            this.gridRoute.DblClickAction = null;
            this.gridRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRoute.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridRoute.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridRoute.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridRoute.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridRoute.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridRoute.Glink = null;
            this.gridRoute.GridTopluData = null;
            this.gridRoute.LinkIGraph = null;
            this.gridRoute.Location = new System.Drawing.Point(2, 23);
            this.gridRoute.Name = "gridRoute";
            this.gridRoute.Ozet = null;
            this.gridRoute.RSource = null;
            this.gridRoute.Size = new System.Drawing.Size(396, 482);
            this.gridRoute.splitterItem1 = null;
            this.gridRoute.TabIndex = 2;
            // 
            // btnYeni
            // 
            this.btnYeni.AlternateIslem = false;
            this.btnYeni.ButonActionIzin = null;
            this.btnYeni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnYeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYeni.ImageOptions.Image")));
            this.btnYeni.InterfaceId = 0;
            this.btnYeni.layoutitem = null;
            this.btnYeni.Location = new System.Drawing.Point(2, 505);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(396, 30);
            this.btnYeni.TabIndex = 0;
            this.btnYeni.TabloId = 0;
            this.btnYeni.Text = "Yeni Kayıt";
            // 
            // FrmRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.panelTum);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRoute.IconOptions.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(792, 600);
            this.Name = "FrmRoute";
            this.Text = "Route Giriş";
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.Controls.SetChildIndex(this.panelTum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panelTum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popRez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDepGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRoute)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTum;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Velrevex.Base.Components.VelrevexLabel lblAdi;
        private Velrevex.Base.Components.VelrevexTextEdit txtAdi;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popDep;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel2;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popDepGrup;
        private Velrevex.Base.Components.VelrevexGridControl gridRoute;
        private Velrevex.Base.Components.VelrevexSimpleButton btnYeni;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel3;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popRez;
        private Velrevex.Base.Components.VelrevexSimpleButton btnOtoRoute;
    }
}
