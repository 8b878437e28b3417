namespace Velrevex.Onburo
{
    partial class FrmUzakAktar
    {
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnkopyala;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnvazgec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.LookUpEditRenvivel leotel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SearchLookUpEdit acentasearch;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUzakAktar));
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.leotel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.btnvazgec = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnkopyala = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.acentasearch = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leotel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentasearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 321);
            this.pcNavigation.Size = new System.Drawing.Size(440, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(436, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 274);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 47);
            this.dockbtn.Size = new System.Drawing.Size(440, 47);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(434, 17);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(434, 17);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.acentasearch);
            this.velrevexDataLayoutControl1.Controls.Add(this.leotel);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnvazgec);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnkopyala);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(440, 274);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // leotel
            // 
            this.leotel.EnterMoveNextControl = true;
            this.leotel.Location = new System.Drawing.Point(75, 35);
            this.leotel.Name = "leotel";
            this.leotel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.leotel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leotel.Properties.NullText = "[Seçiniz...]";
            this.leotel.Size = new System.Drawing.Size(351, 20);
            this.leotel.StyleController = this.velrevexDataLayoutControl1;
            this.leotel.TabIndex = 7;
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.Enabled = false;
            this.textEditRenvivel1.Location = new System.Drawing.Point(75, 83);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Size = new System.Drawing.Size(351, 20);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 6;
            // 
            // btnvazgec
            // 
            this.btnvazgec.AlternateIslem = false;
            this.btnvazgec.ButonActionIzin = null;
            this.btnvazgec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnvazgec.ImageOptions.Image")));
            this.btnvazgec.InterfaceId = 0;
            this.btnvazgec.layoutitem = null;
            this.btnvazgec.Location = new System.Drawing.Point(222, 107);
            this.btnvazgec.Name = "btnvazgec";
            this.btnvazgec.Size = new System.Drawing.Size(204, 22);
            this.btnvazgec.StyleController = this.velrevexDataLayoutControl1;
            this.btnvazgec.TabIndex = 5;
            this.btnvazgec.TabloId = 0;
            this.btnvazgec.Text = "Vazgeç";
            // 
            // btnkopyala
            // 
            this.btnkopyala.AlternateIslem = false;
            this.btnkopyala.ButonActionIzin = null;
            this.btnkopyala.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkopyala.ImageOptions.Image")));
            this.btnkopyala.InterfaceId = 0;
            this.btnkopyala.layoutitem = null;
            this.btnkopyala.Location = new System.Drawing.Point(14, 107);
            this.btnkopyala.Name = "btnkopyala";
            this.btnkopyala.Size = new System.Drawing.Size(204, 22);
            this.btnkopyala.StyleController = this.velrevexDataLayoutControl1;
            this.btnkopyala.TabIndex = 4;
            this.btnkopyala.TabloId = 0;
            this.btnkopyala.Text = "Kopyala";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(440, 274);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(440, 274);
            this.layoutControlGroup1.Text = "Kopyalama Bilgileri";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnkopyala;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(208, 157);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnvazgec;
            this.layoutControlItem2.Location = new System.Drawing.Point(208, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(208, 157);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditRenvivel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(416, 24);
            this.layoutControlItem3.Text = "Bilgilendirme";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.leotel;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(416, 24);
            this.layoutControlItem4.Text = "Otel Seçimi";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(58, 13);
            // 
            // acentasearch
            // 
            this.acentasearch.EditValue = "Seciniz...";
            this.acentasearch.Location = new System.Drawing.Point(75, 59);
            this.acentasearch.Name = "acentasearch";
            this.acentasearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acentasearch.Properties.PopupView = this.searchLookUpEdit1View;
            this.acentasearch.Size = new System.Drawing.Size(351, 20);
            this.acentasearch.StyleController = this.velrevexDataLayoutControl1;
            this.acentasearch.TabIndex = 9;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.acentasearch;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(416, 24);
            this.layoutControlItem5.Text = "Acenta";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(58, 13);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // FrmUzakAktar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 352);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmUzakAktar.IconOptions.Icon")));
            this.Name = "FrmUzakAktar";
            this.Text = "Uzak Adrese Kopyalama...";
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leotel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentasearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
