namespace Velrevex.Onburo.Tanimlamalar
{
    partial class FrmHesBilgiTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHesBilgiTanim));
            this.hesBilgiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSirketBilgiId = new DevExpress.XtraLayout.LayoutControlItem();
            this.SirketBilgiIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKullaniciAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForParola = new DevExpress.XtraLayout.LayoutControlItem();
            this.ParolaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.SilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hesBilgiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketBilgiId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketBilgiIdTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParola)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParolaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.SirketBilgiIdTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ParolaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.hesBilgiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 59);
            // 
            // hesBilgiBindingSource
            // 
            this.hesBilgiBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.HesBilgi);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(780, 310);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSirketBilgiId,
            this.ItemForKullaniciAdi,
            this.ItemForParola,
            this.ItemForKodu,
            this.ItemForPasif,
            this.ItemForSilinmis,
            this.ItemForAdi});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(780, 310);
            this.layoutControlGroup3.Text = "Hes Bilgi Tanım";
            // 
            // ItemForSirketBilgiId
            // 
            this.ItemForSirketBilgiId.Control = this.SirketBilgiIdTextEditRenvivel;
            this.ItemForSirketBilgiId.Location = new System.Drawing.Point(0, 96);
            this.ItemForSirketBilgiId.Name = "ItemForSirketBilgiId";
            this.ItemForSirketBilgiId.Size = new System.Drawing.Size(756, 24);
            this.ItemForSirketBilgiId.Text = "Sirket Bilgi Id";
            this.ItemForSirketBilgiId.TextSize = new System.Drawing.Size(61, 13);
            // 
            // SirketBilgiIdTextEditRenvivel
            // 
            this.SirketBilgiIdTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "SirketBilgiId", true));
            this.SirketBilgiIdTextEditRenvivel.Location = new System.Drawing.Point(97, 141);
            this.SirketBilgiIdTextEditRenvivel.MaximumSize = new System.Drawing.Size(70, 0);
            this.SirketBilgiIdTextEditRenvivel.Name = "SirketBilgiIdTextEditRenvivel";
            this.SirketBilgiIdTextEditRenvivel.Size = new System.Drawing.Size(70, 20);
            this.SirketBilgiIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SirketBilgiIdTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForKullaniciAdi
            // 
            this.ItemForKullaniciAdi.Control = this.KullaniciAdiTextEditRenvivel;
            this.ItemForKullaniciAdi.Location = new System.Drawing.Point(0, 0);
            this.ItemForKullaniciAdi.Name = "ItemForKullaniciAdi";
            this.ItemForKullaniciAdi.Size = new System.Drawing.Size(756, 24);
            this.ItemForKullaniciAdi.Text = "Kullanici Adi";
            this.ItemForKullaniciAdi.TextSize = new System.Drawing.Size(61, 13);
            // 
            // KullaniciAdiTextEditRenvivel
            // 
            this.KullaniciAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "KullaniciAdi", true));
            this.KullaniciAdiTextEditRenvivel.Location = new System.Drawing.Point(97, 45);
            this.KullaniciAdiTextEditRenvivel.MaximumSize = new System.Drawing.Size(70, 0);
            this.KullaniciAdiTextEditRenvivel.Name = "KullaniciAdiTextEditRenvivel";
            this.KullaniciAdiTextEditRenvivel.Size = new System.Drawing.Size(70, 20);
            this.KullaniciAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciAdiTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForParola
            // 
            this.ItemForParola.Control = this.ParolaTextEditRenvivel;
            this.ItemForParola.Location = new System.Drawing.Point(0, 48);
            this.ItemForParola.Name = "ItemForParola";
            this.ItemForParola.Size = new System.Drawing.Size(756, 24);
            this.ItemForParola.Text = "Parola";
            this.ItemForParola.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ParolaTextEditRenvivel
            // 
            this.ParolaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "Parola", true));
            this.ParolaTextEditRenvivel.Location = new System.Drawing.Point(97, 93);
            this.ParolaTextEditRenvivel.MaximumSize = new System.Drawing.Size(170, 0);
            this.ParolaTextEditRenvivel.Name = "ParolaTextEditRenvivel";
            this.ParolaTextEditRenvivel.Size = new System.Drawing.Size(170, 20);
            this.ParolaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ParolaTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 72);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(756, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(61, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(97, 117);
            this.KoduTextEditRenvivel.MaximumSize = new System.Drawing.Size(70, 0);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(70, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 120);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(756, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(24, 165);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(752, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 9;
            // 
            // ItemForSilinmis
            // 
            this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
            this.ItemForSilinmis.Location = new System.Drawing.Point(0, 144);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new System.Drawing.Size(756, 121);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            // 
            // SilinmisCheckEditRenvivel
            // 
            this.SilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "Silinmis", true));
            this.SilinmisCheckEditRenvivel.Location = new System.Drawing.Point(24, 189);
            this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
            this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.SilinmisCheckEditRenvivel.Size = new System.Drawing.Size(752, 20);
            this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEditRenvivel.TabIndex = 10;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(756, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(61, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hesBilgiBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(97, 69);
            this.AdiTextEditRenvivel.MaximumSize = new System.Drawing.Size(170, 0);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(170, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 8;
            // 
            // FrmHesBilgiTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmHesBilgiTanim.IconOptions.Icon")));
            this.Name = "FrmHesBilgiTanim";
            this.Text = "FrmHesBilgiTanim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hesBilgiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketBilgiId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketBilgiIdTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParola)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParolaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.TextEditRenvivel SirketBilgiIdTextEditRenvivel;
        private System.Windows.Forms.BindingSource hesBilgiBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel KullaniciAdiTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel ParolaTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel SilinmisCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSirketBilgiId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParola;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
    }
}
