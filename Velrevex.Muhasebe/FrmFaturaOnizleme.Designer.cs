namespace Velrevex.Muhasebe
{
    partial class FrmFaturaOnizleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFaturaOnizleme));
            this.velrevexTextEdit1 = new Velrevex.Base.Components.VelrevexTextEdit();
            this.viewEFaturaDonusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaFaturaNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.velrevexTextEdit3 = new Velrevex.Base.Components.VelrevexTextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditRenvivel1 = new Velrevex.Base.Components.MemoEditRenvivel();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForeFaturaIrsaliyeNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaIrsaliyeNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForeFaturaIrsaliyeTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaIrsaliyeTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForeFaturaFaturaTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaFaturaTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpBelgeTipi = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.viewEFaturaUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliciKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKDV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKDVTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDigerVergiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoluMatrah = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spnTolerans = new DevExpress.XtraEditors.SpinEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditRenvivel3 = new Velrevex.Base.Components.MemoEditRenvivel();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaDipToplamTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridviewInheritance2 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.viewEFaturaKDVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVergiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYuzde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamVergi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVergiliToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForeFaturaDipToplamKDVliTOplam = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForeFaturaDipToplamOdenecekToplam = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForeFaturaDipToplamIskonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaDipToplamIskontoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForeFaturaDipToplamVergilerHaric = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForeFaturaDipToplamToplamTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaDipToplamToplamTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForeFaturaSaticiCariMersisNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaSaticiCariMersisNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForeFaturaSaticiCariVDAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaSaticiCariVDAdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForeFaturaSaticiCariTicaretSicNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaSaticiCariTicaretSicNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForeFaturaSaticiCariVKN = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaSaticiCariVKNTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForeFaturaSaticiCariTicUnvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.eFaturaSaticiCariTicUnvanTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Crm.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaDonusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaFaturaNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaIrsaliyeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaIrsaliyeNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaIrsaliyeTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaFaturaTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaFaturaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaFaturaTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBelgeTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTolerans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRenvivel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaKDVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamKDVliTOplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamOdenecekToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamIskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamIskontoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamVergilerHaric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamVergilerHaricTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamToplamTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamToplamTutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariMersisNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariMersisNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariVDAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariVDAdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariTicaretSicNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariTicaretSicNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariVKN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariVKNTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariTicUnvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariTicUnvanTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.spnTolerans);
            this.velrevexDataLayoutControl1.Controls.Add(this.memoEditRenvivel3);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance2);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpBelgeTipi);
            this.velrevexDataLayoutControl1.Controls.Add(this.memoEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexTextEdit3);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexTextEdit1);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaDipToplamTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaFaturaNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaFaturaTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaIrsaliyeNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaIrsaliyeTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaDipToplamVergilerHaricTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaDipToplamToplamTutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaDipToplamIskontoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaDipToplamKDVliTOplamTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaDipToplamOdenecekToplamTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaSaticiCariVKNTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaSaticiCariVDAdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaSaticiCariMersisNoTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaSaticiCariTicaretSicNoTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaSaticiCariTicUnvanTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.viewEFaturaDonusBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1378, 636);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.emptySpaceItem5,
            this.layoutControlGroup8,
            this.layoutControlGroup7,
            this.layoutControlGroup9});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1378, 636);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 636);
            this.pcNavigation.Size = new System.Drawing.Size(1378, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1374, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 667);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1378, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1372, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1372, 59);
            // 
            // velrevexTextEdit1
            // 
            this.velrevexTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.EttnNo", true));
            this.velrevexTextEdit1.Location = new System.Drawing.Point(587, 76);
            this.velrevexTextEdit1.MaximumSize = new System.Drawing.Size(300, 24);
            this.velrevexTextEdit1.MinimumSize = new System.Drawing.Size(209, 0);
            this.velrevexTextEdit1.Name = "velrevexTextEdit1";
            this.velrevexTextEdit1.Size = new System.Drawing.Size(295, 20);
            this.velrevexTextEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexTextEdit1.TabIndex = 4;
            // 
            // viewEFaturaDonusBindingSource
            // 
            this.viewEFaturaDonusBindingSource.DataSource = typeof(Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaDonus);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexTextEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem1.Text = "ETTN No";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.eFaturaFaturaNoTextEditRenvivel;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem2.Text = "Fatura No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaFaturaNoTextEditRenvivel
            // 
            this.eFaturaFaturaNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.FaturaNo", true));
            this.eFaturaFaturaNoTextEditRenvivel.Location = new System.Drawing.Point(587, 28);
            this.eFaturaFaturaNoTextEditRenvivel.MaximumSize = new System.Drawing.Size(95, 0);
            this.eFaturaFaturaNoTextEditRenvivel.MinimumSize = new System.Drawing.Size(90, 0);
            this.eFaturaFaturaNoTextEditRenvivel.Name = "eFaturaFaturaNoTextEditRenvivel";
            this.eFaturaFaturaNoTextEditRenvivel.Size = new System.Drawing.Size(90, 20);
            this.eFaturaFaturaNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaFaturaNoTextEditRenvivel.TabIndex = 30;
            // 
            // velrevexTextEdit3
            // 
            this.velrevexTextEdit3.Location = new System.Drawing.Point(587, 100);
            this.velrevexTextEdit3.MaximumSize = new System.Drawing.Size(300, 0);
            this.velrevexTextEdit3.Name = "velrevexTextEdit3";
            this.velrevexTextEdit3.Size = new System.Drawing.Size(295, 20);
            this.velrevexTextEdit3.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexTextEdit3.TabIndex = 9;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.velrevexTextEdit3;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem6.Text = "Para Birimi";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 13);
            // 
            // memoEditRenvivel1
            // 
            this.memoEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.CariBilgileriDetay", true));
            this.memoEditRenvivel1.Location = new System.Drawing.Point(7, 84);
            this.memoEditRenvivel1.MaximumSize = new System.Drawing.Size(200, 0);
            this.memoEditRenvivel1.MinimumSize = new System.Drawing.Size(200, 0);
            this.memoEditRenvivel1.Name = "memoEditRenvivel1";
            this.memoEditRenvivel1.Size = new System.Drawing.Size(200, 36);
            this.memoEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.memoEditRenvivel1.TabIndex = 41;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.memoEditRenvivel1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(204, 56);
            this.layoutControlItem7.Text = "Adres Bilgisi";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.ItemForeFaturaIrsaliyeNo,
            this.ItemForeFaturaIrsaliyeTarihi,
            this.ItemForeFaturaFaturaTarihi,
            this.layoutControlItem6,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(474, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(415, 127);
            this.layoutControlGroup2.Text = "Fatura Bilgileri";
            // 
            // ItemForeFaturaIrsaliyeNo
            // 
            this.ItemForeFaturaIrsaliyeNo.Control = this.eFaturaIrsaliyeNoTextEditRenvivel;
            this.ItemForeFaturaIrsaliyeNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForeFaturaIrsaliyeNo.Name = "ItemForeFaturaIrsaliyeNo";
            this.ItemForeFaturaIrsaliyeNo.Size = new System.Drawing.Size(200, 24);
            this.ItemForeFaturaIrsaliyeNo.Text = "Irsaliye No";
            this.ItemForeFaturaIrsaliyeNo.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaIrsaliyeNoTextEditRenvivel
            // 
            this.eFaturaIrsaliyeNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.IrsaliyeNo", true));
            this.eFaturaIrsaliyeNoTextEditRenvivel.Location = new System.Drawing.Point(587, 52);
            this.eFaturaIrsaliyeNoTextEditRenvivel.Name = "eFaturaIrsaliyeNoTextEditRenvivel";
            this.eFaturaIrsaliyeNoTextEditRenvivel.Size = new System.Drawing.Size(90, 20);
            this.eFaturaIrsaliyeNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaIrsaliyeNoTextEditRenvivel.TabIndex = 32;
            // 
            // ItemForeFaturaIrsaliyeTarihi
            // 
            this.ItemForeFaturaIrsaliyeTarihi.Control = this.eFaturaIrsaliyeTarihiDateEditRenvivel;
            this.ItemForeFaturaIrsaliyeTarihi.Location = new System.Drawing.Point(200, 24);
            this.ItemForeFaturaIrsaliyeTarihi.Name = "ItemForeFaturaIrsaliyeTarihi";
            this.ItemForeFaturaIrsaliyeTarihi.Size = new System.Drawing.Size(205, 24);
            this.ItemForeFaturaIrsaliyeTarihi.Text = "Irsaliye Tarihi";
            this.ItemForeFaturaIrsaliyeTarihi.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaIrsaliyeTarihiDateEditRenvivel
            // 
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.IrsaliyeTarihi", true));
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.EditValue = null;
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Location = new System.Drawing.Point(787, 52);
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Name = "eFaturaIrsaliyeTarihiDateEditRenvivel";
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.Size = new System.Drawing.Size(95, 20);
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaIrsaliyeTarihiDateEditRenvivel.TabIndex = 33;
            // 
            // ItemForeFaturaFaturaTarihi
            // 
            this.ItemForeFaturaFaturaTarihi.Control = this.eFaturaFaturaTarihiDateEditRenvivel;
            this.ItemForeFaturaFaturaTarihi.Location = new System.Drawing.Point(200, 0);
            this.ItemForeFaturaFaturaTarihi.Name = "ItemForeFaturaFaturaTarihi";
            this.ItemForeFaturaFaturaTarihi.Size = new System.Drawing.Size(205, 24);
            this.ItemForeFaturaFaturaTarihi.Text = "Fatura Tarihi";
            this.ItemForeFaturaFaturaTarihi.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaFaturaTarihiDateEditRenvivel
            // 
            this.eFaturaFaturaTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.FaturaTarihi", true));
            this.eFaturaFaturaTarihiDateEditRenvivel.EditValue = null;
            this.eFaturaFaturaTarihiDateEditRenvivel.Location = new System.Drawing.Point(787, 28);
            this.eFaturaFaturaTarihiDateEditRenvivel.MaximumSize = new System.Drawing.Size(95, 0);
            this.eFaturaFaturaTarihiDateEditRenvivel.MinimumSize = new System.Drawing.Size(95, 0);
            this.eFaturaFaturaTarihiDateEditRenvivel.Name = "eFaturaFaturaTarihiDateEditRenvivel";
            this.eFaturaFaturaTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eFaturaFaturaTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eFaturaFaturaTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.eFaturaFaturaTarihiDateEditRenvivel.Size = new System.Drawing.Size(95, 20);
            this.eFaturaFaturaTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaFaturaTarihiDateEditRenvivel.TabIndex = 31;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.emptySpaceItem3,
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu});
            this.layoutControlGroup4.Location = new System.Drawing.Point(889, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(133, 127);
            this.layoutControlGroup4.Text = "Hesap Bilgileri";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lkpBelgeTipi;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(123, 40);
            this.layoutControlItem15.Text = "Belge Tipi";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lkpBelgeTipi
            // 
            this.lkpBelgeTipi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.BelgeTipi", true));
            this.lkpBelgeTipi.EnterMoveNextControl = true;
            this.lkpBelgeTipi.Location = new System.Drawing.Point(896, 84);
            this.lkpBelgeTipi.Name = "lkpBelgeTipi";
            this.lkpBelgeTipi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpBelgeTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBelgeTipi.Properties.NullText = "[Seçiniz...]";
            this.lkpBelgeTipi.Size = new System.Drawing.Size(119, 20);
            this.lkpBelgeTipi.StyleController = this.velrevexDataLayoutControl1;
            this.lkpBelgeTipi.TabIndex = 18;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 80);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(123, 16);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu
            // 
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.Control = this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel;
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.Name = "ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu";
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.Size = new System.Drawing.Size(123, 40);
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.Text = "Cari Hesap Kodu";
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel
            // 
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.EFatHesapKurumsal.KurumsalHesap.Hesap.Kodu", true));
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.Location = new System.Drawing.Point(896, 44);
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.Name = "eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel";
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.Size = new System.Drawing.Size(119, 20);
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.TabIndex = 48;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewEFaturaDonusBindingSource, "eFatura.Urunler", true));
            this.velrevexEditableGridviewInheritance1.DataSource = this.viewEFaturaUrunBindingSource;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(14, 186);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.MinimumSize = new System.Drawing.Size(0, 200);
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditRenvivel1});
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(1350, 251);
            this.velrevexEditableGridviewInheritance1.TabIndex = 19;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // viewEFaturaUrunBindingSource
            // 
            this.viewEFaturaUrunBindingSource.DataSource = typeof(Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.gridColumn2,
            this.colSiraNo,
            this.colAdi,
            this.colAliciKodu,
            this.Barkod,
            this.colNot,
            this.colAciklama,
            this.colMiktar,
            this.colBirimFiyat,
            this.colIskontoOrani,
            this.colIskontoTutari,
            this.colKv,
            this.colKDV,
            this.colKDVTutari,
            this.colDigerVergiler,
            this.colIskontoluMatrah,
            this.gridColumn1,
            this.colBirimId});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Eşleşen Bilgi";
            this.gridColumn2.FieldName = "EFaturaTag.EslesenBilgi";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // colSiraNo
            // 
            this.colSiraNo.FieldName = "SiraNo";
            this.colSiraNo.Name = "colSiraNo";
            this.colSiraNo.Visible = true;
            this.colSiraNo.VisibleIndex = 0;
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 1;
            // 
            // colAliciKodu
            // 
            this.colAliciKodu.FieldName = "AliciKodu";
            this.colAliciKodu.Name = "colAliciKodu";
            this.colAliciKodu.Visible = true;
            this.colAliciKodu.VisibleIndex = 6;
            // 
            // Barkod
            // 
            this.Barkod.Caption = "Barkod";
            this.Barkod.FieldName = "Barkod";
            this.Barkod.Name = "Barkod";
            this.Barkod.Visible = true;
            this.Barkod.VisibleIndex = 4;
            // 
            // colNot
            // 
            this.colNot.FieldName = "Not";
            this.colNot.Name = "colNot";
            this.colNot.Visible = true;
            this.colNot.VisibleIndex = 2;
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 3;
            // 
            // colMiktar
            // 
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 7;
            // 
            // colBirimFiyat
            // 
            this.colBirimFiyat.FieldName = "BirimFiyat";
            this.colBirimFiyat.Name = "colBirimFiyat";
            this.colBirimFiyat.Visible = true;
            this.colBirimFiyat.VisibleIndex = 9;
            // 
            // colIskontoOrani
            // 
            this.colIskontoOrani.FieldName = "IskontoOrani";
            this.colIskontoOrani.Name = "colIskontoOrani";
            this.colIskontoOrani.Visible = true;
            this.colIskontoOrani.VisibleIndex = 10;
            // 
            // colIskontoTutari
            // 
            this.colIskontoTutari.FieldName = "IskontoTutari";
            this.colIskontoTutari.Name = "colIskontoTutari";
            this.colIskontoTutari.Visible = true;
            this.colIskontoTutari.VisibleIndex = 12;
            // 
            // colKv
            // 
            this.colKv.Caption = "Kv Tutar";
            this.colKv.Name = "colKv";
            this.colKv.Visible = true;
            this.colKv.VisibleIndex = 11;
            // 
            // colKDV
            // 
            this.colKDV.FieldName = "KDV";
            this.colKDV.Name = "colKDV";
            this.colKDV.Visible = true;
            this.colKDV.VisibleIndex = 13;
            // 
            // colKDVTutari
            // 
            this.colKDVTutari.FieldName = "KDVTutari";
            this.colKDVTutari.Name = "colKDVTutari";
            this.colKDVTutari.Visible = true;
            this.colKDVTutari.VisibleIndex = 14;
            // 
            // colDigerVergiler
            // 
            this.colDigerVergiler.FieldName = "DigerVergiler";
            this.colDigerVergiler.Name = "colDigerVergiler";
            this.colDigerVergiler.Visible = true;
            this.colDigerVergiler.VisibleIndex = 15;
            // 
            // colIskontoluMatrah
            // 
            this.colIskontoluMatrah.FieldName = "IskontoluMatrah";
            this.colIskontoluMatrah.Name = "colIskontoluMatrah";
            this.colIskontoluMatrah.Visible = true;
            this.colIskontoluMatrah.VisibleIndex = 16;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "EFaturaTagId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Tag = "Velrevex.Data.Model.Muhasebe.EFaturaTag";
            // 
            // colBirimId
            // 
            this.colBirimId.Caption = "E-Fatura Birim";
            this.colBirimId.FieldName = "BirimId";
            this.colBirimId.Name = "colBirimId";
            this.colBirimId.Visible = true;
            this.colBirimId.VisibleIndex = 8;
            // 
            // repositoryItemLookUpEditRenvivel1
            // 
            this.repositoryItemLookUpEditRenvivel1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel1.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel1.Name = "repositoryItemLookUpEditRenvivel1";
            this.repositoryItemLookUpEditRenvivel1.NullText = "[Seçiniz...]";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1354, 255);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem5,
            this.emptySpaceItem2});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 127);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1378, 324);
            this.layoutControlGroup5.Text = "Ürün Bilgileri";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spnTolerans;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem5.Text = "Eşleştirme Toleransı";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 13);
            // 
            // spnTolerans
            // 
            this.spnTolerans.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnTolerans.Location = new System.Drawing.Point(120, 162);
            this.spnTolerans.MaximumSize = new System.Drawing.Size(50, 0);
            this.spnTolerans.MinimumSize = new System.Drawing.Size(50, 0);
            this.spnTolerans.Name = "spnTolerans";
            this.spnTolerans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnTolerans.Size = new System.Drawing.Size(50, 20);
            this.spnTolerans.StyleController = this.velrevexDataLayoutControl1;
            this.spnTolerans.TabIndex = 49;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(160, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1194, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 451);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(724, 185);
            this.layoutControlGroup6.Text = "Notlar";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEditRenvivel3;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(714, 154);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // memoEditRenvivel3
            // 
            this.memoEditRenvivel3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.NotlarString", true));
            this.memoEditRenvivel3.Location = new System.Drawing.Point(7, 479);
            this.memoEditRenvivel3.Name = "memoEditRenvivel3";
            this.memoEditRenvivel3.Size = new System.Drawing.Size(710, 150);
            this.memoEditRenvivel3.StyleController = this.velrevexDataLayoutControl1;
            this.memoEditRenvivel3.TabIndex = 40;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.eFaturaDipToplamTextEdit;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(660, 238);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // eFaturaDipToplamTextEdit
            // 
            this.eFaturaDipToplamTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("", this.viewEFaturaDonusBindingSource, "eFatura.DipToplam", true));
            this.eFaturaDipToplamTextEdit.Location = new System.Drawing.Point(0, 0);
            this.eFaturaDipToplamTextEdit.Name = "eFaturaDipToplamTextEdit";
            this.eFaturaDipToplamTextEdit.Size = new System.Drawing.Size(0, 20);
            this.eFaturaDipToplamTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaDipToplamTextEdit.TabIndex = 28;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup7.Location = new System.Drawing.Point(724, 451);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup7.Size = new System.Drawing.Size(414, 185);
            this.layoutControlGroup7.Text = "Kdvler";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.velrevexEditableGridviewInheritance2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(404, 154);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance2
            // 
            this.velrevexEditableGridviewInheritance2.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance2.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewEFaturaDonusBindingSource, "eFatura.KDVler", true));
            this.velrevexEditableGridviewInheritance2.DataSource = this.viewEFaturaKDVBindingSource;
            this.velrevexEditableGridviewInheritance2.Glink = null;
            this.velrevexEditableGridviewInheritance2.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance2.GrafikController = null;
            this.velrevexEditableGridviewInheritance2.Location = new System.Drawing.Point(731, 479);
            this.velrevexEditableGridviewInheritance2.MainView = this.gridView2;
            this.velrevexEditableGridviewInheritance2.MaximumSize = new System.Drawing.Size(400, 0);
            this.velrevexEditableGridviewInheritance2.MinimumSize = new System.Drawing.Size(0, 150);
            this.velrevexEditableGridviewInheritance2.Name = "velrevexEditableGridviewInheritance2";
            this.velrevexEditableGridviewInheritance2.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance2.Repository = null;
            this.velrevexEditableGridviewInheritance2.Size = new System.Drawing.Size(400, 150);
            this.velrevexEditableGridviewInheritance2.TabIndex = 34;
            this.velrevexEditableGridviewInheritance2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.velrevexEditableGridviewInheritance2.ViewHolder = null;
            // 
            // viewEFaturaKDVBindingSource
            // 
            this.viewEFaturaKDVBindingSource.DataSource = typeof(Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaKDV);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVergiAdi,
            this.colYuzde,
            this.colToplamVergi,
            this.colVergiliToplam});
            this.gridView2.GridControl = this.velrevexEditableGridviewInheritance2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colVergiAdi
            // 
            this.colVergiAdi.FieldName = "VergiAdi";
            this.colVergiAdi.Name = "colVergiAdi";
            this.colVergiAdi.Visible = true;
            this.colVergiAdi.VisibleIndex = 0;
            // 
            // colYuzde
            // 
            this.colYuzde.FieldName = "Yuzde";
            this.colYuzde.Name = "colYuzde";
            this.colYuzde.Visible = true;
            this.colYuzde.VisibleIndex = 1;
            // 
            // colToplamVergi
            // 
            this.colToplamVergi.FieldName = "ToplamVergi";
            this.colToplamVergi.Name = "colToplamVergi";
            this.colToplamVergi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ToplamVergi", "Toplam Vergi {0:0.##}")});
            this.colToplamVergi.Visible = true;
            this.colToplamVergi.VisibleIndex = 2;
            // 
            // colVergiliToplam
            // 
            this.colVergiliToplam.FieldName = "VergiliToplam";
            this.colVergiliToplam.Name = "colVergiliToplam";
            this.colVergiliToplam.Visible = true;
            this.colVergiliToplam.VisibleIndex = 3;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1022, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(356, 127);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Kdvler";
            this.layoutControlGroup9.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForeFaturaDipToplamKDVliTOplam,
            this.ItemForeFaturaDipToplamOdenecekToplam,
            this.ItemForeFaturaDipToplamIskonto,
            this.ItemForeFaturaDipToplamVergilerHaric,
            this.ItemForeFaturaDipToplamToplamTutar});
            this.layoutControlGroup9.Location = new System.Drawing.Point(1138, 451);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup9.Size = new System.Drawing.Size(240, 185);
            this.layoutControlGroup9.Text = "Dip Toplam";
            // 
            // ItemForeFaturaDipToplamKDVliTOplam
            // 
            this.ItemForeFaturaDipToplamKDVliTOplam.Control = this.eFaturaDipToplamKDVliTOplamTextEditRenvivel;
            this.ItemForeFaturaDipToplamKDVliTOplam.Location = new System.Drawing.Point(0, 0);
            this.ItemForeFaturaDipToplamKDVliTOplam.Name = "ItemForeFaturaDipToplamKDVliTOplam";
            this.ItemForeFaturaDipToplamKDVliTOplam.Size = new System.Drawing.Size(230, 24);
            this.ItemForeFaturaDipToplamKDVliTOplam.Text = "KDVli Toplam";
            this.ItemForeFaturaDipToplamKDVliTOplam.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaDipToplamKDVliTOplamTextEditRenvivel
            // 
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.DipToplam.KDVliTOplam", true));
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.Location = new System.Drawing.Point(1251, 479);
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.MaximumSize = new System.Drawing.Size(120, 0);
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.MinimumSize = new System.Drawing.Size(120, 0);
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.Name = "eFaturaDipToplamKDVliTOplamTextEditRenvivel";
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.Size = new System.Drawing.Size(120, 20);
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.TabIndex = 38;
            // 
            // ItemForeFaturaDipToplamOdenecekToplam
            // 
            this.ItemForeFaturaDipToplamOdenecekToplam.Control = this.eFaturaDipToplamOdenecekToplamTextEditRenvivel;
            this.ItemForeFaturaDipToplamOdenecekToplam.Location = new System.Drawing.Point(0, 96);
            this.ItemForeFaturaDipToplamOdenecekToplam.Name = "ItemForeFaturaDipToplamOdenecekToplam";
            this.ItemForeFaturaDipToplamOdenecekToplam.Size = new System.Drawing.Size(230, 58);
            this.ItemForeFaturaDipToplamOdenecekToplam.Text = "Ödenecek Toplam";
            this.ItemForeFaturaDipToplamOdenecekToplam.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaDipToplamOdenecekToplamTextEditRenvivel
            // 
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.DipToplam.OdenecekToplam", true));
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.Location = new System.Drawing.Point(1251, 575);
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.Name = "eFaturaDipToplamOdenecekToplamTextEditRenvivel";
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.Size = new System.Drawing.Size(120, 20);
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.TabIndex = 39;
            // 
            // ItemForeFaturaDipToplamIskonto
            // 
            this.ItemForeFaturaDipToplamIskonto.Control = this.eFaturaDipToplamIskontoTextEditRenvivel;
            this.ItemForeFaturaDipToplamIskonto.Location = new System.Drawing.Point(0, 48);
            this.ItemForeFaturaDipToplamIskonto.Name = "ItemForeFaturaDipToplamIskonto";
            this.ItemForeFaturaDipToplamIskonto.Size = new System.Drawing.Size(230, 24);
            this.ItemForeFaturaDipToplamIskonto.Text = "İskonto";
            this.ItemForeFaturaDipToplamIskonto.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaDipToplamIskontoTextEditRenvivel
            // 
            this.eFaturaDipToplamIskontoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.DipToplam.Iskonto", true));
            this.eFaturaDipToplamIskontoTextEditRenvivel.Location = new System.Drawing.Point(1251, 527);
            this.eFaturaDipToplamIskontoTextEditRenvivel.Name = "eFaturaDipToplamIskontoTextEditRenvivel";
            this.eFaturaDipToplamIskontoTextEditRenvivel.Size = new System.Drawing.Size(120, 20);
            this.eFaturaDipToplamIskontoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaDipToplamIskontoTextEditRenvivel.TabIndex = 37;
            // 
            // ItemForeFaturaDipToplamVergilerHaric
            // 
            this.ItemForeFaturaDipToplamVergilerHaric.Control = this.eFaturaDipToplamVergilerHaricTextEditRenvivel;
            this.ItemForeFaturaDipToplamVergilerHaric.Location = new System.Drawing.Point(0, 24);
            this.ItemForeFaturaDipToplamVergilerHaric.Name = "ItemForeFaturaDipToplamVergilerHaric";
            this.ItemForeFaturaDipToplamVergilerHaric.Size = new System.Drawing.Size(230, 24);
            this.ItemForeFaturaDipToplamVergilerHaric.Text = "Vergiler Hariç";
            this.ItemForeFaturaDipToplamVergilerHaric.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaDipToplamVergilerHaricTextEditRenvivel
            // 
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.DipToplam.VergilerHaric", true));
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel.Location = new System.Drawing.Point(1251, 503);
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel.Name = "eFaturaDipToplamVergilerHaricTextEditRenvivel";
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel.Size = new System.Drawing.Size(120, 20);
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaDipToplamVergilerHaricTextEditRenvivel.TabIndex = 35;
            // 
            // ItemForeFaturaDipToplamToplamTutar
            // 
            this.ItemForeFaturaDipToplamToplamTutar.Control = this.eFaturaDipToplamToplamTutarTextEditRenvivel;
            this.ItemForeFaturaDipToplamToplamTutar.Location = new System.Drawing.Point(0, 72);
            this.ItemForeFaturaDipToplamToplamTutar.Name = "ItemForeFaturaDipToplamToplamTutar";
            this.ItemForeFaturaDipToplamToplamTutar.Size = new System.Drawing.Size(230, 24);
            this.ItemForeFaturaDipToplamToplamTutar.Text = "Toplam Tutar";
            this.ItemForeFaturaDipToplamToplamTutar.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaDipToplamToplamTutarTextEditRenvivel
            // 
            this.eFaturaDipToplamToplamTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.DipToplam.ToplamTutar", true));
            this.eFaturaDipToplamToplamTutarTextEditRenvivel.Location = new System.Drawing.Point(1251, 551);
            this.eFaturaDipToplamToplamTutarTextEditRenvivel.Name = "eFaturaDipToplamToplamTutarTextEditRenvivel";
            this.eFaturaDipToplamToplamTutarTextEditRenvivel.Size = new System.Drawing.Size(120, 20);
            this.eFaturaDipToplamToplamTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaDipToplamToplamTutarTextEditRenvivel.TabIndex = 36;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 324);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(941, 182);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForeFaturaSaticiCariMersisNo,
            this.ItemForeFaturaSaticiCariVDAdi,
            this.ItemForeFaturaSaticiCariTicaretSicNo,
            this.ItemForeFaturaSaticiCariVKN,
            this.layoutControlItem7,
            this.ItemForeFaturaSaticiCariTicUnvan});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup8.Size = new System.Drawing.Size(474, 127);
            this.layoutControlGroup8.Text = "Cari Bilgileri";
            // 
            // ItemForeFaturaSaticiCariMersisNo
            // 
            this.ItemForeFaturaSaticiCariMersisNo.Control = this.eFaturaSaticiCariMersisNoTextEdit;
            this.ItemForeFaturaSaticiCariMersisNo.Location = new System.Drawing.Point(204, 72);
            this.ItemForeFaturaSaticiCariMersisNo.Name = "ItemForeFaturaSaticiCariMersisNo";
            this.ItemForeFaturaSaticiCariMersisNo.Size = new System.Drawing.Size(260, 24);
            this.ItemForeFaturaSaticiCariMersisNo.Text = "Mersis No";
            this.ItemForeFaturaSaticiCariMersisNo.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaSaticiCariMersisNoTextEdit
            // 
            this.eFaturaSaticiCariMersisNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.MersisNo", true));
            this.eFaturaSaticiCariMersisNoTextEdit.Location = new System.Drawing.Point(317, 100);
            this.eFaturaSaticiCariMersisNoTextEdit.Name = "eFaturaSaticiCariMersisNoTextEdit";
            this.eFaturaSaticiCariMersisNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.eFaturaSaticiCariMersisNoTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaSaticiCariMersisNoTextEdit.TabIndex = 46;
            // 
            // ItemForeFaturaSaticiCariVDAdi
            // 
            this.ItemForeFaturaSaticiCariVDAdi.Control = this.eFaturaSaticiCariVDAdiTextEdit;
            this.ItemForeFaturaSaticiCariVDAdi.Location = new System.Drawing.Point(204, 24);
            this.ItemForeFaturaSaticiCariVDAdi.Name = "ItemForeFaturaSaticiCariVDAdi";
            this.ItemForeFaturaSaticiCariVDAdi.Size = new System.Drawing.Size(260, 24);
            this.ItemForeFaturaSaticiCariVDAdi.Text = "VKN";
            this.ItemForeFaturaSaticiCariVDAdi.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaSaticiCariVDAdiTextEdit
            // 
            this.eFaturaSaticiCariVDAdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.VDAdi", true));
            this.eFaturaSaticiCariVDAdiTextEdit.Location = new System.Drawing.Point(317, 52);
            this.eFaturaSaticiCariVDAdiTextEdit.Name = "eFaturaSaticiCariVDAdiTextEdit";
            this.eFaturaSaticiCariVDAdiTextEdit.Size = new System.Drawing.Size(150, 20);
            this.eFaturaSaticiCariVDAdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaSaticiCariVDAdiTextEdit.TabIndex = 45;
            // 
            // ItemForeFaturaSaticiCariTicaretSicNo
            // 
            this.ItemForeFaturaSaticiCariTicaretSicNo.Control = this.eFaturaSaticiCariTicaretSicNoTextEdit;
            this.ItemForeFaturaSaticiCariTicaretSicNo.Location = new System.Drawing.Point(204, 48);
            this.ItemForeFaturaSaticiCariTicaretSicNo.Name = "ItemForeFaturaSaticiCariTicaretSicNo";
            this.ItemForeFaturaSaticiCariTicaretSicNo.Size = new System.Drawing.Size(260, 24);
            this.ItemForeFaturaSaticiCariTicaretSicNo.Text = "Ticaret Sic No";
            this.ItemForeFaturaSaticiCariTicaretSicNo.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaSaticiCariTicaretSicNoTextEdit
            // 
            this.eFaturaSaticiCariTicaretSicNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.TicaretSicNo", true));
            this.eFaturaSaticiCariTicaretSicNoTextEdit.Location = new System.Drawing.Point(317, 76);
            this.eFaturaSaticiCariTicaretSicNoTextEdit.Name = "eFaturaSaticiCariTicaretSicNoTextEdit";
            this.eFaturaSaticiCariTicaretSicNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.eFaturaSaticiCariTicaretSicNoTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaSaticiCariTicaretSicNoTextEdit.TabIndex = 47;
            // 
            // ItemForeFaturaSaticiCariVKN
            // 
            this.ItemForeFaturaSaticiCariVKN.Control = this.eFaturaSaticiCariVKNTextEdit;
            this.ItemForeFaturaSaticiCariVKN.Location = new System.Drawing.Point(204, 0);
            this.ItemForeFaturaSaticiCariVKN.Name = "ItemForeFaturaSaticiCariVKN";
            this.ItemForeFaturaSaticiCariVKN.Size = new System.Drawing.Size(260, 24);
            this.ItemForeFaturaSaticiCariVKN.Text = "Vergi No";
            this.ItemForeFaturaSaticiCariVKN.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaSaticiCariVKNTextEdit
            // 
            this.eFaturaSaticiCariVKNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.VKN", true));
            this.eFaturaSaticiCariVKNTextEdit.Location = new System.Drawing.Point(317, 28);
            this.eFaturaSaticiCariVKNTextEdit.MaximumSize = new System.Drawing.Size(150, 0);
            this.eFaturaSaticiCariVKNTextEdit.MinimumSize = new System.Drawing.Size(150, 0);
            this.eFaturaSaticiCariVKNTextEdit.Name = "eFaturaSaticiCariVKNTextEdit";
            this.eFaturaSaticiCariVKNTextEdit.Size = new System.Drawing.Size(150, 20);
            this.eFaturaSaticiCariVKNTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaSaticiCariVKNTextEdit.TabIndex = 44;
            // 
            // ItemForeFaturaSaticiCariTicUnvan
            // 
            this.ItemForeFaturaSaticiCariTicUnvan.Control = this.eFaturaSaticiCariTicUnvanTextEdit;
            this.ItemForeFaturaSaticiCariTicUnvan.Location = new System.Drawing.Point(0, 0);
            this.ItemForeFaturaSaticiCariTicUnvan.Name = "ItemForeFaturaSaticiCariTicUnvan";
            this.ItemForeFaturaSaticiCariTicUnvan.Size = new System.Drawing.Size(204, 40);
            this.ItemForeFaturaSaticiCariTicUnvan.Text = "Ünvan";
            this.ItemForeFaturaSaticiCariTicUnvan.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForeFaturaSaticiCariTicUnvan.TextSize = new System.Drawing.Size(94, 13);
            // 
            // eFaturaSaticiCariTicUnvanTextEdit
            // 
            this.eFaturaSaticiCariTicUnvanTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewEFaturaDonusBindingSource, "eFatura.SaticiCari.TicUnvan", true));
            this.eFaturaSaticiCariTicUnvanTextEdit.Location = new System.Drawing.Point(7, 44);
            this.eFaturaSaticiCariTicUnvanTextEdit.MaximumSize = new System.Drawing.Size(200, 0);
            this.eFaturaSaticiCariTicUnvanTextEdit.Name = "eFaturaSaticiCariTicUnvanTextEdit";
            this.eFaturaSaticiCariTicUnvanTextEdit.Size = new System.Drawing.Size(200, 20);
            this.eFaturaSaticiCariTicUnvanTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.eFaturaSaticiCariTicUnvanTextEdit.TabIndex = 43;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmFaturaOnizleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1378, 756);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFaturaOnizleme.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmFaturaOnizleme";
            this.Text = "FrmFaturaOnizleme";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaDonusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaFaturaNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaIrsaliyeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaIrsaliyeNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaIrsaliyeTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaIrsaliyeTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaFaturaTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaFaturaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaFaturaTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBelgeTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTolerans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRenvivel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaKDVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamKDVliTOplam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamKDVliTOplamTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamOdenecekToplam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamOdenecekToplamTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamIskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamIskontoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamVergilerHaric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamVergilerHaricTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaDipToplamToplamTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaDipToplamToplamTutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariMersisNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariMersisNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariVDAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariVDAdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariTicaretSicNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariTicaretSicNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariVKN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariVKNTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeFaturaSaticiCariTicUnvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSaticiCariTicUnvanTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.MemoEditRenvivel memoEditRenvivel1;
        private Velrevex.Base.Components.VelrevexTextEdit velrevexTextEdit3;
        private Velrevex.Base.Components.VelrevexTextEdit velrevexTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpBelgeTipi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.BindingSource viewEFaturaDonusBindingSource;
        private DevExpress.XtraEditors.TextEdit eFaturaDipToplamTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaFaturaNoTextEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel eFaturaFaturaTarihiDateEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaIrsaliyeNoTextEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel eFaturaIrsaliyeTarihiDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaIrsaliyeNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaIrsaliyeTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaFaturaTarihi;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource viewEFaturaKDVBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colYuzde;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamVergi;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiliToplam;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaDipToplamVergilerHaricTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaDipToplamToplamTutarTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaDipToplamIskontoTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaDipToplamKDVliTOplamTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaDipToplamOdenecekToplamTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaDipToplamKDVliTOplam;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaDipToplamOdenecekToplam;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaDipToplamIskonto;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaDipToplamVergilerHaric;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaDipToplamToplamTutar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.MemoEditRenvivel memoEditRenvivel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource viewEFaturaUrunBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAliciKodu;
        private DevExpress.XtraGrid.Columns.GridColumn Barkod;
        private DevExpress.XtraGrid.Columns.GridColumn colNot;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colKDV;
        private DevExpress.XtraGrid.Columns.GridColumn colKDVTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colDigerVergiler;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoluMatrah;
        private DevExpress.XtraEditors.TextEdit eFaturaSaticiCariVKNTextEdit;
        private DevExpress.XtraEditors.TextEdit eFaturaSaticiCariVDAdiTextEdit;
        private DevExpress.XtraEditors.TextEdit eFaturaSaticiCariMersisNoTextEdit;
        private DevExpress.XtraEditors.TextEdit eFaturaSaticiCariTicaretSicNoTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaSaticiCariTicUnvanTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaSaticiCariMersisNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaSaticiCariVDAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaSaticiCariTicaretSicNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaSaticiCariVKN;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaSaticiCariTicUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private Velrevex.Base.Components.TextEditRenvivel eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimId;
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SpinEdit spnTolerans;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colKv;
    }
}
