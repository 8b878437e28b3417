/*
 * Edits one fixed YetkiGrup record, identified by GenelStaticler.Siftrelermenuyetkiid, through a
 * name field and two YetkiTree tabs bound to yetkiGrupBindingSource. The parameterless constructor
 * inserts that row when ReadRam finds none, points a LinkIViewModel at its id, starts AsenkronOku
 * and then builds the controls. BasedenView casts AnaModel into ViewModel, and DataSourceAt hands
 * ViewModel to the binding source.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Velrevex.Admin
{
    public class FrmMenuIslemSifreleri : Velrevex.Base.Forms.BaseTanimFormOzel
    {
        private YetkiGrup yetkigrup;
        private BindingSource yetkiGrupBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.UserContol.YetkiTree IslemYetkiYetkiGruplarYetkiTree;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForAdi;
        private Velrevex.Base.Components.UserContol.YetkiTree MenuYetkiYetkiGruplarYetkiTree;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForMenuYetkiYetkiGruplar;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem ItemForIslemYetkiYetkiGruplar;
        private IContainer components = null;

        public FrmMenuIslemSifreleri()
        {
            var linkVm = new LinkIViewModel(typeof(YetkiGrup),new Dictionary<Type, int>());
            // A null result means the record is missing, so it is inserted with the fixed id and a
            // default name, giving the read and the save a row to work on.
            var per = Velrevex.Interface.Data.ReadRam<YetkiGrup>(GenelStaticler.Siftrelermenuyetkiid);
            if (per == null)
            {
                baglanti b = new baglanti();
                b.Exec($"INSERT INTO public.yetkigrup (id, adi, izciid, guncellemetarihi, silinmis) VALUES({GenelStaticler.Siftrelermenuyetkiid}, 'ProgramSifreleri', 0, now()::timestamp, false)");

            }
            // The id dictionary starts empty, so this fixed id is the only key the view model
            // carries for YetkiGrup.
            linkVm.idler.Add(typeof(YetkiGrup), GenelStaticler.Siftrelermenuyetkiid);
            // The entity and the read are skipped in the designer; the controls are still built.
            if (!DesignMode)
            {
                this.entity = linkVm;

                AsenkronOku();
            }

            InitializeComponent();
        }

        protected override Type GetEntityType()
        {
            return typeof(YetkiGrup);
        }

        /// <summary>
        /// Takes a caller-supplied view model as is and does not check that the row exists.
        /// </summary>
        public FrmMenuIslemSifreleri(LinkIViewModel entity)
        {
            if (!DesignMode)
            {
                this.entity = entity;

                AsenkronOku();
            }

            InitializeComponent();
        }

        public override void BasedenView()
        {
            ViewModel = (YetkiGrup)AnaModel;
        }

        public override void DataSourceAt()
        {
            this.yetkiGrupBindingSource.DataSource = ViewModel;
        }

        public override void OnKaydet(object sender, System.EventArgs e)
        {
            // The id is forced back to the fixed value before the base save, so whatever AnaModel
            // held, the save targets that one record.
            this.AnaModel.Id = GenelStaticler.Siftrelermenuyetkiid;
            base.OnKaydet(sender, e);
        }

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMenuIslemSifreleri));
            this.yetkiGrupBindingSource = new BindingSource(this.components);
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.ItemForAdi = new LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.ItemForMenuYetkiYetkiGruplar = new LayoutControlItem();
            this.MenuYetkiYetkiGruplarYetkiTree = new Velrevex.Base.Components.UserContol.YetkiTree();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.ItemForIslemYetkiYetkiGruplar = new LayoutControlItem();
            this.IslemYetkiYetkiGruplarYetkiTree = new Velrevex.Base.Components.UserContol.YetkiTree();
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)(this.yetkiGrupBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.ItemForMenuYetkiYetkiGruplar)).BeginInit();
            ((ISupportInitialize)(this.MenuYetkiYetkiGruplarYetkiTree)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.ItemForIslemYetkiYetkiGruplar)).BeginInit();
            ((ISupportInitialize)(this.IslemYetkiYetkiGruplarYetkiTree)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IslemYetkiYetkiGruplarYetkiTree);
            this.velrevexDataLayoutControl1.Controls.Add(this.MenuYetkiYetkiGruplarYetkiTree);
            this.velrevexDataLayoutControl1.DataSource = this.yetkiGrupBindingSource;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new Size(816, 548);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new Size(816, 548);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new Point(0, 545);
            this.pcNavigation.Size = new Size(821, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new Size(817, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new Point(0, 576);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new Size(200, 83);
            this.dockbtn.Size = new Size(821, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new Size(815, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new Size(815, 53);
            // 
            // yetkiGrupBindingSource
            // 
            this.yetkiGrupBindingSource.DataSource = typeof(YetkiGrup);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForAdi,
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new Size(796, 528);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new Point(0, 0);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new Size(796, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new Size(15, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.yetkiGrupBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new Point(39, 12);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new Size(765, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 4;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "Yetkileri";
            this.tabbedControlGroup1.Location = new Point(0, 24);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.Size = new Size(796, 504);
            this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.tabbedControlGroup1.Text = "Yekileri";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForMenuYetkiYetkiGruplar});
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(772, 457);
            this.layoutControlGroup4.Text = "MenuYetkileri";
            // 
            // ItemForMenuYetkiYetkiGruplar
            // 
            this.ItemForMenuYetkiYetkiGruplar.Control = this.MenuYetkiYetkiGruplarYetkiTree;
            this.ItemForMenuYetkiYetkiGruplar.Location = new Point(0, 0);
            this.ItemForMenuYetkiYetkiGruplar.Name = "ItemForMenuYetkiYetkiGruplar";
            this.ItemForMenuYetkiYetkiGruplar.Size = new Size(772, 457);
            this.ItemForMenuYetkiYetkiGruplar.StartNewLine = true;
            this.ItemForMenuYetkiYetkiGruplar.Text = "Menu Yetki Yetki Gruplar";
            this.ItemForMenuYetkiYetkiGruplar.TextSize = new Size(0, 0);
            this.ItemForMenuYetkiYetkiGruplar.TextVisible = false;
            // 
            // MenuYetkiYetkiGruplarYetkiTree
            // 
            this.MenuYetkiYetkiGruplarYetkiTree.DataBindings.Add(new Binding("YalandanDataSource", this.yetkiGrupBindingSource, "MenuYetkiYetkiGruplar", true));
            this.MenuYetkiYetkiGruplarYetkiTree.Location = new Point(24, 71);
            this.MenuYetkiYetkiGruplarYetkiTree.Name = "MenuYetkiYetkiGruplarYetkiTree";
            this.MenuYetkiYetkiGruplarYetkiTree.Size = new Size(768, 453);
            this.MenuYetkiYetkiGruplarYetkiTree.TabIndex = 6;
            this.MenuYetkiYetkiGruplarYetkiTree.YalandanDataSource = null;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Islem Yetkileri";
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForIslemYetkiYetkiGruplar});
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(772, 457);
            this.layoutControlGroup3.Text = "IslemYetkileri";
            // 
            // ItemForIslemYetkiYetkiGruplar
            // 
            this.ItemForIslemYetkiYetkiGruplar.Control = this.IslemYetkiYetkiGruplarYetkiTree;
            this.ItemForIslemYetkiYetkiGruplar.Location = new Point(0, 0);
            this.ItemForIslemYetkiYetkiGruplar.Name = "ItemForIslemYetkiYetkiGruplar";
            this.ItemForIslemYetkiYetkiGruplar.Size = new Size(772, 457);
            this.ItemForIslemYetkiYetkiGruplar.StartNewLine = true;
            this.ItemForIslemYetkiYetkiGruplar.Text = "Islem Yetki Yetki Gruplar";
            this.ItemForIslemYetkiYetkiGruplar.TextSize = new Size(0, 0);
            this.ItemForIslemYetkiYetkiGruplar.TextVisible = false;
            // 
            // IslemYetkiYetkiGruplarYetkiTree
            // 
            this.IslemYetkiYetkiGruplarYetkiTree.DataBindings.Add(new Binding("YalandanDataSource", this.yetkiGrupBindingSource, "IslemYetkiYetkiGruplar", true));
            this.IslemYetkiYetkiGruplarYetkiTree.Location = new Point(24, 71);
            this.IslemYetkiYetkiGruplarYetkiTree.Name = "IslemYetkiYetkiGruplarYetkiTree";
            this.IslemYetkiYetkiGruplarYetkiTree.Size = new Size(768, 453);
            this.IslemYetkiYetkiGruplarYetkiTree.TabIndex = 5;
            this.IslemYetkiYetkiGruplarYetkiTree.YalandanDataSource = null;
            // 
            // FrmMenuIslemSifreleri
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(821, 659);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FrmMenuIslemSifreleri.IconOptions.Icon")));
            this.Name = "FrmMenuIslemSifreleri";
            this.Text = "Program Şifreleri";
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)(this.yetkiGrupBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.ItemForMenuYetkiYetkiGruplar)).EndInit();
            ((ISupportInitialize)(this.MenuYetkiYetkiGruplarYetkiTree)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.ItemForIslemYetkiYetkiGruplar)).EndInit();
            ((ISupportInitialize)(this.IslemYetkiYetkiGruplarYetkiTree)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
