/*
 * Shows a form for extending a reservation's stay. The form binds a RezViewer, which holds a Rez
 * and its default geceleme, to editors; only the new checkout date and an explanation are
 * editable, and the rest are disabled or read-only. The entity constructor stores the entity and
 * calls AsenkronOku before Init builds the controls. BasedenView then builds the view model from
 * AnaModel, and DataSourceAt hands it to the binding source. On save, OnKaydet requires an
 * explanation, runs the base save with a BasitParams in the sender's Tag, and reads "SaveResult"
 * back from it. When that result is true and an integration manager exists, it starts Televesler,
 * which logs and then sends checkout and checkin registrations for the same Rez.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;

namespace Velrevex.Onburo
{

    public class FrmUzatma : BaseTanimFormOzel
    {
        /// <summary>
        /// Set by BasedenView and read again by Televesler, which takes its rez, so BasedenView
        /// must have run before a successful save.
        /// </summary>
        RezViewer RezView;
        private Velrevex.Base.Components.MCokluMusteri gecelemeGecelemeMusterilerMCokluMusteri;
        private System.Windows.Forms.BindingSource rezViewerBindingSource;
        private DevExpress.XtraEditors.DateEdit rezCinTarihDateEdit;
        private DevExpress.XtraEditors.DateEdit rezCoutTarihDateEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit rezStatusImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeGecelemeMusteriler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezCoutTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezCinTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezStatus;
        private Velrevex.Base.Components.TextEditRenvivel rezNoTextEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeAcentaIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeOdaIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeAcentaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeOdaId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private Velrevex.Base.Components.TextEditRenvivel rezAciklamaTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezAciklama;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.TextEditRenvivel rezGunlukTutarTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel rezToplamTutarTextEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel rezDovizIdLookUpEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel rezSabitFiyatCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezGunlukTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezToplamTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezDovizId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezSabitFiyat;
        private System.ComponentModel.IContainer components = null;

        public FrmUzatma()
        {
            Init();
        }

        protected override Type GetEntityType()
        {
            // Tells the base form that the model behind this form is a Rez, which BasedenView
            // relies on when it casts AnaModel.
            return typeof(Rez);
        }

        public FrmUzatma(LinkIViewModel entity)
        {
            // The entity is stored and AsenkronOku is called only outside DesignMode; NotInterface
            // is set to IExtention, which Init also adds to CikmayacakMetodlar.
            if (!DesignMode)
            {
                NotInterface = typeof(IExtention);
                this.entity = entity;
                AsenkronOku();

            }
            // Runs in both branches, after AsenkronOku, so the controls are built whether or not
            // an entity was supplied.
            Init();
        }

        protected override string[] GetIncler()
        {
            // Dotted paths name data reached from the Rez; for every nested path, such as
            // Gecelemeler.GecelemeMusteriler.Musteri, each parent level is listed as well.
            return (new string[] {
                "RezWeb",
                "RezOzellik",
                "RezOzellik.Ozellik",
                "Gecelemeler",
                "Gecelemeler.FiyatKonum",
                "Gecelemeler.OdaKonum",
                "Gecelemeler.Pansiyon",
                "Gecelemeler.GecelemeMusteriler",
                "Rateler",
                "Gecelemeler.FiyatPlanlar",
                "Gecelemeler.GecelemeMusteriler.Musteri",
                "RezDetayEk",
                "Gecelemeler.GecelemeDetayEk",
                "RezKvkkSorular",
                "Gecelemeler.GecelemeFiyatpaketler",
                "Gecelemeler.GecelemeFiyatpaketler.Paket",
                "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart",
                "Gecelemeler.Hesayrler",
                "Gecelemeler.Hesayrler.KonumHamFiyat",
                "Gecelemeler.Hesayrler.Rate",
                "Gecelemeler.Share",
                "Gecelemeler.Share.Gecelemeler",
                "Gecelemeler.Oda",
                "Foliolar",
                "Foliolar.Hareketler",
                "Foliolar.KaynakHareketler",
                "Foliolar.Hareketler.BreakdownDagilimlar",
                "Foliolar.Hareketler.Depkod",
                "Foliolar.Hareketler.KaynakFolio",
                "Foliolar.Fatura",
                "Foliolar.Hareketler.Doviz",
                "Foliolar.Hareketler.Kdv",
                "RezOdaKilitler",
				"UpgradeHrkler"
            });
        }

        public override void DataSourceAt()
        {
            // Every binding path in InitializeComponent starts with "rez." or "geceleme.", so the
            // view model set here must be the RezViewer built in BasedenView.
            rezViewerBindingSource.DataSource = ViewModel;
        }

        public void Init()
        {
            InitializeComponent();
            // InitializeComponent must run first, and the base form reads this list; the interface
            // types added below are the only ones this form registers.
            CikmayacakMetodlar.Add(typeof(IEkle));
            CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
            CikmayacakMetodlar.Add(typeof(IHesayrAc));
            CikmayacakMetodlar.Add(typeof(IGecelemeAc));
            CikmayacakMetodlar.Add(typeof(IRoomChange));
            CikmayacakMetodlar.Add(typeof(IExtention));
            CikmayacakMetodlar.Add(typeof(IFolioGit));
            CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
            CikmayacakMetodlar.Add(typeof(IVarsayilanKaydet));
            CikmayacakMetodlar.Add(typeof(ICinIptal));
            CikmayacakMetodlar.Add(typeof(IDokumanYazdir));
        }

        public override void BasedenView()
        {
            // A fresh viewer is created each time, so any earlier view model is replaced rather
            // than updated.
            RezView = new RezViewer();
            // A direct cast, so an AnaModel that is not a Rez throws InvalidCastException here.
            RezView.rez = (Velrevex.Data.Model.Onburo.Rez)AnaModel;
            RezView.geceleme = RezView.rez.DefGeceleme();
            // The geceleme is taken from DefGeceleme before SetHataAlici is called on it with the
            // rez and null.
            RezView.geceleme.SetHataAlici(RezView.rez, null);
            ViewModel = RezView;
        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            // Trim makes an explanation of only spaces count as empty; the error message is shown
            // and nothing is saved or sent.
            if (rezAciklamaTextEditRenvivel.Text.Trim() == "")
            {
                GenelStaticler.UserMessages.MesajVer("Açıklama Boş Geçilemez!", RenvivelMessageBoxButtons.OK,
                    RenvivelMessageBoxIcon.Error);
                return;
            }

            (sender as Control).Tag = new Velrevex.Interface.BasitParams();
            // The BasitParams must be in the Tag before this call, because after it returns the
            // Tag is read for "SaveResult".
            base.OnKaydet(sender, e);
            // Any exception in the result check is swallowed; by this point the base save has
            // already run.
            try
            {
                if (GenelStaticler.EntegrasyonManager != null)
                {
                    if ((sender as Control).Tag != null)
                    {
                        var param = (sender as Control).Tag as IRenvivelParam;
                        object prm = param.GetParam("SaveResult");
                        if (prm != null)
                        {
                            // Convert.ToBoolean accepts a bool or a "True"/"False" string; any
                            // other value throws and lands in the empty catch.
                            var res = Convert.ToBoolean(prm);
                            if (res)
                            {
                                // Not awaited, so OnKaydet returns while sending continues;
                                // Televesler logs its own failures.
                                Televesler();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public async Task Televesler()
        {
            // ConfigureAwait(false) lets the rest of the method continue on a pool thread instead
            // of the form's UI thread.
            await Task.Delay(1).ConfigureAwait(false);
            try
            {
                    // The log entry carries the current user id and is written before anything is
                    // sent.
                    await TextLog.WriteToIslemLog("Televes",
                   
                    "Kid" + OnburoParams.KullaniciId.ToString() +
                    "\n" +
                    "Oda Uzatma işlemi televese gönderildi"
                    );
               
                // The checkout registration goes first; the checkin registration below runs only
                // if this one completes without throwing, and both carry the same Rez.
                await GenelStaticler.EntegrasyonManager?._entegrasyon?.CoutSend(
                    new Data.Model.Services.TVEntegrasyonServices.HelperClasses.CoutRegister()
                    { Rez = ((Rez)RezView.rez) });

                await GenelStaticler.EntegrasyonManager?._entegrasyon?.CinSend(
                    new Data.Model.Services.TVEntegrasyonServices.HelperClasses.CinRegister()
                    { Rez = ((Rez)RezView.rez) });
            }
            catch (Exception exp)
            {
               // Failures are only logged, with the user id and the exception message, and nothing
               // is rethrown, so the user sees no error.
               await TextLog.WriteToIslemLog("Televes",
                    
                   "Kid" + OnburoParams.KullaniciId.ToString()
                   + "\n" +
                   exp.Message
                    );
                    
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container of designer components, such as the binding source, before
            // the base form disposes itself.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUzatma));
            this.rezViewerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezCoutTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCoutTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForrezAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezAciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemeGecelemeMusteriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeMusterilerMCokluMusteri = new Velrevex.Base.Components.MCokluMusteri();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeAcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezCinTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCinTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForgecelemeOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezDovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezGunlukTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGunlukTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezToplamTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezToplamTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezSabitFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSabitFiyatCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezAciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusImageComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeMusterilerMCokluMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCinTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCoutTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezStatusImageComboBoxEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeAcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezAciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezGunlukTutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezToplamTutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezDovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezSabitFiyatCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezStatus});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 204, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1257, 488);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1257, 488);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 488);
            this.pcNavigation.Size = new System.Drawing.Size(1257, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1253, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 519);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 73);
            this.dockbtn.Size = new System.Drawing.Size(1257, 73);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1251, 43);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1251, 43);
            // 
            // rezViewerBindingSource
            // 
            this.rezViewerBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.RezViewer);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1257, 488);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezCoutTarih,
            this.ItemForrezAciklama,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 237);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1257, 251);
            this.layoutControlGroup4.Text = "Yeni Çıkış Tarihi";
            // 
            // ItemForrezCoutTarih
            // 
            this.ItemForrezCoutTarih.Control = this.rezCoutTarihDateEdit;
            this.ItemForrezCoutTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezCoutTarih.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezCoutTarih.MinSize = new System.Drawing.Size(129, 24);
            this.ItemForrezCoutTarih.Name = "ItemForrezCoutTarih";
            this.ItemForrezCoutTarih.Size = new System.Drawing.Size(1233, 24);
            this.ItemForrezCoutTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCoutTarih.Text = "Yeni Tarih :";
            this.ItemForrezCoutTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezCoutTarihDateEdit
            // 
            this.rezCoutTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.CoutTarih", true));
            this.rezCoutTarihDateEdit.EditValue = null;
            this.rezCoutTarihDateEdit.Location = new System.Drawing.Point(89, 272);
            this.rezCoutTarihDateEdit.Name = "rezCoutTarihDateEdit";
            this.rezCoutTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEdit.Size = new System.Drawing.Size(171, 20);
            this.rezCoutTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCoutTarihDateEdit.TabIndex = 6;
            // 
            // ItemForrezAciklama
            // 
            this.ItemForrezAciklama.Control = this.rezAciklamaTextEditRenvivel;
            this.ItemForrezAciklama.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezAciklama.MaxSize = new System.Drawing.Size(550, 24);
            this.ItemForrezAciklama.MinSize = new System.Drawing.Size(129, 24);
            this.ItemForrezAciklama.Name = "ItemForrezAciklama";
            this.ItemForrezAciklama.Size = new System.Drawing.Size(1233, 24);
            this.ItemForrezAciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezAciklama.Text = "Açıklama :";
            this.ItemForrezAciklama.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezAciklamaTextEditRenvivel
            // 
            this.rezAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewerBindingSource, "rez.UzatmaAciklama", true));
            this.rezAciklamaTextEditRenvivel.Location = new System.Drawing.Point(89, 296);
            this.rezAciklamaTextEditRenvivel.Name = "rezAciklamaTextEditRenvivel";
            this.rezAciklamaTextEditRenvivel.Size = new System.Drawing.Size(471, 20);
            this.rezAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezAciklamaTextEditRenvivel.TabIndex = 12;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1233, 158);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeGecelemeMusteriler});
            this.layoutControlGroup5.Location = new System.Drawing.Point(274, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(983, 237);
            this.layoutControlGroup5.Text = "Misafir Bilgileri";
            // 
            // ItemForgecelemeGecelemeMusteriler
            // 
            this.ItemForgecelemeGecelemeMusteriler.Control = this.gecelemeGecelemeMusterilerMCokluMusteri;
            this.ItemForgecelemeGecelemeMusteriler.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.MinSize = new System.Drawing.Size(504, 32);
            this.ItemForgecelemeGecelemeMusteriler.Name = "ItemForgecelemeGecelemeMusteriler";
            this.ItemForgecelemeGecelemeMusteriler.Size = new System.Drawing.Size(959, 192);
            this.ItemForgecelemeGecelemeMusteriler.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeMusteriler.StartNewLine = true;
            this.ItemForgecelemeGecelemeMusteriler.Text = "Geceleme Musteriler";
            this.ItemForgecelemeGecelemeMusteriler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.TextVisible = false;
            // 
            // gecelemeGecelemeMusterilerMCokluMusteri
            // 
            this.gecelemeGecelemeMusterilerMCokluMusteri.AAltModel = null;
            this.gecelemeGecelemeMusterilerMCokluMusteri.AutoScroll = true;
            this.gecelemeGecelemeMusterilerMCokluMusteri.DataBindings.Add(new System.Windows.Forms.Binding("AAltModel", this.rezViewerBindingSource, "geceleme.GecelemeMusteriler", true));
            this.gecelemeGecelemeMusterilerMCokluMusteri.Enabled = false;
            this.gecelemeGecelemeMusterilerMCokluMusteri.liste = null;
            this.gecelemeGecelemeMusterilerMCokluMusteri.Location = new System.Drawing.Point(288, 35);
            this.gecelemeGecelemeMusterilerMCokluMusteri.Name = "gecelemeGecelemeMusterilerMCokluMusteri";
            this.gecelemeGecelemeMusterilerMCokluMusteri.Size = new System.Drawing.Size(955, 188);
            this.gecelemeGecelemeMusterilerMCokluMusteri.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Rezervasyon Bilgileri";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezNo,
            this.ItemForgecelemeAcentaId,
            this.ItemForrezCinTarih,
            this.ItemForgecelemeOdaId,
            this.ItemForrezDovizId,
            this.ItemForrezGunlukTutar,
            this.ItemForrezToplamTutar,
            this.ItemForrezSabitFiyat});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(274, 237);
            this.layoutControlGroup3.Text = "Rezervasyon Bilgileri";
            // 
            // ItemForrezNo
            // 
            this.ItemForrezNo.Control = this.rezNoTextEditRenvivel;
            this.ItemForrezNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezNo.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezNo.MinSize = new System.Drawing.Size(129, 24);
            this.ItemForrezNo.Name = "ItemForrezNo";
            this.ItemForrezNo.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezNo.Text = "Rez No :";
            this.ItemForrezNo.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezNoTextEditRenvivel
            // 
            this.rezNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.No", true));
            this.rezNoTextEditRenvivel.Enabled = false;
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(89, 35);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 8;
            // 
            // ItemForgecelemeAcentaId
            // 
            this.ItemForgecelemeAcentaId.Control = this.gecelemeAcentaIdLookUpEditRenvivel;
            this.ItemForgecelemeAcentaId.Location = new System.Drawing.Point(0, 24);
            this.ItemForgecelemeAcentaId.Name = "ItemForgecelemeAcentaId";
            this.ItemForgecelemeAcentaId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.Text = "Acenta :";
            this.ItemForgecelemeAcentaId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // gecelemeAcentaIdLookUpEditRenvivel
            // 
            this.gecelemeAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.AcentaId", true));
            this.gecelemeAcentaIdLookUpEditRenvivel.Enabled = false;
            this.gecelemeAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(89, 59);
            this.gecelemeAcentaIdLookUpEditRenvivel.Name = "gecelemeAcentaIdLookUpEditRenvivel";
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.gecelemeAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeAcentaIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // ItemForrezCinTarih
            // 
            this.ItemForrezCinTarih.Control = this.rezCinTarihDateEdit;
            this.ItemForrezCinTarih.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezCinTarih.Name = "ItemForrezCinTarih";
            this.ItemForrezCinTarih.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezCinTarih.Text = "C-In Tarihi :";
            this.ItemForrezCinTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezCinTarihDateEdit
            // 
            this.rezCinTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.CinTarih", true));
            this.rezCinTarihDateEdit.EditValue = null;
            this.rezCinTarihDateEdit.Enabled = false;
            this.rezCinTarihDateEdit.Location = new System.Drawing.Point(89, 83);
            this.rezCinTarihDateEdit.Name = "rezCinTarihDateEdit";
            this.rezCinTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEdit.Size = new System.Drawing.Size(171, 20);
            this.rezCinTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCinTarihDateEdit.TabIndex = 5;
            // 
            // ItemForgecelemeOdaId
            // 
            this.ItemForgecelemeOdaId.Control = this.gecelemeOdaIdLookUpEditRenvivel;
            this.ItemForgecelemeOdaId.Location = new System.Drawing.Point(0, 72);
            this.ItemForgecelemeOdaId.Name = "ItemForgecelemeOdaId";
            this.ItemForgecelemeOdaId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeOdaId.Text = "Oda No :";
            this.ItemForgecelemeOdaId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // gecelemeOdaIdLookUpEditRenvivel
            // 
            this.gecelemeOdaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaId", true));
            this.gecelemeOdaIdLookUpEditRenvivel.Enabled = false;
            this.gecelemeOdaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeOdaIdLookUpEditRenvivel.Location = new System.Drawing.Point(89, 107);
            this.gecelemeOdaIdLookUpEditRenvivel.Name = "gecelemeOdaIdLookUpEditRenvivel";
            this.gecelemeOdaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeOdaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeOdaIdLookUpEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.gecelemeOdaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // ItemForrezDovizId
            // 
            this.ItemForrezDovizId.Control = this.rezDovizIdLookUpEditRenvivel;
            this.ItemForrezDovizId.Location = new System.Drawing.Point(0, 120);
            this.ItemForrezDovizId.Name = "ItemForrezDovizId";
            this.ItemForrezDovizId.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezDovizId.Text = "Doviz ";
            this.ItemForrezDovizId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezDovizIdLookUpEditRenvivel
            // 
            this.rezDovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.DovizId", true));
            this.rezDovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezDovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(89, 155);
            this.rezDovizIdLookUpEditRenvivel.Name = "rezDovizIdLookUpEditRenvivel";
            this.rezDovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rezDovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezDovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezDovizIdLookUpEditRenvivel.Properties.ReadOnly = true;
            this.rezDovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezDovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezDovizIdLookUpEditRenvivel.TabIndex = 15;
            // 
            // ItemForrezGunlukTutar
            // 
            this.ItemForrezGunlukTutar.Control = this.rezGunlukTutarTextEditRenvivel;
            this.ItemForrezGunlukTutar.Location = new System.Drawing.Point(0, 144);
            this.ItemForrezGunlukTutar.Name = "ItemForrezGunlukTutar";
            this.ItemForrezGunlukTutar.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezGunlukTutar.Text = "Gunluk Tutar";
            this.ItemForrezGunlukTutar.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezGunlukTutarTextEditRenvivel
            // 
            this.rezGunlukTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.GunlukTutar", true));
            this.rezGunlukTutarTextEditRenvivel.Location = new System.Drawing.Point(89, 179);
            this.rezGunlukTutarTextEditRenvivel.Name = "rezGunlukTutarTextEditRenvivel";
            this.rezGunlukTutarTextEditRenvivel.Properties.ReadOnly = true;
            this.rezGunlukTutarTextEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezGunlukTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezGunlukTutarTextEditRenvivel.TabIndex = 13;
            // 
            // ItemForrezToplamTutar
            // 
            this.ItemForrezToplamTutar.Control = this.rezToplamTutarTextEditRenvivel;
            this.ItemForrezToplamTutar.Location = new System.Drawing.Point(0, 168);
            this.ItemForrezToplamTutar.Name = "ItemForrezToplamTutar";
            this.ItemForrezToplamTutar.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezToplamTutar.Text = "Toplam Tutar";
            this.ItemForrezToplamTutar.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezToplamTutarTextEditRenvivel
            // 
            this.rezToplamTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.ToplamTutar", true));
            this.rezToplamTutarTextEditRenvivel.Location = new System.Drawing.Point(89, 203);
            this.rezToplamTutarTextEditRenvivel.Name = "rezToplamTutarTextEditRenvivel";
            this.rezToplamTutarTextEditRenvivel.Properties.ReadOnly = true;
            this.rezToplamTutarTextEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezToplamTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezToplamTutarTextEditRenvivel.TabIndex = 14;
            // 
            // ItemForrezSabitFiyat
            // 
            this.ItemForrezSabitFiyat.Control = this.rezSabitFiyatCheckEditRenvivel;
            this.ItemForrezSabitFiyat.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezSabitFiyat.Name = "ItemForrezSabitFiyat";
            this.ItemForrezSabitFiyat.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezSabitFiyat.Spacing = new DevExpress.XtraLayout.Utils.Padding(75, 0, 0, 0);
            this.ItemForrezSabitFiyat.Text = "Sabit Fiyat";
            this.ItemForrezSabitFiyat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezSabitFiyat.TextVisible = false;
            // 
            // rezSabitFiyatCheckEditRenvivel
            // 
            this.rezSabitFiyatCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.SabitFiyat", true));
            this.rezSabitFiyatCheckEditRenvivel.Location = new System.Drawing.Point(89, 131);
            this.rezSabitFiyatCheckEditRenvivel.Name = "rezSabitFiyatCheckEditRenvivel";
            this.rezSabitFiyatCheckEditRenvivel.Properties.Caption = "Sabit";
            this.rezSabitFiyatCheckEditRenvivel.Properties.ReadOnly = true;
            this.rezSabitFiyatCheckEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezSabitFiyatCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSabitFiyatCheckEditRenvivel.TabIndex = 16;
            // 
            // ItemForrezStatus
            // 
            this.ItemForrezStatus.Control = this.rezStatusImageComboBoxEdit;
            this.ItemForrezStatus.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezStatus.Name = "ItemForrezStatus";
            this.ItemForrezStatus.Size = new System.Drawing.Size(565, 24);
            this.ItemForrezStatus.Text = "Status";
            this.ItemForrezStatus.TextSize = new System.Drawing.Size(50, 13);
            // 
            // rezStatusImageComboBoxEdit
            // 
            this.rezStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.Status", true));
            this.rezStatusImageComboBoxEdit.Location = new System.Drawing.Point(78, 66);
            this.rezStatusImageComboBoxEdit.Name = "rezStatusImageComboBoxEdit";
            this.rezStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezStatusImageComboBoxEdit.Size = new System.Drawing.Size(507, 20);
            this.rezStatusImageComboBoxEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezStatusImageComboBoxEdit.TabIndex = 7;
            // 
            // FrmUzatma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1257, 592);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmUzatma.IconOptions.Icon")));
            this.Name = "FrmUzatma";
            this.Text = "Oda Uzatma";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rezViewerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusImageComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
