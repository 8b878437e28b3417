using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    partial class FrmFihristMusteri
    {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Tasarımcısı üretimi kodu

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFihristMusteri));
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.adsoyadTextEdit = new Velrevex.Base.Components.VelrevexTextEdit();
            this.mailTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.TelTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.ClearFiltersBtn = new DevExpress.XtraEditors.SimpleButton();
            this.executeSql = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.telefonTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mailTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adsoyadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1260, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1254, 53);
            this.funcButon1.Size = new System.Drawing.Size(1254, 53);
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = this;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 55);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(1260, 312);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSize = true;
            this.groupControl2.Controls.Add(this.layoutControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1260, 55);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Filtreler";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.adsoyadTextEdit);
            this.layoutControl1.Controls.Add(this.mailTextEdit);
            this.layoutControl1.Controls.Add(this.TelTextEdit);
            this.layoutControl1.Controls.Add(this.ClearFiltersBtn);
            this.layoutControl1.Controls.Add(this.executeSql);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1204, 0, 650, 400);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1256, 30);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // adsoyadTextEdit
            // 
            this.adsoyadTextEdit.Location = new System.Drawing.Point(91, 4);
            this.adsoyadTextEdit.Name = "adsoyadTextEdit";
            this.adsoyadTextEdit.Size = new System.Drawing.Size(189, 20);
            this.adsoyadTextEdit.StyleController = this.layoutControl1;
            this.adsoyadTextEdit.TabIndex = 21;
            // 
            // mailTextEdit
            // 
            this.mailTextEdit.Location = new System.Drawing.Point(651, 4);
            this.mailTextEdit.Name = "mailTextEdit";
            this.mailTextEdit.Size = new System.Drawing.Size(189, 20);
            this.mailTextEdit.StyleController = this.layoutControl1;
            this.mailTextEdit.TabIndex = 16;
            // 
            // TelTextEdit
            // 
            this.TelTextEdit.Location = new System.Drawing.Point(371, 4);
            this.TelTextEdit.Name = "TelTextEdit";
            this.TelTextEdit.Size = new System.Drawing.Size(189, 20);
            this.TelTextEdit.StyleController = this.layoutControl1;
            this.TelTextEdit.TabIndex = 15;
            // 
            // ClearFiltersBtn
            // 
            this.ClearFiltersBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ClearFiltersBtn.ImageOptions.Image")));
            this.ClearFiltersBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ClearFiltersBtn.Location = new System.Drawing.Point(984, 4);
            this.ClearFiltersBtn.Name = "ClearFiltersBtn";
            this.ClearFiltersBtn.Size = new System.Drawing.Size(136, 22);
            this.ClearFiltersBtn.StyleController = this.layoutControl1;
            this.ClearFiltersBtn.TabIndex = 12;
            this.ClearFiltersBtn.Text = "Filtreleri Temizle";
            // 
            // executeSql
            // 
            this.executeSql.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("executeSql.ImageOptions.Image")));
            this.executeSql.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.executeSql.Location = new System.Drawing.Point(844, 4);
            this.executeSql.Name = "executeSql";
            this.executeSql.Size = new System.Drawing.Size(136, 22);
            this.executeSql.StyleController = this.layoutControl1;
            this.executeSql.TabIndex = 9;
            this.executeSql.Text = "Filtrele";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.telefonTxt,
            this.layoutControlItem3,
            this.mailTxt,
            this.layoutControlItem8});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1256, 30);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.executeSql;
            this.layoutControlItem10.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // telefonTxt
            // 
            this.telefonTxt.Control = this.TelTextEdit;
            this.telefonTxt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("telefonTxt.ImageOptions.Image")));
            this.telefonTxt.Location = new System.Drawing.Point(280, 0);
            this.telefonTxt.MaxSize = new System.Drawing.Size(280, 24);
            this.telefonTxt.MinSize = new System.Drawing.Size(280, 24);
            this.telefonTxt.Name = "telefonTxt";
            this.telefonTxt.Size = new System.Drawing.Size(280, 26);
            this.telefonTxt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.telefonTxt.Text = "Profil Telefon";
            this.telefonTxt.TextSize = new System.Drawing.Size(84, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.adsoyadTextEdit;
            this.layoutControlItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem3.ImageOptions.Image")));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(280, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(280, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(280, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Ad Soyad";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 16);
            // 
            // mailTxt
            // 
            this.mailTxt.Control = this.mailTextEdit;
            this.mailTxt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mailTxt.ImageOptions.Image")));
            this.mailTxt.Location = new System.Drawing.Point(560, 0);
            this.mailTxt.MaxSize = new System.Drawing.Size(280, 24);
            this.mailTxt.MinSize = new System.Drawing.Size(280, 24);
            this.mailTxt.Name = "mailTxt";
            this.mailTxt.Size = new System.Drawing.Size(280, 26);
            this.mailTxt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.mailTxt.Text = "Profil Mail";
            this.mailTxt.TextSize = new System.Drawing.Size(84, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ClearFiltersBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(980, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(272, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // FrmFihristMusteri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 450);
            this.Controls.Add(this.velrevexGridControl1);
            this.Controls.Add(this.groupControl2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFihristMusteri.IconOptions.Icon")));
            this.Name = "FrmFihristMusteri";
            this.Text = "Fihrist Listesi";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.velrevexGridControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adsoyadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Components.VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Components.VelrevexTextEdit adsoyadTextEdit;
        private Components.TextEditRenvivel TelTextEdit;
        private DevExpress.XtraEditors.SimpleButton ClearFiltersBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem telefonTxt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Components.TextEditRenvivel mailTextEdit;
        private DevExpress.XtraEditors.SimpleButton executeSql;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem mailTxt;

        string IRenvivelListForm.Gelentip { get; set; }

        string IRenvivelListForm.Gelenparam { get; set; }
        

        void  IRenvivelListForm.Show()
        {
 	        base.Show();
        }
    }
}
