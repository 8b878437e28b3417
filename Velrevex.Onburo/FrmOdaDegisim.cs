/*
 * Runs a reservation room change. The form loads a Rez with its related data and wraps the Rez and
 * its default geceleme in a RezViewer. It shows the old room and location, clears the stay's OdaId
 * so the user picks a new room, and on save may send the move to an in-room TV integration.
 * BasedenView must build RezView before DataSourceAt binds the controls and subscribes to OdaId
 * changes. The DoluOdayaShare and ShareBoz boxes set flags on the Rez and call ShareAt or
 * ShareCoz, and picking a room replays them. OnKaydet requires a reason text before the base save
 * runs.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Edit form for a single reservation's room move; it implements IEditForm and IRezForm, and
    /// all its state apart from the controls sits in RezView.
    /// </summary>
    public class FrmOdaDegisim : BaseTanimFormOzel, IEditForm, IRezForm
    {
        /// <summary>
        /// View model that binds the controls, holding the Rez and its default geceleme; it is set
        /// only in BasedenView, and the handlers and OnKaydet dereference it directly.
        /// </summary>
        private RezViewer RezView;
        /// <summary>
        /// Builds the controls only; no entity is stored and no load is started.
        /// </summary>
        public FrmOdaDegisim()
        {
            Init();
        }
        /// <summary>
        /// Tells the base form that the entity handled here is a Rez.
        /// </summary>
        protected override Type GetEntityType()
        {
            return typeof(Rez);
        }
        public FrmOdaDegisim(LinkIViewModel entity)
        {
            if (!DesignMode)
            {
                // IRoomChange is set as NotInterface and the data load starts before Init builds
                // the controls, so BasedenView's writes to the text boxes rely on the controls
                // existing by the time the load completes.
                NotInterface = typeof(IRoomChange);
                this.entity = entity;
                AsenkronOku();
            }
            // Runs in design mode as well, so the designer still gets the controls and handler
            // wiring.
            Init();
        }
        /// <summary>
        /// Lists dotted paths of related data under the Rez, each path reaching one level deeper
        /// per segment; this form itself reads geceleme.Oda and geceleme.Share, both listed here.
        /// </summary>
        protected override string[] GetIncler()
        {
            return new string[]
    {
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
    };
        }

        /// <summary>
        /// Binds the form after BasedenView has produced the view model: it wires the binding
        /// source, prepares the new-room lookup, shows or hides the share controls, and records the
        /// old share and room ids on the Rez.
        /// </summary>
        public override void DataSourceAt()
        {
            rezViewerBindingSource.DataSource = ViewModel;
            blokajSearchLookupEdit1.Properties.SecRez = AnaModel as Rez;
            // SecRez is set before Bind so the lookup is bound against this reservation.
            blokajSearchLookupEdit1.Properties.Bind();
            blokajSearchLookupEdit1.Properties.SaveAfterChoosing = false;
            blokajSearchLookupEdit1.Properties.ActiveEditorControl = blokajSearchLookupEdit1;
            // This first room list is built with two arguments only;
            // DoluOdayaShare_CheckStateChanged later rebuilds it with the occupied-room flag as a
            // third argument.
            blokajSearchLookupEdit1.Properties.DataSource = (AnaModel as Rez).getVacantRooms((AnaModel as Rez).getRezDefaultRoom(), true);
            listBoxRenvivel1.RenvivelDataSource = RezView?.geceleme.Share;
            // The share list and the ShareBoz checkbox are shown only when this stay already has
            // share entries; with none there is nothing to split.
            if (listBoxRenvivel1.ItemCount > 0)
            {
                layoutControlItem4.Visibility = LayoutVisibility.Always;
                layoutControlItem6.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem4.Visibility = LayoutVisibility.Never;
                layoutControlItem6.Visibility = LayoutVisibility.Never;
            }

            // Gives the Rez a reference back to this form.
            RezView.rez.RezForm = this;
            // Subscribing here means any later OdaId change, including one made by the lookup
            // binding, re-runs the share logic for the ticked boxes.
            RezView.geceleme.PropertyChanged += Geceleme_PropertyChanged;
            // The share and room ids taken here come from the default geceleme after BasedenView
            // has already nulled its OdaId, so they are whatever defshareidal and defodaidal
            // return in that state.
            RezView.rez.eskishareid = RezView.rez.defshareidal();
            RezView.rez.eskiodaid = RezView.rez.defodaidal();
        }
        /// <summary>
        /// Shared by both constructors; the handlers are attached only after InitializeComponent
        /// has created the two check boxes.
        /// </summary>
        public void Init()
        {
            InitializeComponent();
            #region çıkmayacak metodlar
            // Listed interfaces are kept out of this form's action menu; this form is itself the
            // room-change action, so IRoomChange is excluded too.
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
            #endregion
            // Both handlers also run when Geceleme_PropertyChanged calls them directly with null
            // sender and args, so neither reads its parameters.
            this.DoluOdayaShare.CheckStateChanged += DoluOdayaShare_CheckStateChanged;
            this.ShareBoz.CheckStateChanged += ShareBoz_CheckStateChanged;
        }

        private void Geceleme_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only when a room is actually chosen; clearing the room back to null leaves
            // any share state untouched.
            if (e.PropertyName == nameof(RezView.geceleme.OdaId) && RezView.geceleme.OdaId.HasValue)
            {
                // With both boxes ticked, both actions run, ShareBoz first. For example, tick
                // DoluOdayaShare with no room chosen and then pick a room: OdaId becomes that
                // room's id, this handler fires, and the DoluOdayaShare branch calls ShareAt with
                // it.
                if (ShareBoz.Checked)
                {
                    // Replays the checkbox handlers with null arguments so a share split or
                    // share-into-occupied action follows the newly picked room instead of the old
                    // one.
                    ShareBoz_CheckStateChanged(null, null);
                }
                if (DoluOdayaShare.Checked)
                {
                    DoluOdayaShare_CheckStateChanged(null, null);
                }
            }
        }
        /// <summary>True once the form's save has gone through.</summary>
        public bool RezIslemTamamlandimi { get; private set; }

        /// <summary>
        /// Exposes the DoluOdayaShare box state to code outside the form.
        /// </summary>
        public bool DoluOdayaSharemi()
        {
            return this.DoluOdayaShare.Checked;
        }

        private void ShareBoz_CheckStateChanged(object sender, EventArgs e)
        {
            // The flag is written on both check and uncheck, but ShareCoz runs only on check;
            // unchecking does not undo a split already made.
            RezView.rez.rezshareboz = ShareBoz.Checked;
            if (ShareBoz.Checked)
            {
                // Runs again on every room pick while the box stays ticked, through
                // Geceleme_PropertyChanged.
                RezView.rez.ShareCoz();

            }
        }

        private void DoluOdayaShare_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking only clears this flag and rebuilds the list; nothing here reverses an
            // earlier ShareAt call.
            RezView.rez.rezdoluyashareet = DoluOdayaShare.Checked;
            // The vacant-room list is rebuilt on every toggle, passing the checkbox state as the
            // third argument so the lookup offers occupied rooms only when sharing is wanted.
            blokajSearchLookupEdit1.Properties.DataSource = (AnaModel as Rez).getVacantRooms((AnaModel as Rez).getRezDefaultRoom(), true, DoluOdayaShare.Checked);
            if (DoluOdayaShare.Checked)
            {
                // ShareAt needs a room id, so ticking the box before a room is picked only records
                // the flag and refreshes the list; the share is made once a room is chosen via
                // Geceleme_PropertyChanged.
                if (RezView.geceleme.OdaId.HasValue)
                    RezView.rez.ShareAt(RezView.geceleme.OdaId.Value);
            }
        }

        /// <summary>
        /// Builds the view model from AnaModel. Every edit in this form goes to the one geceleme
        /// returned by DefGeceleme.
        /// </summary>
        public override void BasedenView()
        {
            RezView = new RezViewer();
            RezView.rez = (Rez)AnaModel;
            RezView.geceleme = RezView.rez.DefGeceleme();
            RezView.geceleme.SetHataAlici(RezView.rez);


            // Sets the room's OdaTemizId to the first non-deleted OdaTemiz whose Temiz is Kirli,
            // or null if none matches.
            RezView.geceleme.Oda.OdaTemizId = Interface.Data.ReadRam<OdaTemiz>(x => x.Silinmis == false && x.Temiz == TipOdaTemiz.Kirli)?.FirstOrDefault()?.Id;


            // Reads the room by the current OdaId before it is cleared below; this read is not
            // guarded for a null OdaId the way the next two lines are.
            int? odakonumid = Interface.Data.ReadRam<Oda>(RezView.geceleme.OdaId).OdaKonumId;

            // An empty OdaId leaves both text boxes blank.
            txtmevcutoda.Text = RezView.geceleme.OdaId == null ? "" : Interface.Data.ReadRam<Oda>(RezView.geceleme.OdaId).Adi;
            txtodakonum.Text = RezView.geceleme.OdaId == null ? "" : Interface.Data.ReadRam<OdaKonum>(odakonumid).Adi;
            // Clearing OdaId makes the new-room pickers start empty; the old room's name and
            // location were captured into the text boxes just above, so they must be read before
            // this line.
            RezView.geceleme.OdaId = null;
            // Marks the Rez as being in a room change before the model is handed to the form.
            RezView.rez.odadegisim = true;
            // DataSourceAt later binds rezViewerBindingSource to this ViewModel, so it has to be
            // set here first.
            ViewModel = RezView;
        }
        /// <summary>
        /// The sender's Tag carries a fresh BasitParams into the base save, which can record a
        /// SaveResult entry that is read back below.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            (sender as Control).Tag = new BasitParams();
            // An empty or whitespace-only reason blocks the save entirely, and nothing is sent to
            // the TV system.
            if (rezAciklamaTextEditRenvivel.Text.Trim() == "")
            {
                // Only a message is shown; RezIslemTamamlandimi keeps whatever value it had
                // before.
                GenelStaticler.UserMessages.MesajVer("Açıklama Boş Geçilemez!");
            }
            else
            {
                // The base save runs only after the reason check has passed.
                base.OnKaydet(sender, e);
                // True only if the Tag is still a BasitParams holding a SaveResult that converts
                // to true; a missing entry or a false value gives false.
                RezIslemTamamlandimi = (sender as Control).Tag is BasitParams kayitSonuc && kayitSonuc.CheckParamsIfExist("SaveResult") && Convert.ToBoolean(kayitSonuc.GetParam("SaveResult"));
                // The TV notice is only attempted when an integration manager exists and the base
                // save reported true.
                if (GenelStaticler.EntegrasyonManager != null)
                {
                    if ((sender as Control).Tag != null)
                    {
                        IRenvivelParam iap = (sender as Control).Tag as IRenvivelParam;
                        object o = iap.GetParam("SaveResult");
                        if (o != null)
                        {
                            if (Convert.ToBoolean(o))
                            {
                                try
                                {
                                    // Only the first OdaDegisimlar entry is used for the old and
                                    // new room. The reservation is then re-read from the server,
                                    // and the TV message goes out only if its default room is no
                                    // longer the old one, meaning the move was really stored.
                                    var eskioda = Interface.Data.ReadRam<Oda>(RezView.rez.OdaDegisimlar.FirstOrDefault().OdaId);
                                    var yeniOda = Interface.Data.ReadRam<Oda>(RezView.rez.OdaDegisimlar.FirstOrDefault().YeniOdaId);
                                    var frez = Interface.Data.ReadSrv<Rez>(x => x.Id == RezView.rez.Id).FirstOrDefault();
                                    var geceleme = frez.DefGeceleme();
                                    // For example, if the old room id is 12 and the re-read stay
                                    // now has 15, the notice goes out; if it still has 12, the
                                    // move was not stored and nothing is sent.
                                    if (geceleme.OdaId != eskioda.Id)
                                    {
                                        // Not awaited, so the save finishes without waiting for
                                        // the TV system; failures inside are logged by Televesler
                                        // itself.
                                        Televesler(yeniOda.Adi, eskioda.Adi);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Failures in the reads above, such as an empty OdaDegisimlar
                                    // list, are caught here and logged with the user id and the
                                    // exception message.
                                    Data.Model.EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends the room move to the in-room TV integration. Any exception is logged rather than
        /// thrown, because nobody awaits this task.
        /// </summary>
        public async Task Televesler(string yeniOda, string eskiOda)
        {
            // The one-millisecond delay with ConfigureAwait(false) moves the rest of the work onto
            // a pool thread, so the logging and network call do not run on the UI thread.
            await Task.Delay(1).ConfigureAwait(false);
            try
            {
                // The "sent" entry is written before GuestChange runs, so it appears even when the
                // call then fails and the catch logs the error.
                await Data.Model.EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\noda değişim işlemi televese gönderildi");
                // When the manager or its integration is null, the null-conditional produces a
                // null task and awaiting it throws; the catch below logs that case.
                await GenelStaticler.EntegrasyonManager?._entegrasyon?.GuestChange(new Data.Model.Services.TVEntegrasyonServices.HelperClasses.GuestChangeRegister()
                {
                    Rez = RezView.rez,
                    NewRoom = yeniOda,
                    OldRoom = eskiOda,
                });
            }
            catch (Exception exp)
            {
                await Data.Model.EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + exp.Message);
            }
        }
        /// <summary>
        /// Refreshes the share list after a share change elsewhere. Unlike DataSourceAt, it toggles
        /// only the list item, so the ShareBoz box keeps its current visibility.
        /// </summary>
        public void ShareUpdate()
        {
            // The null-conditional on RezView yields a null source when BasedenView has not run.
            listBoxRenvivel1.RenvivelDataSource = RezView?.geceleme.Share;
            if (listBoxRenvivel1.ItemCount > 0)
            {
                layoutControlItem4.Visibility = LayoutVisibility.Always; ;
            }
            else
            {
                layoutControlItem4.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Disposes the components container and then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Two lookups are bound to geceleme.OdaId:
        /// gecelemeOdaIdBlokajSearchLookupEdit sits in an item set to Never, and
        /// blokajSearchLookupEdit1 is the visible picker. The status item is kept in HiddenItems.
        /// Most reservation fields are read-only. The reason box is bound to
        /// rez.OdaDegisimAciklama, and OnKaydet checks its Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOdaDegisim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.rezViewerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForgecelemeAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeAcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezCinTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCinTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForrezCoutTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCoutTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForrezGunlukTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGunlukTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezToplamTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezToplamTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezDovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezSabitFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSabitFiyatCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForgecelemeFiyatKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeFiyatKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemeOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaIdBlokajSearchLookupEdit = new BlokajSearchLookupEdit();
            this.blokajSearchLookupEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemForrezAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezAciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtmevcutoda = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.blokajSearchLookupEdit1 = new BlokajSearchLookupEdit();
            this.blokajSearchLookupEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForgecelemeOdaKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtodakonum = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DoluOdayaShare = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ShareBoz = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemeGecelemeMusteriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeMusterilerMCokluMusteri = new Velrevex.Base.Components.MCokluMusteri();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.listBoxRenvivel1 = new Velrevex.Base.Components.UserContol.ListBoxRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdBlokajSearchLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezAciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmevcutoda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtodakonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoluOdayaShare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShareBoz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusImageComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.ShareBoz);
            this.velrevexDataLayoutControl1.Controls.Add(this.DoluOdayaShare);
            this.velrevexDataLayoutControl1.Controls.Add(this.listBoxRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtodakonum);
            this.velrevexDataLayoutControl1.Controls.Add(this.blokajSearchLookupEdit1);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeMusterilerMCokluMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCinTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCoutTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezStatusImageComboBoxEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeAcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezAciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezGunlukTutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezToplamTutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezDovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezSabitFiyatCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtmevcutoda);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaIdBlokajSearchLookupEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeFiyatKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezStatus});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 204, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1127, 448);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1127, 448);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 448);
            this.pcNavigation.Size = new System.Drawing.Size(1127, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1123, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 479);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 78);
            this.dockbtn.Size = new System.Drawing.Size(1127, 78);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1121, 48);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1121, 48);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1127, 448);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Rezervasyon Bilgileri";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezNo,
            this.ItemForgecelemeAcentaId,
            this.ItemForrezCinTarih,
            this.ItemForrezCoutTarih,
            this.ItemForrezGunlukTutar,
            this.ItemForrezToplamTutar,
            this.ItemForrezDovizId,
            this.ItemForrezSabitFiyat,
            this.ItemForgecelemeFiyatKonumId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(274, 261);
            this.layoutControlGroup3.Text = "Rezervasyon Bilgileri";
            // 
            // ItemForrezNo
            // 
            this.ItemForrezNo.Control = this.rezNoTextEditRenvivel;
            this.ItemForrezNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezNo.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezNo.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForrezNo.Name = "ItemForrezNo";
            this.ItemForrezNo.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezNo.Text = "No";
            this.ItemForrezNo.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezNoTextEditRenvivel
            // 
            this.rezNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.No", true));
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(89, 35);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Properties.ReadOnly = true;
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 8;
            // 
            // rezViewerBindingSource
            // 
            this.rezViewerBindingSource.DataSource = typeof(RezViewer);
            // 
            // ItemForgecelemeAcentaId
            // 
            this.ItemForgecelemeAcentaId.Control = this.gecelemeAcentaIdLookUpEditRenvivel;
            this.ItemForgecelemeAcentaId.Location = new System.Drawing.Point(0, 24);
            this.ItemForgecelemeAcentaId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.MinSize = new System.Drawing.Size(205, 24);
            this.ItemForgecelemeAcentaId.Name = "ItemForgecelemeAcentaId";
            this.ItemForgecelemeAcentaId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeAcentaId.Text = "Acenta";
            this.ItemForgecelemeAcentaId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // gecelemeAcentaIdLookUpEditRenvivel
            // 
            this.gecelemeAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.AcentaId", true));
            this.gecelemeAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(89, 59);
            this.gecelemeAcentaIdLookUpEditRenvivel.Name = "gecelemeAcentaIdLookUpEditRenvivel";
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.ReadOnly = true;
            this.gecelemeAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.gecelemeAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeAcentaIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // ItemForrezCinTarih
            // 
            this.ItemForrezCinTarih.Control = this.rezCinTarihDateEdit;
            this.ItemForrezCinTarih.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezCinTarih.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezCinTarih.MinSize = new System.Drawing.Size(205, 24);
            this.ItemForrezCinTarih.Name = "ItemForrezCinTarih";
            this.ItemForrezCinTarih.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezCinTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCinTarih.Text = "Cin Tarih";
            this.ItemForrezCinTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezCinTarihDateEdit
            // 
            this.rezCinTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.CinTarih", true));
            this.rezCinTarihDateEdit.EditValue = null;
            this.rezCinTarihDateEdit.Location = new System.Drawing.Point(89, 83);
            this.rezCinTarihDateEdit.Name = "rezCinTarihDateEdit";
            this.rezCinTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEdit.Properties.ReadOnly = true;
            this.rezCinTarihDateEdit.Size = new System.Drawing.Size(171, 20);
            this.rezCinTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCinTarihDateEdit.TabIndex = 5;
            // 
            // ItemForrezCoutTarih
            // 
            this.ItemForrezCoutTarih.Control = this.rezCoutTarihDateEdit;
            this.ItemForrezCoutTarih.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezCoutTarih.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezCoutTarih.MinSize = new System.Drawing.Size(205, 24);
            this.ItemForrezCoutTarih.Name = "ItemForrezCoutTarih";
            this.ItemForrezCoutTarih.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezCoutTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCoutTarih.Text = "Cout Tarih";
            this.ItemForrezCoutTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezCoutTarihDateEdit
            // 
            this.rezCoutTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.CoutTarih", true));
            this.rezCoutTarihDateEdit.EditValue = null;
            this.rezCoutTarihDateEdit.Location = new System.Drawing.Point(89, 107);
            this.rezCoutTarihDateEdit.Name = "rezCoutTarihDateEdit";
            this.rezCoutTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEdit.Properties.ReadOnly = true;
            this.rezCoutTarihDateEdit.Size = new System.Drawing.Size(171, 20);
            this.rezCoutTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCoutTarihDateEdit.TabIndex = 6;
            // 
            // ItemForrezGunlukTutar
            // 
            this.ItemForrezGunlukTutar.Control = this.rezGunlukTutarTextEditRenvivel;
            this.ItemForrezGunlukTutar.Location = new System.Drawing.Point(0, 120);
            this.ItemForrezGunlukTutar.Name = "ItemForrezGunlukTutar";
            this.ItemForrezGunlukTutar.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezGunlukTutar.Text = "Gunluk Tutar";
            this.ItemForrezGunlukTutar.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezGunlukTutarTextEditRenvivel
            // 
            this.rezGunlukTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.GunlukTutar", true));
            this.rezGunlukTutarTextEditRenvivel.Location = new System.Drawing.Point(89, 155);
            this.rezGunlukTutarTextEditRenvivel.Name = "rezGunlukTutarTextEditRenvivel";
            this.rezGunlukTutarTextEditRenvivel.Properties.ReadOnly = true;
            this.rezGunlukTutarTextEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezGunlukTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezGunlukTutarTextEditRenvivel.TabIndex = 14;
            // 
            // ItemForrezToplamTutar
            // 
            this.ItemForrezToplamTutar.Control = this.rezToplamTutarTextEditRenvivel;
            this.ItemForrezToplamTutar.Location = new System.Drawing.Point(0, 144);
            this.ItemForrezToplamTutar.Name = "ItemForrezToplamTutar";
            this.ItemForrezToplamTutar.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezToplamTutar.Text = "Toplam Tutar";
            this.ItemForrezToplamTutar.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezToplamTutarTextEditRenvivel
            // 
            this.rezToplamTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.ToplamTutar", true));
            this.rezToplamTutarTextEditRenvivel.Location = new System.Drawing.Point(89, 179);
            this.rezToplamTutarTextEditRenvivel.Name = "rezToplamTutarTextEditRenvivel";
            this.rezToplamTutarTextEditRenvivel.Properties.ReadOnly = true;
            this.rezToplamTutarTextEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezToplamTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezToplamTutarTextEditRenvivel.TabIndex = 15;
            // 
            // ItemForrezDovizId
            // 
            this.ItemForrezDovizId.Control = this.rezDovizIdLookUpEditRenvivel;
            this.ItemForrezDovizId.Location = new System.Drawing.Point(0, 168);
            this.ItemForrezDovizId.Name = "ItemForrezDovizId";
            this.ItemForrezDovizId.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezDovizId.Text = "Doviz";
            this.ItemForrezDovizId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // rezDovizIdLookUpEditRenvivel
            // 
            this.rezDovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.DovizId", true));
            this.rezDovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezDovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(89, 203);
            this.rezDovizIdLookUpEditRenvivel.Name = "rezDovizIdLookUpEditRenvivel";
            this.rezDovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezDovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezDovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezDovizIdLookUpEditRenvivel.Properties.ReadOnly = true;
            this.rezDovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.rezDovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezDovizIdLookUpEditRenvivel.TabIndex = 16;
            // 
            // ItemForrezSabitFiyat
            // 
            this.ItemForrezSabitFiyat.Control = this.rezSabitFiyatCheckEditRenvivel;
            this.ItemForrezSabitFiyat.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezSabitFiyat.Name = "ItemForrezSabitFiyat";
            this.ItemForrezSabitFiyat.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezSabitFiyat.Text = "Sabit Fiyat";
            this.ItemForrezSabitFiyat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezSabitFiyat.TextVisible = false;
            // 
            // rezSabitFiyatCheckEditRenvivel
            // 
            this.rezSabitFiyatCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.SabitFiyat", true));
            this.rezSabitFiyatCheckEditRenvivel.Location = new System.Drawing.Point(14, 131);
            this.rezSabitFiyatCheckEditRenvivel.Name = "rezSabitFiyatCheckEditRenvivel";
            this.rezSabitFiyatCheckEditRenvivel.Properties.Caption = "Sabit";
            this.rezSabitFiyatCheckEditRenvivel.Properties.ReadOnly = true;
            this.rezSabitFiyatCheckEditRenvivel.Size = new System.Drawing.Size(246, 20);
            this.rezSabitFiyatCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSabitFiyatCheckEditRenvivel.TabIndex = 17;
            // 
            // ItemForgecelemeFiyatKonumId
            // 
            this.ItemForgecelemeFiyatKonumId.Control = this.gecelemeFiyatKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeFiyatKonumId.Location = new System.Drawing.Point(0, 192);
            this.ItemForgecelemeFiyatKonumId.Name = "ItemForgecelemeFiyatKonumId";
            this.ItemForgecelemeFiyatKonumId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeFiyatKonumId.Text = "Fiyat Konum";
            this.ItemForgecelemeFiyatKonumId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // gecelemeFiyatKonumIdLookUpEditRenvivel
            // 
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.FiyatKonumId", true));
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(89, 227);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Name = "gecelemeFiyatKonumIdLookUpEditRenvivel";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.ReadOnly = true;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(171, 20);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.TabIndex = 22;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeOdaId,
            this.ItemForrezAciklama,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.ItemForgecelemeOdaKonumId,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 261);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1127, 187);
            this.layoutControlGroup4.Text = "Yeni Oda Numarası";
            // 
            // ItemForgecelemeOdaId
            // 
            this.ItemForgecelemeOdaId.Control = this.gecelemeOdaIdBlokajSearchLookupEdit;
            this.ItemForgecelemeOdaId.Location = new System.Drawing.Point(0, 25);
            this.ItemForgecelemeOdaId.MinSize = new System.Drawing.Size(50, 25);
            this.ItemForgecelemeOdaId.Name = "ItemForgecelemeOdaId";
            this.ItemForgecelemeOdaId.Size = new System.Drawing.Size(250, 25);
            this.ItemForgecelemeOdaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeOdaId.Text = "Yeni Oda";
            this.ItemForgecelemeOdaId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeOdaId.TextSize = new System.Drawing.Size(80, 10);
            this.ItemForgecelemeOdaId.TextToControlDistance = 5;
            this.ItemForgecelemeOdaId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // gecelemeOdaIdBlokajSearchLookupEdit
            // 
            this.gecelemeOdaIdBlokajSearchLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaId", true));
            this.gecelemeOdaIdBlokajSearchLookupEdit.EnterMoveNextControl = true;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Location = new System.Drawing.Point(99, 321);
            this.gecelemeOdaIdBlokajSearchLookupEdit.Name = "gecelemeOdaIdBlokajSearchLookupEdit";
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.PopupView = this.blokajSearchLookupEdit2View;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Size = new System.Drawing.Size(161, 20);
            this.gecelemeOdaIdBlokajSearchLookupEdit.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaIdBlokajSearchLookupEdit.TabIndex = 20;
            // 
            // blokajSearchLookupEdit2View
            // 
            this.blokajSearchLookupEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.blokajSearchLookupEdit2View.Name = "blokajSearchLookupEdit2View";
            this.blokajSearchLookupEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.blokajSearchLookupEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // ItemForrezAciklama
            // 
            this.ItemForrezAciklama.Control = this.rezAciklamaTextEditRenvivel;
            this.ItemForrezAciklama.Location = new System.Drawing.Point(0, 74);
            this.ItemForrezAciklama.MaxSize = new System.Drawing.Size(500, 24);
            this.ItemForrezAciklama.MinSize = new System.Drawing.Size(108, 24);
            this.ItemForrezAciklama.Name = "ItemForrezAciklama";
            this.ItemForrezAciklama.Size = new System.Drawing.Size(1103, 24);
            this.ItemForrezAciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezAciklama.Text = "Açıklama";
            this.ItemForrezAciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezAciklama.TextSize = new System.Drawing.Size(80, 13);
            this.ItemForrezAciklama.TextToControlDistance = 5;
            // 
            // rezAciklamaTextEditRenvivel
            // 
            this.rezAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.OdaDegisimAciklama", true));
            this.rezAciklamaTextEditRenvivel.EnterMoveNextControl = true;
            this.rezAciklamaTextEditRenvivel.Location = new System.Drawing.Point(99, 370);
            this.rezAciklamaTextEditRenvivel.Name = "rezAciklamaTextEditRenvivel";
            this.rezAciklamaTextEditRenvivel.Size = new System.Drawing.Size(411, 20);
            this.rezAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezAciklamaTextEditRenvivel.TabIndex = 13;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtmevcutoda;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Eski Oda ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 10);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // txtmevcutoda
            // 
            this.txtmevcutoda.Location = new System.Drawing.Point(99, 296);
            this.txtmevcutoda.Name = "txtmevcutoda";
            this.txtmevcutoda.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtmevcutoda.Properties.Appearance.Options.UseFont = true;
            this.txtmevcutoda.Properties.ReadOnly = true;
            this.txtmevcutoda.Size = new System.Drawing.Size(161, 22);
            this.txtmevcutoda.StyleController = this.velrevexDataLayoutControl1;
            this.txtmevcutoda.TabIndex = 18;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.blokajSearchLookupEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Yeni Oda";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 10);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // blokajSearchLookupEdit1
            // 
            this.blokajSearchLookupEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaId", true));
            this.blokajSearchLookupEdit1.EnterMoveNextControl = true;
            this.blokajSearchLookupEdit1.Location = new System.Drawing.Point(99, 346);
            this.blokajSearchLookupEdit1.MaximumSize = new System.Drawing.Size(200, 20);
            this.blokajSearchLookupEdit1.Name = "blokajSearchLookupEdit1";
            this.blokajSearchLookupEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.blokajSearchLookupEdit1.Properties.PopupView = this.blokajSearchLookupEdit1View;
            this.blokajSearchLookupEdit1.Size = new System.Drawing.Size(161, 20);
            this.blokajSearchLookupEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.blokajSearchLookupEdit1.TabIndex = 11;
            // 
            // blokajSearchLookupEdit1View
            // 
            this.blokajSearchLookupEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.blokajSearchLookupEdit1View.Name = "blokajSearchLookupEdit1View";
            this.blokajSearchLookupEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.blokajSearchLookupEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1103, 44);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForgecelemeOdaKonumId
            // 
            this.ItemForgecelemeOdaKonumId.Control = this.gecelemeOdaKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeOdaKonumId.Location = new System.Drawing.Point(250, 25);
            this.ItemForgecelemeOdaKonumId.Name = "ItemForgecelemeOdaKonumId";
            this.ItemForgecelemeOdaKonumId.Size = new System.Drawing.Size(347, 49);
            this.ItemForgecelemeOdaKonumId.Text = "Oda Konum";
            this.ItemForgecelemeOdaKonumId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // gecelemeOdaKonumIdLookUpEditRenvivel
            // 
            this.gecelemeOdaKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaKonumId", true));
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Enabled = false;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(339, 321);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Name = "gecelemeOdaKonumIdLookUpEditRenvivel";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.ReadOnly = true;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(268, 20);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.TabIndex = 21;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(597, 25);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(253, 49);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtodakonum;
            this.layoutControlItem3.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(347, 25);
            this.layoutControlItem3.Text = "Oda Konum";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(63, 13);
            // 
            // txtodakonum
            // 
            this.txtodakonum.Location = new System.Drawing.Point(339, 296);
            this.txtodakonum.Name = "txtodakonum";
            this.txtodakonum.Properties.ReadOnly = true;
            this.txtodakonum.Size = new System.Drawing.Size(268, 20);
            this.txtodakonum.StyleController = this.velrevexDataLayoutControl1;
            this.txtodakonum.TabIndex = 23;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DoluOdayaShare;
            this.layoutControlItem5.Location = new System.Drawing.Point(850, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(253, 25);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // DoluOdayaShare
            // 
            this.DoluOdayaShare.Location = new System.Drawing.Point(864, 296);
            this.DoluOdayaShare.Name = "DoluOdayaShare";
            this.DoluOdayaShare.Properties.Caption = "DoluOdayaShare Et";
            this.DoluOdayaShare.Size = new System.Drawing.Size(249, 20);
            this.DoluOdayaShare.StyleController = this.velrevexDataLayoutControl1;
            this.DoluOdayaShare.TabIndex = 25;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(597, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(253, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ShareBoz;
            this.layoutControlItem6.Location = new System.Drawing.Point(850, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(253, 49);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // ShareBoz
            // 
            this.ShareBoz.Location = new System.Drawing.Point(864, 321);
            this.ShareBoz.Name = "ShareBoz";
            this.ShareBoz.Properties.Caption = "ShareBoz";
            this.ShareBoz.Size = new System.Drawing.Size(249, 20);
            this.ShareBoz.StyleController = this.velrevexDataLayoutControl1;
            this.ShareBoz.TabIndex = 26;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeGecelemeMusteriler,
            this.emptySpaceItem4,
            this.layoutControlItem4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(274, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(853, 261);
            this.layoutControlGroup5.Text = "Misafir Bilgileri";
            // 
            // ItemForgecelemeGecelemeMusteriler
            // 
            this.ItemForgecelemeGecelemeMusteriler.Control = this.gecelemeGecelemeMusterilerMCokluMusteri;
            this.ItemForgecelemeGecelemeMusteriler.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.MinSize = new System.Drawing.Size(504, 32);
            this.ItemForgecelemeGecelemeMusteriler.Name = "ItemForgecelemeGecelemeMusteriler";
            this.ItemForgecelemeGecelemeMusteriler.Size = new System.Drawing.Size(829, 158);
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
            this.gecelemeGecelemeMusterilerMCokluMusteri.Size = new System.Drawing.Size(825, 154);
            this.gecelemeGecelemeMusterilerMCokluMusteri.TabIndex = 4;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 158);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(829, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.listBoxRenvivel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(829, 48);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // listBoxRenvivel1
            // 
            this.listBoxRenvivel1.RenvivelDataSource = null;
            this.listBoxRenvivel1.Location = new System.Drawing.Point(288, 203);
            this.listBoxRenvivel1.Name = "listBoxRenvivel1";
            this.listBoxRenvivel1.Size = new System.Drawing.Size(825, 44);
            this.listBoxRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.listBoxRenvivel1.TabIndex = 24;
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
            // FrmOdaDegisim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 557);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOdaDegisim.IconOptions.Icon")));
            this.Name = "FrmOdaDegisim";
            this.Text = "Oda Değişim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdBlokajSearchLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmevcutoda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtodakonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoluOdayaShare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShareBoz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusImageComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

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
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeAcentaId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeOdaId;
        /// <summary>
        /// Reason for the move; a blank or whitespace value stops OnKaydet before the base save.
        /// </summary>
        private Velrevex.Base.Components.TextEditRenvivel rezAciklamaTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezAciklama;
        private Velrevex.Base.Components.TextEditRenvivel rezGunlukTutarTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel rezToplamTutarTextEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel rezDovizIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezGunlukTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezToplamTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezDovizId;
        private Velrevex.Base.Components.CheckEditRenvivel rezSabitFiyatCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezSabitFiyat;
        /// <summary>
        /// Shows the old room name written by BasedenView; it has no data binding.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtmevcutoda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The visible new-room picker; its DataSource is replaced in DataSourceAt and again on
        /// each DoluOdayaShare toggle.
        /// </summary>
        private BlokajSearchLookupEdit blokajSearchLookupEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView blokajSearchLookupEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Second picker bound to the same OdaId, kept in a layout item that is never shown.
        /// </summary>
        private BlokajSearchLookupEdit gecelemeOdaIdBlokajSearchLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView blokajSearchLookupEdit2View;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeOdaKonumIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeFiyatKonumIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeOdaKonumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeFiyatKonumId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Shows the old room's location name, set once in BasedenView.
        /// </summary>
        private Velrevex.Base.Components.TextEditRenvivel txtodakonum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Lists the geceleme's share entries; its item count decides whether layoutControlItem4,
        /// and in DataSourceAt also layoutControlItem6, is shown.
        /// </summary>
        private Velrevex.Base.Components.UserContol.ListBoxRenvivel listBoxRenvivel1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Share-into-occupied-room option; its handler feeds rezdoluyashareet, the room list and
        /// ShareAt.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit DoluOdayaShare;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Share-split option; its handler feeds rezshareboz and ShareCoz, and its layout item is
        /// hidden when there are no share entries.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ShareBoz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Container for designer components; Dispose releases it when disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
