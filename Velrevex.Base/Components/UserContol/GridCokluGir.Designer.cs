namespace Velrevex.Base.Components.UserContol
{
    partial class GridCokluGir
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
            this.LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.txtsifre = new Velrevex.Base.Components.TextEditRenvivel();
            this.cmbGiris1 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.txtGiris1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutTxtGiris1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutSil = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutKaydet = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutYeni = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutCmbGiris1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemsifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbtip = new Velrevex.Base.Components.CheckedComboBoxEditRenvivel();
            this.itemtip = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).BeginInit();
            this.LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGiris1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiris1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutTxtGiris1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutKaydet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutYeni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutCmbGiris1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbtip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemtip)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControl
            // 
            this.LayoutControl.Controls.Add(this.cbtip);
            this.LayoutControl.Controls.Add(this.txtsifre);
            this.LayoutControl.Controls.Add(this.cmbGiris1);
            this.LayoutControl.Controls.Add(this.GridControl);
            this.LayoutControl.Controls.Add(this.btnSil);
            this.LayoutControl.Controls.Add(this.btnKaydet);
            this.LayoutControl.Controls.Add(this.txtGiris1);
            this.LayoutControl.Controls.Add(this.btnYeni);
            this.LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.LayoutControl.Name = "LayoutControl";
            this.LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 54, 650, 400);
            this.LayoutControl.Root = this.Root;
            this.LayoutControl.Size = new System.Drawing.Size(332, 218);
            this.LayoutControl.TabIndex = 4;
            this.LayoutControl.Text = "layoutControl1";
            // 
            // txtsifre
            // 
            this.txtsifre.Location = new System.Drawing.Point(57, 50);
            this.txtsifre.Name = "txtsifre";
            this.txtsifre.Properties.NullText = "Sunucu Seçiniz";
            this.txtsifre.Properties.PasswordChar = '*';
            this.txtsifre.Properties.UseSystemPasswordChar = true;
            this.txtsifre.Size = new System.Drawing.Size(273, 20);
            this.txtsifre.StyleController = this.LayoutControl;
            this.txtsifre.TabIndex = 5;
            // 
            // cmbGiris1
            // 
            this.cmbGiris1.EnterMoveNextControl = true;
            this.cmbGiris1.Location = new System.Drawing.Point(57, 26);
            this.cmbGiris1.Name = "cmbGiris1";
            this.cmbGiris1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbGiris1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGiris1.Properties.NullText = "[Seçiniz...]";
            this.cmbGiris1.Size = new System.Drawing.Size(273, 20);
            this.cmbGiris1.StyleController = this.LayoutControl;
            this.cmbGiris1.TabIndex = 4;
            // 
            // GridControl
            // 
            this.GridControl.Location = new System.Drawing.Point(2, 98);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(328, 118);
            this.GridControl.TabIndex = 0;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsView.ShowGroupPanel = false;
            // 
            // btnSil
            // 
            this.btnSil.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.Delete_16x16;
            this.btnSil.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSil.Location = new System.Drawing.Point(289, 2);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(20, 20);
            this.btnSil.StyleController = this.LayoutControl;
            this.btnSil.TabIndex = 3;
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.Save_16x16;
            this.btnKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnKaydet.Location = new System.Drawing.Point(265, 2);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(20, 20);
            this.btnKaydet.StyleController = this.LayoutControl;
            this.btnKaydet.TabIndex = 2;
            // 
            // txtGiris1
            // 
            this.txtGiris1.Location = new System.Drawing.Point(57, 2);
            this.txtGiris1.Name = "txtGiris1";
            this.txtGiris1.Size = new System.Drawing.Size(204, 20);
            this.txtGiris1.StyleController = this.LayoutControl;
            this.txtGiris1.TabIndex = 1;
            // 
            // btnYeni
            // 
            this.btnYeni.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.new_file_16x16;
            this.btnYeni.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnYeni.Location = new System.Drawing.Point(313, 2);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(17, 20);
            this.btnYeni.StyleController = this.LayoutControl;
            this.btnYeni.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutTxtGiris1,
            this.LayoutSil,
            this.layoutKaydet,
            this.LayoutGrid,
            this.layoutYeni,
            this.LayoutCmbGiris1,
            this.itemsifre,
            this.itemtip});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(332, 218);
            this.Root.TextVisible = false;
            // 
            // LayoutTxtGiris1
            // 
            this.LayoutTxtGiris1.Control = this.txtGiris1;
            this.LayoutTxtGiris1.Location = new System.Drawing.Point(0, 0);
            this.LayoutTxtGiris1.Name = "LayoutTxtGiris1";
            this.LayoutTxtGiris1.Size = new System.Drawing.Size(263, 24);
            this.LayoutTxtGiris1.Text = "txtGiris1";
            this.LayoutTxtGiris1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LayoutTxtGiris1.TextSize = new System.Drawing.Size(50, 20);
            this.LayoutTxtGiris1.TextToControlDistance = 5;
            // 
            // LayoutSil
            // 
            this.LayoutSil.Control = this.btnSil;
            this.LayoutSil.Location = new System.Drawing.Point(287, 0);
            this.LayoutSil.MaxSize = new System.Drawing.Size(24, 24);
            this.LayoutSil.MinSize = new System.Drawing.Size(24, 24);
            this.LayoutSil.Name = "LayoutSil";
            this.LayoutSil.Size = new System.Drawing.Size(24, 24);
            this.LayoutSil.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutSil.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutSil.TextVisible = false;
            // 
            // layoutKaydet
            // 
            this.layoutKaydet.Control = this.btnKaydet;
            this.layoutKaydet.Location = new System.Drawing.Point(263, 0);
            this.layoutKaydet.MaxSize = new System.Drawing.Size(24, 24);
            this.layoutKaydet.MinSize = new System.Drawing.Size(20, 24);
            this.layoutKaydet.Name = "layoutKaydet";
            this.layoutKaydet.Size = new System.Drawing.Size(24, 24);
            this.layoutKaydet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutKaydet.TextSize = new System.Drawing.Size(0, 0);
            this.layoutKaydet.TextVisible = false;
            // 
            // LayoutGrid
            // 
            this.LayoutGrid.Control = this.GridControl;
            this.LayoutGrid.Location = new System.Drawing.Point(0, 96);
            this.LayoutGrid.Name = "LayoutGrid";
            this.LayoutGrid.Size = new System.Drawing.Size(332, 122);
            this.LayoutGrid.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutGrid.TextVisible = false;
            // 
            // layoutYeni
            // 
            this.layoutYeni.Control = this.btnYeni;
            this.layoutYeni.CustomizationFormText = "layoutKaydet";
            this.layoutYeni.Location = new System.Drawing.Point(311, 0);
            this.layoutYeni.MaxSize = new System.Drawing.Size(24, 24);
            this.layoutYeni.MinSize = new System.Drawing.Size(20, 24);
            this.layoutYeni.Name = "layoutYeni";
            this.layoutYeni.Size = new System.Drawing.Size(21, 24);
            this.layoutYeni.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutYeni.Text = "layoutKaydet";
            this.layoutYeni.TextSize = new System.Drawing.Size(0, 0);
            this.layoutYeni.TextVisible = false;
            // 
            // LayoutCmbGiris1
            // 
            this.LayoutCmbGiris1.Control = this.cmbGiris1;
            this.LayoutCmbGiris1.Location = new System.Drawing.Point(0, 24);
            this.LayoutCmbGiris1.Name = "LayoutCmbGiris1";
            this.LayoutCmbGiris1.Size = new System.Drawing.Size(332, 24);
            this.LayoutCmbGiris1.Text = "Sunucu ";
            this.LayoutCmbGiris1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LayoutCmbGiris1.TextSize = new System.Drawing.Size(50, 20);
            this.LayoutCmbGiris1.TextToControlDistance = 5;
            this.LayoutCmbGiris1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemsifre
            // 
            this.itemsifre.Control = this.txtsifre;
            this.itemsifre.Location = new System.Drawing.Point(0, 48);
            this.itemsifre.Name = "itemsifre";
            this.itemsifre.Size = new System.Drawing.Size(332, 24);
            this.itemsifre.Text = "Şifre";
            this.itemsifre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemsifre.TextSize = new System.Drawing.Size(50, 20);
            this.itemsifre.TextToControlDistance = 5;
            this.itemsifre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // cbtip
            // 
            this.cbtip.Location = new System.Drawing.Point(57, 74);
            this.cbtip.Name = "cbtip";
            this.cbtip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbtip.Size = new System.Drawing.Size(273, 20);
            this.cbtip.StyleController = this.LayoutControl;
            this.cbtip.TabIndex = 6;
            // 
            // itemtip
            // 
            this.itemtip.Control = this.cbtip;
            this.itemtip.Location = new System.Drawing.Point(0, 72);
            this.itemtip.Name = "itemtip";
            this.itemtip.Size = new System.Drawing.Size(332, 24);
            this.itemtip.Text = "İşlem Tipi";
            this.itemtip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemtip.TextSize = new System.Drawing.Size(50, 20);
            this.itemtip.TextToControlDistance = 5;
            this.itemtip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // GridCokluGir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LayoutControl);
            this.Name = "GridCokluGir";
            this.Size = new System.Drawing.Size(332, 218);
            this.Load += new System.EventHandler(this.GridCokluGir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).EndInit();
            this.LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGiris1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiris1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutTxtGiris1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutKaydet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutYeni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutCmbGiris1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbtip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemtip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private TextEditRenvivel txtGiris1;
        private DevExpress.XtraLayout.LayoutControl LayoutControl;
        private LookUpEditRenvivel cmbGiris1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutTxtGiris1;
        private DevExpress.XtraLayout.LayoutControlItem layoutKaydet;
        private DevExpress.XtraLayout.LayoutControlItem LayoutCmbGiris1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutSil;
        private DevExpress.XtraLayout.LayoutControlItem LayoutGrid;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutYeni;
        private Velrevex.Base.Components.TextEditRenvivel txtsifre;
        private DevExpress.XtraLayout.LayoutControlItem itemsifre;
        private CheckedComboBoxEditRenvivel cbtip;
        private DevExpress.XtraLayout.LayoutControlItem itemtip;
    }
}
