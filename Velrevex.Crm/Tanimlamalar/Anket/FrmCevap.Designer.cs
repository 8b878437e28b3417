using Velrevex.Base.Components.UserContol;
namespace Velrevex.Crm.Tanimlamalar.Anket
{
    partial class FrmCevap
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCevap));
            this.cevapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForWebdeCikmasin = new DevExpress.XtraLayout.LayoutControlItem();
            this.WebdeCikmasinCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForCevapIcerikler = new DevExpress.XtraLayout.LayoutControlItem();
            this.CevapIceriklerVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.cevapIcerikBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWebImg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCevap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyuzde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldahiletme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperantdeger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.IstatistikRapSiraTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForIstatistikRapSira = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cevapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWebdeCikmasin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebdeCikmasinCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCevapIcerikler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CevapIceriklerVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cevapIcerikBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstatistikRapSiraTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIstatistikRapSira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CevapIceriklerVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.WebdeCikmasinCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IstatistikRapSiraTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.cevapBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1068, 357);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.ItemForCevapIcerikler});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1068, 357);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 357);
            this.pcNavigation.Size = new System.Drawing.Size(1068, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1064, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 388);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1068, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1062, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1062, 53);
            // 
            // cevapBindingSource
            // 
            this.cevapBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Cevap);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1048, 154);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.ItemForKodu,
            this.ItemForWebdeCikmasin,
            this.ItemForIstatistikRapSira,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1048, 154);
            this.layoutControlGroup3.Text = "Cevap Tanımlama";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.AdiTextEditRenvivel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem1.Name = "ItemForAdi";
            this.layoutControlItem1.Size = new System.Drawing.Size(1024, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Adi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cevapBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(120, 82);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(300, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(120, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(1024, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(84, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cevapBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(120, 58);
            this.KoduTextEditRenvivel.MaximumSize = new System.Drawing.Size(70, 0);
            this.KoduTextEditRenvivel.MinimumSize = new System.Drawing.Size(70, 0);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(70, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForWebdeCikmasin
            // 
            this.ItemForWebdeCikmasin.Control = this.WebdeCikmasinCheckEditRenvivel;
            this.ItemForWebdeCikmasin.Location = new System.Drawing.Point(0, 72);
            this.ItemForWebdeCikmasin.Name = "ItemForWebdeCikmasin";
            this.ItemForWebdeCikmasin.Size = new System.Drawing.Size(1024, 24);
            this.ItemForWebdeCikmasin.Text = "Webde Cikmasin";
            this.ItemForWebdeCikmasin.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForWebdeCikmasin.TextVisible = false;
            // 
            // WebdeCikmasinCheckEditRenvivel
            // 
            this.WebdeCikmasinCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cevapBindingSource, "WebdeCikmasin", true));
            this.WebdeCikmasinCheckEditRenvivel.Location = new System.Drawing.Point(24, 130);
            this.WebdeCikmasinCheckEditRenvivel.Name = "WebdeCikmasinCheckEditRenvivel";
            this.WebdeCikmasinCheckEditRenvivel.Properties.Caption = "Web Anketlerinde Bu Cevap Kümesine Bağlı Sorular Çıkmasın";
            this.WebdeCikmasinCheckEditRenvivel.Size = new System.Drawing.Size(1020, 20);
            this.WebdeCikmasinCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.WebdeCikmasinCheckEditRenvivel.TabIndex = 9;
            // 
            // ItemForCevapIcerikler
            // 
            this.ItemForCevapIcerikler.Control = this.CevapIceriklerVelrevexEditableGridviewInheritance;
            this.ItemForCevapIcerikler.Location = new System.Drawing.Point(0, 154);
            this.ItemForCevapIcerikler.Name = "ItemForCevapIcerikler";
            this.ItemForCevapIcerikler.Size = new System.Drawing.Size(1048, 183);
            this.ItemForCevapIcerikler.StartNewLine = true;
            this.ItemForCevapIcerikler.Text = "Cevap Icerikler";
            this.ItemForCevapIcerikler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCevapIcerikler.TextVisible = false;
            // 
            // CevapIceriklerVelrevexEditableGridviewInheritance
            // 
            this.CevapIceriklerVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.DataSource = this.cevapIcerikBindingSource;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.Glink = null;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.GrafikController = null;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(12, 166);
            this.CevapIceriklerVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.Name = "CevapIceriklerVelrevexEditableGridviewInheritance";
            this.CevapIceriklerVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.Repository = null;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.CevapIceriklerVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(1044, 179);
            this.CevapIceriklerVelrevexEditableGridviewInheritance.TabIndex = 8;
            this.CevapIceriklerVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.CevapIceriklerVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // cevapIcerikBindingSource
            // 
            this.cevapIcerikBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CevapIcerik);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWebImg,
            this.colCevap,
            this.colSira,
            this.colyuzde,
            this.coldahiletme,
            this.coloperant,
            this.coloperantdeger,
            this.colKodu,
            this.colAdi});
            this.gridView1.GridControl = this.CevapIceriklerVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            // 
            // colWebImg
            // 
            this.colWebImg.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colWebImg.FieldName = "WebImg";
            this.colWebImg.Name = "colWebImg";
            this.colWebImg.Visible = true;
            this.colWebImg.VisibleIndex = 8;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colCevap
            // 
            this.colCevap.FieldName = "Cevap";
            this.colCevap.Name = "colCevap";
            this.colCevap.Visible = true;
            this.colCevap.VisibleIndex = 0;
            // 
            // colSira
            // 
            this.colSira.FieldName = "Sira";
            this.colSira.Name = "colSira";
            this.colSira.Visible = true;
            this.colSira.VisibleIndex = 1;
            // 
            // colyuzde
            // 
            this.colyuzde.FieldName = "yuzde";
            this.colyuzde.Name = "colyuzde";
            this.colyuzde.Visible = true;
            this.colyuzde.VisibleIndex = 2;
            // 
            // coldahiletme
            // 
            this.coldahiletme.FieldName = "dahiletme";
            this.coldahiletme.Name = "coldahiletme";
            this.coldahiletme.Visible = true;
            this.coldahiletme.VisibleIndex = 3;
            // 
            // coloperant
            // 
            this.coloperant.FieldName = "operant";
            this.coloperant.Name = "coloperant";
            this.coloperant.Visible = true;
            this.coloperant.VisibleIndex = 4;
            // 
            // coloperantdeger
            // 
            this.coloperantdeger.FieldName = "operantdeger";
            this.coloperantdeger.Name = "coloperantdeger";
            this.coloperantdeger.Visible = true;
            this.coloperantdeger.VisibleIndex = 5;
            // 
            // colKodu
            // 
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 6;
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 7;
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            this.ımageCollection1.Images.SetKeyName(0, "add_16x16.png");
            this.ımageCollection1.Images.SetKeyName(1, "addfile_16x16.png");
            this.ımageCollection1.Images.SetKeyName(2, "additem_16x16.png");
            this.ımageCollection1.Images.SetKeyName(3, "apply_16x16.png");
            this.ımageCollection1.Images.SetKeyName(4, "cancel_16x16.png");
            this.ımageCollection1.Images.SetKeyName(5, "clear_16x16.png");
            // 
            // IstatistikRapSiraTextEditRenvivel
            // 
            this.IstatistikRapSiraTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cevapBindingSource, "IstatistikRapSira", true));
            this.IstatistikRapSiraTextEditRenvivel.Location = new System.Drawing.Point(120, 106);
            this.IstatistikRapSiraTextEditRenvivel.MaximumSize = new System.Drawing.Size(70, 0);
            this.IstatistikRapSiraTextEditRenvivel.MinimumSize = new System.Drawing.Size(70, 0);
            this.IstatistikRapSiraTextEditRenvivel.Name = "IstatistikRapSiraTextEditRenvivel";
            this.IstatistikRapSiraTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.IstatistikRapSiraTextEditRenvivel.Size = new System.Drawing.Size(70, 20);
            this.IstatistikRapSiraTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IstatistikRapSiraTextEditRenvivel.TabIndex = 10;
            // 
            // ItemForIstatistikRapSira
            // 
            this.ItemForIstatistikRapSira.Control = this.IstatistikRapSiraTextEditRenvivel;
            this.ItemForIstatistikRapSira.Location = new System.Drawing.Point(0, 48);
            this.ItemForIstatistikRapSira.Name = "ItemForIstatistikRapSira";
            this.ItemForIstatistikRapSira.Size = new System.Drawing.Size(170, 24);
            this.ItemForIstatistikRapSira.Text = "Istatistik Rap Sira";
            this.ItemForIstatistikRapSira.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(170, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(854, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmCevap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 471);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCevap.IconOptions.Icon")));
            this.Name = "FrmCevap";
            this.Text = "Cevap Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cevapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWebdeCikmasin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebdeCikmasinCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCevapIcerikler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CevapIceriklerVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cevapIcerikBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstatistikRapSiraTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIstatistikRapSira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource cevapBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCevapIcerikler;
        private VelrevexEditableGridviewInheritance CevapIceriklerVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource cevapIcerikBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colWebImg;
        private DevExpress.XtraGrid.Columns.GridColumn colCevap;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraGrid.Columns.GridColumn colyuzde;
        private DevExpress.XtraGrid.Columns.GridColumn coldahiletme;
        private DevExpress.XtraGrid.Columns.GridColumn coloperant;
        private DevExpress.XtraGrid.Columns.GridColumn coloperantdeger;
        private DevExpress.XtraGrid.Columns.GridColumn colKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private Velrevex.Base.Components.CheckEditRenvivel WebdeCikmasinCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWebdeCikmasin;
        private Velrevex.Base.Components.TextEditRenvivel IstatistikRapSiraTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIstatistikRapSira;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
