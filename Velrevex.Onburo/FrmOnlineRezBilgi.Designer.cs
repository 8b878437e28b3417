namespace Velrevex.Onburo
{
    partial class FrmOnlineRezBilgi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOnlineRezBilgi));
            this.rezWebBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIpAdres = new DevExpress.XtraLayout.LayoutControlItem();
            this.IpAdresTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOnlineOdemeTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnlineOdemeTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForKrediKarti = new DevExpress.XtraLayout.LayoutControlItem();
            this.KrediKartiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForCallCenterKullanici = new DevExpress.XtraLayout.LayoutControlItem();
            this.CallCenterKullaniciTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForSiparisNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.SiparisNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDogrulamaDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.DogrulamaDurumuComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForRateKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.RateKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtjson = new Velrevex.Base.Components.MemoEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnvoucher = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rezWebBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAdresTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineOdemeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineOdemeTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKrediKarti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrediKartiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCallCenterKullanici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallCenterKullaniciTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSiparisNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SiparisNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDogrulamaDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogrulamaDurumuComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRateKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RateKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.txtjson);
            this.velrevexDataLayoutControl1.Controls.Add(this.IpAdresTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CallCenterKullaniciTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnlineOdemeTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SiparisNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DogrulamaDurumuComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KrediKartiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.RateKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnvoucher);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(660, 457);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(660, 457);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 457);
            this.pcNavigation.Size = new System.Drawing.Size(660, 31);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(656, 27);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 488);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(660, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(654, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(654, 53);
            // 
            // rezWebBindingSource
            // 
            this.rezWebBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.RezWeb);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(660, 457);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(660, 457);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIpAdres,
            this.ItemForOnlineOdemeTipi,
            this.ItemForKrediKarti,
            this.ItemForCallCenterKullanici,
            this.ItemForSiparisNo,
            this.ItemForDogrulamaDurumu,
            this.ItemForRateKodu});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(636, 410);
            this.layoutControlGroup3.Text = "Online Rezervasyon Bilgileri";
            // 
            // ItemForIpAdres
            // 
            this.ItemForIpAdres.Control = this.IpAdresTextEditRenvivel;
            this.ItemForIpAdres.Location = new System.Drawing.Point(0, 0);
            this.ItemForIpAdres.Name = "ItemForIpAdres";
            this.ItemForIpAdres.Size = new System.Drawing.Size(317, 24);
            this.ItemForIpAdres.Text = "Ip Adres";
            this.ItemForIpAdres.TextSize = new System.Drawing.Size(93, 13);
            // 
            // IpAdresTextEditRenvivel
            // 
            this.IpAdresTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "IpAdres", true));
            this.IpAdresTextEditRenvivel.Location = new System.Drawing.Point(119, 37);
            this.IpAdresTextEditRenvivel.Name = "IpAdresTextEditRenvivel";
            this.IpAdresTextEditRenvivel.Size = new System.Drawing.Size(208, 20);
            this.IpAdresTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IpAdresTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForOnlineOdemeTipi
            // 
            this.ItemForOnlineOdemeTipi.Control = this.OnlineOdemeTipiComboBoxEditRenvivel;
            this.ItemForOnlineOdemeTipi.Location = new System.Drawing.Point(0, 48);
            this.ItemForOnlineOdemeTipi.Name = "ItemForOnlineOdemeTipi";
            this.ItemForOnlineOdemeTipi.Size = new System.Drawing.Size(317, 24);
            this.ItemForOnlineOdemeTipi.Text = "Online Odeme Tipi";
            this.ItemForOnlineOdemeTipi.TextSize = new System.Drawing.Size(93, 13);
            // 
            // OnlineOdemeTipiComboBoxEditRenvivel
            // 
            this.OnlineOdemeTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "OnlineOdemeTipi", true));
            this.OnlineOdemeTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(119, 85);
            this.OnlineOdemeTipiComboBoxEditRenvivel.Name = "OnlineOdemeTipiComboBoxEditRenvivel";
            this.OnlineOdemeTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnlineOdemeTipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OnlineOdemeTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(208, 20);
            this.OnlineOdemeTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnlineOdemeTipiComboBoxEditRenvivel.TabIndex = 6;
            // 
            // ItemForKrediKarti
            // 
            this.ItemForKrediKarti.Control = this.KrediKartiTextEditRenvivel;
            this.ItemForKrediKarti.Location = new System.Drawing.Point(0, 72);
            this.ItemForKrediKarti.Name = "ItemForKrediKarti";
            this.ItemForKrediKarti.Size = new System.Drawing.Size(317, 338);
            this.ItemForKrediKarti.Text = "Kredi Karti";
            this.ItemForKrediKarti.TextSize = new System.Drawing.Size(93, 13);
            // 
            // KrediKartiTextEditRenvivel
            // 
            this.KrediKartiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "KrediKarti", true));
            this.KrediKartiTextEditRenvivel.Location = new System.Drawing.Point(119, 109);
            this.KrediKartiTextEditRenvivel.Name = "KrediKartiTextEditRenvivel";
            this.KrediKartiTextEditRenvivel.Size = new System.Drawing.Size(208, 20);
            this.KrediKartiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KrediKartiTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForCallCenterKullanici
            // 
            this.ItemForCallCenterKullanici.Control = this.CallCenterKullaniciTextEditRenvivel;
            this.ItemForCallCenterKullanici.Location = new System.Drawing.Point(317, 0);
            this.ItemForCallCenterKullanici.Name = "ItemForCallCenterKullanici";
            this.ItemForCallCenterKullanici.Size = new System.Drawing.Size(319, 24);
            this.ItemForCallCenterKullanici.Text = "Call Center Kullanici";
            this.ItemForCallCenterKullanici.TextSize = new System.Drawing.Size(93, 13);
            // 
            // CallCenterKullaniciTextEditRenvivel
            // 
            this.CallCenterKullaniciTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "CallCenterKullanici", true));
            this.CallCenterKullaniciTextEditRenvivel.Location = new System.Drawing.Point(436, 37);
            this.CallCenterKullaniciTextEditRenvivel.Name = "CallCenterKullaniciTextEditRenvivel";
            this.CallCenterKullaniciTextEditRenvivel.Size = new System.Drawing.Size(210, 20);
            this.CallCenterKullaniciTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CallCenterKullaniciTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForSiparisNo
            // 
            this.ItemForSiparisNo.Control = this.SiparisNoTextEditRenvivel;
            this.ItemForSiparisNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForSiparisNo.Name = "ItemForSiparisNo";
            this.ItemForSiparisNo.Size = new System.Drawing.Size(636, 24);
            this.ItemForSiparisNo.Text = "Siparis No";
            this.ItemForSiparisNo.TextSize = new System.Drawing.Size(93, 13);
            // 
            // SiparisNoTextEditRenvivel
            // 
            this.SiparisNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "SiparisNo", true));
            this.SiparisNoTextEditRenvivel.Location = new System.Drawing.Point(119, 61);
            this.SiparisNoTextEditRenvivel.Name = "SiparisNoTextEditRenvivel";
            this.SiparisNoTextEditRenvivel.Size = new System.Drawing.Size(527, 20);
            this.SiparisNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SiparisNoTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForDogrulamaDurumu
            // 
            this.ItemForDogrulamaDurumu.Control = this.DogrulamaDurumuComboBoxEditRenvivel;
            this.ItemForDogrulamaDurumu.Location = new System.Drawing.Point(317, 48);
            this.ItemForDogrulamaDurumu.Name = "ItemForDogrulamaDurumu";
            this.ItemForDogrulamaDurumu.Size = new System.Drawing.Size(319, 24);
            this.ItemForDogrulamaDurumu.Text = "Dogrulama Durumu";
            this.ItemForDogrulamaDurumu.TextSize = new System.Drawing.Size(93, 13);
            // 
            // DogrulamaDurumuComboBoxEditRenvivel
            // 
            this.DogrulamaDurumuComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "DogrulamaDurumu", true));
            this.DogrulamaDurumuComboBoxEditRenvivel.Location = new System.Drawing.Point(436, 85);
            this.DogrulamaDurumuComboBoxEditRenvivel.Name = "DogrulamaDurumuComboBoxEditRenvivel";
            this.DogrulamaDurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DogrulamaDurumuComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DogrulamaDurumuComboBoxEditRenvivel.Size = new System.Drawing.Size(210, 20);
            this.DogrulamaDurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DogrulamaDurumuComboBoxEditRenvivel.TabIndex = 8;
            // 
            // ItemForRateKodu
            // 
            this.ItemForRateKodu.Control = this.RateKoduTextEditRenvivel;
            this.ItemForRateKodu.Location = new System.Drawing.Point(317, 72);
            this.ItemForRateKodu.Name = "ItemForRateKodu";
            this.ItemForRateKodu.Size = new System.Drawing.Size(319, 338);
            this.ItemForRateKodu.Text = "Rate Kodu";
            this.ItemForRateKodu.TextSize = new System.Drawing.Size(93, 13);
            // 
            // RateKoduTextEditRenvivel
            // 
            this.RateKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezWebBindingSource, "RateKodu", true));
            this.RateKoduTextEditRenvivel.Location = new System.Drawing.Point(436, 109);
            this.RateKoduTextEditRenvivel.Name = "RateKoduTextEditRenvivel";
            this.RateKoduTextEditRenvivel.Size = new System.Drawing.Size(210, 20);
            this.RateKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.RateKoduTextEditRenvivel.TabIndex = 10;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(636, 410);
            this.layoutControlGroup4.Text = "Kanal Rezervasyon Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtjson;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(636, 384);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtjson
            // 
            this.txtjson.Location = new System.Drawing.Point(14, 63);
            this.txtjson.Name = "txtjson";
            this.txtjson.Size = new System.Drawing.Size(632, 380);
            this.txtjson.StyleController = this.velrevexDataLayoutControl1;
            this.txtjson.TabIndex = 12;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnvoucher;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(636, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnvoucher
            // 
            this.btnvoucher.Location = new System.Drawing.Point(14, 37);
            this.btnvoucher.Name = "btnvoucher";
            this.btnvoucher.Size = new System.Drawing.Size(632, 22);
            this.btnvoucher.StyleController = this.velrevexDataLayoutControl1;
            this.btnvoucher.TabIndex = 11;
            this.btnvoucher.Text = "Voucher";
            // 
            // FrmOnlineRezBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 571);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOnlineRezBilgi.IconOptions.Icon")));
            this.Name = "FrmOnlineRezBilgi";
            this.Text = "Online Rezervasyon Bilgileri";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rezWebBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAdresTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineOdemeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineOdemeTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKrediKarti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrediKartiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCallCenterKullanici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallCenterKullaniciTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSiparisNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SiparisNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDogrulamaDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogrulamaDurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRateKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RateKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Velrevex.Base.Components.TextEditRenvivel IpAdresTextEditRenvivel;
        private System.Windows.Forms.BindingSource rezWebBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel CallCenterKullaniciTextEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel OnlineOdemeTipiComboBoxEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel SiparisNoTextEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel DogrulamaDurumuComboBoxEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel KrediKartiTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel RateKoduTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpAdres;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnlineOdemeTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKrediKarti;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCallCenterKullanici;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSiparisNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDogrulamaDurumu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRateKodu;
        private DevExpress.XtraEditors.SimpleButton btnvoucher;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.MemoEditRenvivel txtjson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
