namespace Velrevex.Onburo
{
    partial class KdvTanim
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KdvTanim));
            this.kdvBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOran = new DevExpress.XtraLayout.LayoutControlItem();
            this.OranTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFaturaTakibiYapilsin = new DevExpress.XtraLayout.LayoutControlItem();
            this.FaturaTakibiYapilsinCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kdvBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OranTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaTakibiYapilsin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaTakibiYapilsinCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.FaturaTakibiYapilsinCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OranTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.kdvBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(523, 190);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(523, 190);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 190);
            this.pcNavigation.Size = new System.Drawing.Size(523, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(519, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 221);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(523, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(517, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(517, 53);
            // 
            // kdvBindingSource
            // 
            this.kdvBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Kdv);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(523, 190);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForOran,
            this.ItemForFaturaTakibiYapilsin,
            this.ItemForPasif});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(523, 190);
            this.layoutControlGroup3.Text = "Kdv Tanım Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(499, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForKodu.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForKodu.TextToControlDistance = 5;
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kdvBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(69, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(41, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(499, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAdi.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForAdi.TextToControlDistance = 5;
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kdvBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(69, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(91, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForOran
            // 
            this.ItemForOran.Control = this.OranTextEdit;
            this.ItemForOran.Location = new System.Drawing.Point(0, 48);
            this.ItemForOran.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForOran.MinSize = new System.Drawing.Size(50, 24);
            this.ItemForOran.Name = "ItemForOran";
            this.ItemForOran.Size = new System.Drawing.Size(499, 24);
            this.ItemForOran.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOran.Text = "Kdv Oran";
            this.ItemForOran.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForOran.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForOran.TextToControlDistance = 5;
            // 
            // OranTextEdit
            // 
            this.OranTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kdvBindingSource, "Oran", true));
            this.OranTextEdit.Location = new System.Drawing.Point(69, 83);
            this.OranTextEdit.Name = "OranTextEdit";
            this.OranTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OranTextEdit.Properties.MaxLength = 2;
            this.OranTextEdit.Size = new System.Drawing.Size(41, 20);
            this.OranTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OranTextEdit.TabIndex = 2;
            // 
            // ItemForFaturaTakibiYapilsin
            // 
            this.ItemForFaturaTakibiYapilsin.Control = this.FaturaTakibiYapilsinCheckEdit;
            this.ItemForFaturaTakibiYapilsin.Location = new System.Drawing.Point(0, 72);
            this.ItemForFaturaTakibiYapilsin.Name = "ItemForFaturaTakibiYapilsin";
            this.ItemForFaturaTakibiYapilsin.Padding = new DevExpress.XtraLayout.Utils.Padding(56, 2, 2, 2);
            this.ItemForFaturaTakibiYapilsin.Size = new System.Drawing.Size(499, 24);
            this.ItemForFaturaTakibiYapilsin.Text = "Fatura Takibi Yapilsin";
            this.ItemForFaturaTakibiYapilsin.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForFaturaTakibiYapilsin.TextVisible = false;
            // 
            // FaturaTakibiYapilsinCheckEdit
            // 
            this.FaturaTakibiYapilsinCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kdvBindingSource, "FaturaTakibiYapilsin", true));
            this.FaturaTakibiYapilsinCheckEdit.Location = new System.Drawing.Point(68, 107);
            this.FaturaTakibiYapilsinCheckEdit.Name = "FaturaTakibiYapilsinCheckEdit";
            this.FaturaTakibiYapilsinCheckEdit.Properties.Caption = "Fatura Takibi Yapılsın";
            this.FaturaTakibiYapilsinCheckEdit.Size = new System.Drawing.Size(441, 20);
            this.FaturaTakibiYapilsinCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.FaturaTakibiYapilsinCheckEdit.TabIndex = 3;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 96);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Padding = new DevExpress.XtraLayout.Utils.Padding(56, 2, 2, 2);
            this.ItemForPasif.Size = new System.Drawing.Size(499, 49);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kdvBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(68, 131);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(441, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 4;
            // 
            // KdvTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 304);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KdvTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KdvTanim";
            this.Text = "Kdv Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kdvBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OranTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaTakibiYapilsin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaTakibiYapilsinCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource kdvBindingSource;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraEditors.CheckEdit FaturaTakibiYapilsinCheckEdit;
        private DevExpress.XtraEditors.TextEdit OranTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOran;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFaturaTakibiYapilsin;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    }
}
