/*
 * Edits one Depkod record in a data-bound layout form, including a set of mail process types
 * stored as child DepKodMailIslem rows. The constructor that takes an entity builds the model
 * through CreateModel, naming DepkodHeskodlar, Kdv and DepKodMailIslemler. BasedenView then points
 * ViewModel at that model and fills the mail-type checked combo, and DataSourceAt binds the other
 * editors through depkodBindingSource. When the record is saved, OnKaydet rebuilds the mail rows
 * from the checked items before the base save runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;


namespace Velrevex.Onburo
{
    public class DepkodTanim : BaseTanimFormOzel
    {
        private Velrevex.Base.Components.LookUpEditRenvivel KdvIdLookUpEditRenvivel;
        private System.Windows.Forms.BindingSource depkodBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.ComboBoxEditRenvivel BAComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel DepartmanTipiComboBoxEditRenvivel;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBA;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartmanTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKdvId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Velrevex.Base.Components.UserContol.OnburoHesapKodlari DepkodHeskodlarOnburoHesapKodlari;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepkodHeskodlar;
        private Velrevex.Base.Components.LookUpEditRenvivel DepkodGrupIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepkodGrupId;
        private Velrevex.Base.Components.CheckEditRenvivel CiktiVerCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCiktiVer;
        private Velrevex.Base.Components.CheckEditRenvivel MahsuptaDetayCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMahsuptaDetay;
        private DevExpress.XtraEditors.CheckEdit UpgradeDepartmaniCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpgradeDepartmani;
        private Velrevex.Base.Components.CheckEditRenvivel FaturaTakibiYapilmasinCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFaturaTakibiYapilmasin;
        private Velrevex.Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        /// <summary>
        /// This editor is not data-bound; BasedenView fills its value by hand, and OnKaydet reads
        /// it back by hand.
        /// </summary>
        private Velrevex.Base.Components.CheckedComboBoxEditRenvivel mailislemtip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.CheckEditRenvivel KonaklamaVergisiCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaVergisi;
        private DevExpress.XtraEditors.CheckEdit KonaklamaVergisiDepartmaniCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaVergisiDepartmani;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no model is created and nothing is bound.
        /// </summary>
        public DepkodTanim()
        {
            InitializeComponent();
        }

        public DepkodTanim(LinkIViewModel entity)
        {
            baseentity = (Depkod)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity, "DepkodHeskodlar", "DepkodHeskodlar.Heskod", "Kdv", "DepKodMailIslemler");
            AnaModel = baseentity;
            InitializeComponent();
            // BasedenView must run before DataSourceAt, because DataSourceAt binds to the
            // ViewModel that BasedenView assigns.
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<Depkod>(entity);
        }

        public override void DataSourceAt()
        {
            // Replaces the Depkod type set in the designer with the live ViewModel instance, so
            // every bound editor reads and writes that object.
            depkodBindingSource.DataSource = ViewModel;


        }

        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
            // The combo offers every DepKodMailTipi value, and its edit value is a comma-joined
            // list of the checked names.
            mailislemtip.Properties.DataSource = Enum.GetValues(typeof(DepKodMailTipi));
            // A record whose Id is not above zero skips this block, so its combo starts with
            // nothing checked.
            if (AnaModel.Id>0)
            {
                // Rows with Silinmis true are soft-deleted and left out. For example, rows A
                // (active), B (deleted) and C (active) produce "A,C" for SetEditValue.
                List<Data.Model.Ortak.DepKodMailIslem> aktifmailtip = ((Depkod)AnaModel).DepKodMailIslemler.Where(x => x.Silinmis == false).ToList();
                string[] stringType = new string[aktifmailtip.Count()];
                for (int i = 0; i < aktifmailtip.Count; i++)
                {
                    stringType[i] = aktifmailtip[i].DepKodMailTipi.ToString();
                }

                string depkodmailtipleri = string.Join(",", stringType);
                mailislemtip.SetEditValue(depkodmailtipleri);
            }

           
        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            var checkedItems = mailislemtip.Properties.GetCheckedItems();
            // The checked items become text that is split on commas into enum names. With nothing
            // checked, the first element is empty, and the check below skips the loop.
            string[] stringArray = checkedItems.ToString().Split(',');
            // Every existing row is first marked deleted, so any type left unchecked stays
            // deleted. For example, with rows A and B and checks on B and C, A stays deleted, B is
            // revived and C is added.
            foreach (var item in ((Depkod)AnaModel).DepKodMailIslemler)
            {
                item.Silinmis = true;
            }
            if (stringArray[0]!= "")
            {
                foreach (string item in stringArray)
                {
                    try
                    {
                        // Enum.Parse throws on a name that is not in DepKodMailTipi. The catch
                        // shows a message and moves on to the next name, so the remaining names
                        // and the save still go ahead.
                        var bulunanmailtip = ((Depkod)AnaModel).DepKodMailIslemler.FirstOrDefault(x => x.DepKodMailTipi == (DepKodMailTipi)Enum.Parse(typeof(DepKodMailTipi), item));
                        // A new row gets its SirketId from OnburoParams.Sid.
                        if (bulunanmailtip == null)
                        {
                            ((Depkod)AnaModel).DepKodMailIslemler.Add(new Data.Model.Ortak.DepKodMailIslem
                            {
                                DepKodMailTipi = (DepKodMailTipi)Enum.Parse(typeof(DepKodMailTipi), item),
                                Silinmis = false,
                                SirketId = OnburoParams.Sid
                            });
                        }
                        else if (bulunanmailtip != null)
                        {
                            bulunanmailtip.Silinmis = false;
                        }
                    }
                    catch (Exception ex)
                    {

                        GenelStaticler.UserMessages.MesajVer("Departman Kod Mail Tipi Hatası! " + ex.Message, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                    }
                }
            }
            // The base save runs only after the mail rows are updated, so it sees the final
            // Silinmis flags.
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

        /// <summary>
        /// Builds two tabs: a general tab with three groups and a tab that hosts
        /// DepkodHeskodlarOnburoHesapKodlari. Every editor except mailislemtip binds to a Depkod
        /// property through depkodBindingSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepkodTanim));
            this.depkodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDepkodGrupId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepkodGrupIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForBA = new DevExpress.XtraLayout.LayoutControlItem();
            this.BAComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForKdvId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KdvIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDepartmanTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepartmanTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mailislemtip = new Velrevex.Base.Components.CheckedComboBoxEditRenvivel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCiktiVer = new DevExpress.XtraLayout.LayoutControlItem();
            this.CiktiVerCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForMahsuptaDetay = new DevExpress.XtraLayout.LayoutControlItem();
            this.MahsuptaDetayCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForUpgradeDepartmani = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpgradeDepartmaniCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForFaturaTakibiYapilmasin = new DevExpress.XtraLayout.LayoutControlItem();
            this.FaturaTakibiYapilmasinCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForKonaklamaVergisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.KonaklamaVergisiCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDepkodHeskodlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepkodHeskodlarOnburoHesapKodlari = new Velrevex.Base.Components.UserContol.OnburoHesapKodlari();
            this.KonaklamaVergisiDepartmaniCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForKonaklamaVergisiDepartmani = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depkodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodGrupId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodGrupIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKdvId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KdvIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmanTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmanTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailislemtip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiVerCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsuptaDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsuptaDetayCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpgradeDepartmani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeDepartmaniCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaTakibiYapilmasin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaTakibiYapilmasinCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaVergisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaVergisiCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodHeskodlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaVergisiDepartmaniCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaVergisiDepartmani)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.mailislemtip);
            this.velrevexDataLayoutControl1.Controls.Add(this.KdvIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BAComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepartmanTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepkodHeskodlarOnburoHesapKodlari);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepkodGrupIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CiktiVerCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MahsuptaDetayCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.UpgradeDepartmaniCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.FaturaTakibiYapilmasinCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaVergisiCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaVergisiDepartmaniCheckEdit);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(700, 567);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 567);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 567);
            this.pcNavigation.Size = new System.Drawing.Size(700, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(696, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 598);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(700, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(694, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(694, 53);
            // 
            // depkodBindingSource
            // 
            this.depkodBindingSource.DataSource = typeof(Depkod);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(700, 567);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(700, 567);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(676, 520);
            this.layoutControlGroup3.Text = "Genel Bilgiler";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdi,
            this.ItemForKodu});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(676, 93);
            this.layoutControlGroup5.Text = "Departman Bilgi";
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(652, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(72, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(110, 94);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(212, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(130, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(652, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(72, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(110, 70);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(42, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDepkodGrupId,
            this.ItemForDovizId,
            this.ItemForBA,
            this.ItemForKdvId,
            this.ItemForDepartmanTipi,
            this.layoutControlItem1});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 93);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(676, 189);
            this.layoutControlGroup6.Text = "Departman Detay";
            // 
            // ItemForDepkodGrupId
            // 
            this.ItemForDepkodGrupId.Control = this.DepkodGrupIdLookUpEditRenvivel;
            this.ItemForDepkodGrupId.Location = new System.Drawing.Point(0, 72);
            this.ItemForDepkodGrupId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForDepkodGrupId.MinSize = new System.Drawing.Size(138, 24);
            this.ItemForDepkodGrupId.Name = "ItemForDepkodGrupId";
            this.ItemForDepkodGrupId.Size = new System.Drawing.Size(652, 24);
            this.ItemForDepkodGrupId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDepkodGrupId.Text = "Depkod Grup";
            this.ItemForDepkodGrupId.TextSize = new System.Drawing.Size(72, 13);
            // 
            // DepkodGrupIdLookUpEditRenvivel
            // 
            this.DepkodGrupIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "DepkodGrupId", true));
            this.DepkodGrupIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DepkodGrupIdLookUpEditRenvivel.Location = new System.Drawing.Point(110, 235);
            this.DepkodGrupIdLookUpEditRenvivel.Name = "DepkodGrupIdLookUpEditRenvivel";
            this.DepkodGrupIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DepkodGrupIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepkodGrupIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DepkodGrupIdLookUpEditRenvivel.Size = new System.Drawing.Size(162, 20);
            this.DepkodGrupIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepkodGrupIdLookUpEditRenvivel.TabIndex = 13;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new System.Drawing.Point(0, 96);
            this.ItemForDovizId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForDovizId.MinSize = new System.Drawing.Size(138, 24);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(652, 24);
            this.ItemForDovizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDovizId.Text = "Alacak Döviz";
            this.ItemForDovizId.TextSize = new System.Drawing.Size(72, 13);
            // 
            // DovizIdLookUpEditRenvivel
            // 
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(110, 259);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(162, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 18;
            // 
            // ItemForBA
            // 
            this.ItemForBA.Control = this.BAComboBoxEditRenvivel;
            this.ItemForBA.Location = new System.Drawing.Point(0, 0);
            this.ItemForBA.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForBA.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForBA.Name = "ItemForBA";
            this.ItemForBA.Size = new System.Drawing.Size(652, 24);
            this.ItemForBA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBA.Text = "Borç/Alacak";
            this.ItemForBA.TextSize = new System.Drawing.Size(72, 13);
            // 
            // BAComboBoxEditRenvivel
            // 
            this.BAComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "BA", true));
            this.BAComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 163);
            this.BAComboBoxEditRenvivel.Name = "BAComboBoxEditRenvivel";
            this.BAComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BAComboBoxEditRenvivel.Size = new System.Drawing.Size(162, 20);
            this.BAComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BAComboBoxEditRenvivel.TabIndex = 10;
            // 
            // ItemForKdvId
            // 
            this.ItemForKdvId.Control = this.KdvIdLookUpEditRenvivel;
            this.ItemForKdvId.Location = new System.Drawing.Point(0, 24);
            this.ItemForKdvId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForKdvId.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForKdvId.Name = "ItemForKdvId";
            this.ItemForKdvId.Size = new System.Drawing.Size(652, 24);
            this.ItemForKdvId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKdvId.Text = "Kdv";
            this.ItemForKdvId.TextSize = new System.Drawing.Size(72, 13);
            // 
            // KdvIdLookUpEditRenvivel
            // 
            this.KdvIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "KdvId", true));
            this.KdvIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.KdvIdLookUpEditRenvivel.Location = new System.Drawing.Point(110, 187);
            this.KdvIdLookUpEditRenvivel.Name = "KdvIdLookUpEditRenvivel";
            this.KdvIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.KdvIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KdvIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.KdvIdLookUpEditRenvivel.Size = new System.Drawing.Size(162, 20);
            this.KdvIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KdvIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // ItemForDepartmanTipi
            // 
            this.ItemForDepartmanTipi.Control = this.DepartmanTipiComboBoxEditRenvivel;
            this.ItemForDepartmanTipi.Location = new System.Drawing.Point(0, 48);
            this.ItemForDepartmanTipi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForDepartmanTipi.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForDepartmanTipi.Name = "ItemForDepartmanTipi";
            this.ItemForDepartmanTipi.Size = new System.Drawing.Size(652, 24);
            this.ItemForDepartmanTipi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDepartmanTipi.Text = "Departman Tipi";
            this.ItemForDepartmanTipi.TextSize = new System.Drawing.Size(72, 13);
            // 
            // DepartmanTipiComboBoxEditRenvivel
            // 
            this.DepartmanTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "DepartmanTipi", true));
            this.DepartmanTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 211);
            this.DepartmanTipiComboBoxEditRenvivel.Name = "DepartmanTipiComboBoxEditRenvivel";
            this.DepartmanTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmanTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(162, 20);
            this.DepartmanTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepartmanTipiComboBoxEditRenvivel.TabIndex = 11;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mailislemtip;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(138, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(652, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Mail İşlem Tipi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
            // 
            // mailislemtip
            // 
            this.mailislemtip.Location = new System.Drawing.Point(110, 283);
            this.mailislemtip.Name = "mailislemtip";
            this.mailislemtip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mailislemtip.Size = new System.Drawing.Size(162, 20);
            this.mailislemtip.StyleController = this.velrevexDataLayoutControl1;
            this.mailislemtip.TabIndex = 19;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCiktiVer,
            this.ItemForPasif,
            this.ItemForMahsuptaDetay,
            this.ItemForUpgradeDepartmani,
            this.ItemForFaturaTakibiYapilmasin,
            this.ItemForKonaklamaVergisi,
            this.ItemForKonaklamaVergisiDepartmani});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 282);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(676, 238);
            this.layoutControlGroup7.Text = "Departman Özellik";
            // 
            // ItemForCiktiVer
            // 
            this.ItemForCiktiVer.Control = this.CiktiVerCheckEditRenvivel;
            this.ItemForCiktiVer.Location = new System.Drawing.Point(0, 0);
            this.ItemForCiktiVer.Name = "ItemForCiktiVer";
            this.ItemForCiktiVer.Size = new System.Drawing.Size(652, 24);
            this.ItemForCiktiVer.Text = "Cikti Ver";
            this.ItemForCiktiVer.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCiktiVer.TextVisible = false;
            // 
            // CiktiVerCheckEditRenvivel
            // 
            this.CiktiVerCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "CiktiVer", true));
            this.CiktiVerCheckEditRenvivel.Location = new System.Drawing.Point(26, 352);
            this.CiktiVerCheckEditRenvivel.Name = "CiktiVerCheckEditRenvivel";
            this.CiktiVerCheckEditRenvivel.Properties.Caption = "Çıktı Ver";
            this.CiktiVerCheckEditRenvivel.Size = new System.Drawing.Size(648, 20);
            this.CiktiVerCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CiktiVerCheckEditRenvivel.TabIndex = 14;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 24);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(652, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(26, 376);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(648, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 7;
            // 
            // ItemForMahsuptaDetay
            // 
            this.ItemForMahsuptaDetay.Control = this.MahsuptaDetayCheckEditRenvivel;
            this.ItemForMahsuptaDetay.Location = new System.Drawing.Point(0, 48);
            this.ItemForMahsuptaDetay.Name = "ItemForMahsuptaDetay";
            this.ItemForMahsuptaDetay.Size = new System.Drawing.Size(652, 24);
            this.ItemForMahsuptaDetay.Text = "Mahsupta Detay";
            this.ItemForMahsuptaDetay.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMahsuptaDetay.TextVisible = false;
            // 
            // MahsuptaDetayCheckEditRenvivel
            // 
            this.MahsuptaDetayCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "MahsuptaDetay", true));
            this.MahsuptaDetayCheckEditRenvivel.Location = new System.Drawing.Point(26, 400);
            this.MahsuptaDetayCheckEditRenvivel.Name = "MahsuptaDetayCheckEditRenvivel";
            this.MahsuptaDetayCheckEditRenvivel.Properties.Caption = "Mahsupta Detay";
            this.MahsuptaDetayCheckEditRenvivel.Size = new System.Drawing.Size(648, 20);
            this.MahsuptaDetayCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MahsuptaDetayCheckEditRenvivel.TabIndex = 15;
            // 
            // ItemForUpgradeDepartmani
            // 
            this.ItemForUpgradeDepartmani.Control = this.UpgradeDepartmaniCheckEdit;
            this.ItemForUpgradeDepartmani.Location = new System.Drawing.Point(0, 72);
            this.ItemForUpgradeDepartmani.Name = "ItemForUpgradeDepartmani";
            this.ItemForUpgradeDepartmani.Size = new System.Drawing.Size(652, 24);
            this.ItemForUpgradeDepartmani.Text = "Upgrade Departmani";
            this.ItemForUpgradeDepartmani.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForUpgradeDepartmani.TextVisible = false;
            // 
            // UpgradeDepartmaniCheckEdit
            // 
            this.UpgradeDepartmaniCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "UpgradeDepartmani", true));
            this.UpgradeDepartmaniCheckEdit.Location = new System.Drawing.Point(26, 424);
            this.UpgradeDepartmaniCheckEdit.Name = "UpgradeDepartmaniCheckEdit";
            this.UpgradeDepartmaniCheckEdit.Properties.Caption = "Upgrade Departmanı";
            this.UpgradeDepartmaniCheckEdit.Size = new System.Drawing.Size(648, 20);
            this.UpgradeDepartmaniCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.UpgradeDepartmaniCheckEdit.TabIndex = 16;
            // 
            // ItemForFaturaTakibiYapilmasin
            // 
            this.ItemForFaturaTakibiYapilmasin.Control = this.FaturaTakibiYapilmasinCheckEditRenvivel;
            this.ItemForFaturaTakibiYapilmasin.Location = new System.Drawing.Point(0, 96);
            this.ItemForFaturaTakibiYapilmasin.Name = "ItemForFaturaTakibiYapilmasin";
            this.ItemForFaturaTakibiYapilmasin.Size = new System.Drawing.Size(652, 24);
            this.ItemForFaturaTakibiYapilmasin.Text = "Fatura Takibi Yapilmasin";
            this.ItemForFaturaTakibiYapilmasin.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForFaturaTakibiYapilmasin.TextVisible = false;
            // 
            // FaturaTakibiYapilmasinCheckEditRenvivel
            // 
            this.FaturaTakibiYapilmasinCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "FaturaTakibiYapilmasin", true));
            this.FaturaTakibiYapilmasinCheckEditRenvivel.Location = new System.Drawing.Point(26, 448);
            this.FaturaTakibiYapilmasinCheckEditRenvivel.Name = "FaturaTakibiYapilmasinCheckEditRenvivel";
            this.FaturaTakibiYapilmasinCheckEditRenvivel.Properties.Caption = "Fatura Takibi Yapılmasın";
            this.FaturaTakibiYapilmasinCheckEditRenvivel.Size = new System.Drawing.Size(648, 20);
            this.FaturaTakibiYapilmasinCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FaturaTakibiYapilmasinCheckEditRenvivel.TabIndex = 17;
            // 
            // ItemForKonaklamaVergisi
            // 
            this.ItemForKonaklamaVergisi.Control = this.KonaklamaVergisiCheckEditRenvivel;
            this.ItemForKonaklamaVergisi.Location = new System.Drawing.Point(0, 120);
            this.ItemForKonaklamaVergisi.Name = "ItemForKonaklamaVergisi";
            this.ItemForKonaklamaVergisi.Size = new System.Drawing.Size(652, 24);
            this.ItemForKonaklamaVergisi.Text = "Konaklama Vergisi";
            this.ItemForKonaklamaVergisi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKonaklamaVergisi.TextVisible = false;
            // 
            // KonaklamaVergisiCheckEditRenvivel
            // 
            this.KonaklamaVergisiCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "KonaklamaVergisi", true));
            this.KonaklamaVergisiCheckEditRenvivel.Location = new System.Drawing.Point(26, 472);
            this.KonaklamaVergisiCheckEditRenvivel.Name = "KonaklamaVergisiCheckEditRenvivel";
            this.KonaklamaVergisiCheckEditRenvivel.Properties.Caption = "Konaklama Vergisi Var";
            this.KonaklamaVergisiCheckEditRenvivel.Size = new System.Drawing.Size(648, 20);
            this.KonaklamaVergisiCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaVergisiCheckEditRenvivel.TabIndex = 21;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDepkodHeskodlar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(676, 520);
            this.layoutControlGroup4.Text = "Muhasebe Hesap Kodları";
            // 
            // ItemForDepkodHeskodlar
            // 
            this.ItemForDepkodHeskodlar.Control = this.DepkodHeskodlarOnburoHesapKodlari;
            this.ItemForDepkodHeskodlar.Location = new System.Drawing.Point(0, 0);
            this.ItemForDepkodHeskodlar.Name = "ItemForDepkodHeskodlar";
            this.ItemForDepkodHeskodlar.Size = new System.Drawing.Size(676, 520);
            this.ItemForDepkodHeskodlar.StartNewLine = true;
            this.ItemForDepkodHeskodlar.Text = "Depkod Heskodlar";
            this.ItemForDepkodHeskodlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDepkodHeskodlar.TextVisible = false;
            // 
            // DepkodHeskodlarOnburoHesapKodlari
            // 
            this.DepkodHeskodlarOnburoHesapKodlari.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceOzel", this.depkodBindingSource, "DepkodHeskodlar", true));
            this.DepkodHeskodlarOnburoHesapKodlari.DataSourceOzel = null;
            this.DepkodHeskodlarOnburoHesapKodlari.Location = new System.Drawing.Point(14, 37);
            this.DepkodHeskodlarOnburoHesapKodlari.Name = "DepkodHeskodlarOnburoHesapKodlari";
            this.DepkodHeskodlarOnburoHesapKodlari.Size = new System.Drawing.Size(672, 516);
            this.DepkodHeskodlarOnburoHesapKodlari.TabIndex = 12;
            // 
            // KonaklamaVergisiDepartmaniCheckEdit
            // 
            this.KonaklamaVergisiDepartmaniCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.depkodBindingSource, "KonaklamaVergisiDepartmani", true));
            this.KonaklamaVergisiDepartmaniCheckEdit.Location = new System.Drawing.Point(26, 496);
            this.KonaklamaVergisiDepartmaniCheckEdit.Name = "KonaklamaVergisiDepartmaniCheckEdit";
            this.KonaklamaVergisiDepartmaniCheckEdit.Properties.Caption = "Konaklama Vergisi Departmani";
            this.KonaklamaVergisiDepartmaniCheckEdit.Size = new System.Drawing.Size(648, 20);
            this.KonaklamaVergisiDepartmaniCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaVergisiDepartmaniCheckEdit.TabIndex = 22;
            // 
            // ItemForKonaklamaVergisiDepartmani
            // 
            this.ItemForKonaklamaVergisiDepartmani.Control = this.KonaklamaVergisiDepartmaniCheckEdit;
            this.ItemForKonaklamaVergisiDepartmani.Location = new System.Drawing.Point(0, 144);
            this.ItemForKonaklamaVergisiDepartmani.Name = "ItemForKonaklamaVergisiDepartmani";
            this.ItemForKonaklamaVergisiDepartmani.Size = new System.Drawing.Size(652, 49);
            this.ItemForKonaklamaVergisiDepartmani.Text = "Konaklama Vergisi Departmani";
            this.ItemForKonaklamaVergisiDepartmani.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKonaklamaVergisiDepartmani.TextVisible = false;
            // 
            // DepkodTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 681);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DepkodTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepkodTanim";
            this.Text = "Departman Kodları Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.depkodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodGrupId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodGrupIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKdvId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KdvIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmanTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmanTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailislemtip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiVerCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMahsuptaDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MahsuptaDetayCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpgradeDepartmani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeDepartmaniCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaTakibiYapilmasin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaTakibiYapilmasinCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaVergisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaVergisiCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodHeskodlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaVergisiDepartmaniCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaVergisiDepartmani)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
