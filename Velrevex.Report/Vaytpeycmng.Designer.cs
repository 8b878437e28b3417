namespace Velrevex.Report
{
    partial class Vaytpeycmng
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vaytpeycmng));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dropDownButton3 = new DevExpress.XtraEditors.DropDownButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.LookUpDizayn = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.raporedit = new DevExpress.XtraEditors.LookUpEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpDizayn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raporedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(860, 285);
            this.panel1.Size = new System.Drawing.Size(10, 10);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(8, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 162);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(386, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(380, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(380, 53);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dropDownButton3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dropDownButton2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.simpleButton1);
            this.groupBox1.Controls.Add(this.dropDownButton1);
            this.groupBox1.Controls.Add(this.LookUpDizayn);
            this.groupBox1.Controls.Add(this.raporedit);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 237);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // dropDownButton3
            // 
            this.dropDownButton3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton3.ImageOptions.Image")));
            this.dropDownButton3.Location = new System.Drawing.Point(197, 192);
            this.dropDownButton3.Name = "dropDownButton3";
            this.dropDownButton3.Size = new System.Drawing.Size(164, 36);
            this.dropDownButton3.TabIndex = 18;
            this.dropDownButton3.Text = "Farklı Kaydet";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Rapor : ";
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton2.ImageOptions.Image")));
            this.dropDownButton2.Location = new System.Drawing.Point(16, 192);
            this.dropDownButton2.Name = "dropDownButton2";
            this.dropDownButton2.Size = new System.Drawing.Size(163, 36);
            this.dropDownButton2.TabIndex = 15;
            this.dropDownButton2.Text = "Düzenle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Dizayn Seçimi :";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(197, 142);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(164, 40);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "Önizleme";
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            this.dropDownButton1.ImageOptions.ImageUri.Uri = "Print";
            this.dropDownButton1.Location = new System.Drawing.Point(15, 142);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(164, 40);
            this.dropDownButton1.TabIndex = 10;
            this.dropDownButton1.Text = "Yazdır(Varsayılan)";
            // 
            // LookUpDizayn
            // 
            this.LookUpDizayn.Location = new System.Drawing.Point(15, 97);
            this.LookUpDizayn.Name = "LookUpDizayn";
            this.LookUpDizayn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.LookUpDizayn.Properties.NullText = "";
            this.LookUpDizayn.Properties.PopupSizeable = false;
            this.LookUpDizayn.Properties.PopupView = this.searchLookUpEdit1View;
            this.LookUpDizayn.Size = new System.Drawing.Size(344, 20);
            this.LookUpDizayn.TabIndex = 13;
            this.LookUpDizayn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpDizayn_ButtonClick);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // raporedit
            // 
            this.raporedit.EditValue = "";
            this.raporedit.Location = new System.Drawing.Point(16, 41);
            this.raporedit.Name = "raporedit";
            this.raporedit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.raporedit.Properties.Appearance.Options.UseFont = true;
            this.raporedit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.raporedit.Properties.NullText = "";
            this.raporedit.Properties.PopupSizeable = false;
            this.raporedit.Size = new System.Drawing.Size(342, 20);
            this.raporedit.TabIndex = 17;
            this.raporedit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.raporedit_ButtonClick);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            this.ımageCollection1.Images.SetKeyName(0, "exporttocsv_32x32.png");
            this.ımageCollection1.Images.SetKeyName(1, "exporttotxt_32x32.png");
            this.ımageCollection1.Images.SetKeyName(2, "exporttoxls_32x32.png");
            this.ımageCollection1.Images.SetKeyName(3, "importimage_32x32.png");
            this.ımageCollection1.Images.SetKeyName(4, "exporttodocx_32x32.png");
            this.ımageCollection1.Images.SetKeyName(5, "exporttodoc_32x32.png");
            this.ımageCollection1.Images.SetKeyName(6, "exporttopdf_32x32.png");
            this.ımageCollection1.Images.SetKeyName(7, "exporttoepub_32x32.png");
            this.ımageCollection1.Images.SetKeyName(8, "exporttortf_32x32.png");
            this.ımageCollection1.Images.SetKeyName(9, "exportfile_32x32.png");
            this.ımageCollection1.Images.SetKeyName(10, "exporttoxlsx_32x32.png");
            this.ımageCollection1.Images.SetKeyName(11, "exporttohtml_32x32.png");
            this.ımageCollection1.Images.SetKeyName(12, "export_32x32.png");
            this.ımageCollection1.Images.SetKeyName(13, "exporttoxml_32x32.png");
            this.ımageCollection1.Images.SetKeyName(14, "exporttoimg_32x32.png");
            this.ımageCollection1.Images.SetKeyName(15, "exporttoodt_32x32.png");
            this.ımageCollection1.Images.SetKeyName(16, "exporttoxps_32x32.png");
            this.ımageCollection1.Images.SetKeyName(17, "exporttomht_32x32.png");
            this.ımageCollection1.Images.SetKeyName(18, "exportmodeldifferences_32x32.png");
            // 
            // Vaytpeycmng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 245);
            this.Controls.Add(this.groupBox1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Vaytpeycmng.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Vaytpeycmng";
            this.Text = "Çıktı Seçimi";
            this.Load += new System.EventHandler(this.Vaytpeycmng_Load);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpDizayn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raporedit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SearchLookUpEdit LookUpDizayn;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private System.Windows.Forms.Label label2;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LookUpEdit raporedit;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton3;
    }
}
