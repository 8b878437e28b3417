/*
 * Builds an edit form for a KanalGiris channel-login record and fetches that record's agencies and
 * room matches from the integration provider picked in the combo box. The constructor creates the
 * model, and init then shows and wires the update button only for saved records. BasedenView and
 * DataSourceAt then bind the model to the editors. A click on the update button dispatches on the
 * selected provider to a Hotel2Sejour, HotelRunner, BookLogic or HotelLinkage routine. The
 * HotelLinkage branch builds KanalAcente and KanalEsitleme rows itself and saves them.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner;

namespace Velrevex.Onburo.Tanimlamalar
{
    /// <summary>
    /// Field values live in AnaModel and are edited through kanalGirisBindingSource. The update
    /// button reads the provider from the combo box, but the reference id and credentials come from
    /// AnaModel.
    /// </summary>
    public class KanalKoduTanimlama : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Replaced by a new service instance on every Hotel2Sejour run, so nothing carries over
        /// between clicks.
        /// </summary>
        private Hotel2SejourServis hotel2SejourServis;
        /// <summary>
        /// Designed against the KanalGiris type, so bindings and layout exist before DataSourceAt
        /// points it at the actual record.
        /// </summary>
        private BindingSource kanalGirisBindingSource;
        private TextEditRenvivel SifreTextEditRenvivel;
        private TextEditRenvivel PaximumKoduTextEditRenvivel;
        private TextEditRenvivel HotelKoduTextEditRenvivel;
        private TextEditRenvivel KoduTextEditRenvivel;
        private TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSifre;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaximumKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHotelKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private ComboBoxEditRenvivel KanalEntegrasyonFirmasiComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKanalEntegrasyonFirmasi;
        private VelrevexSimpleButton btnguncelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        /// <summary>
        /// Owns the binding source and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Runs init without creating a model or binding data. Because init casts AnaModel to
        /// KanalGiris and reads its Id, AnaModel must already hold a KanalGiris by then.
        /// </summary>
        public KanalKoduTanimlama()
        {
            init();
        }

        public KanalKoduTanimlama(LinkIViewModel entity)
        {
            // The model must be set before init, because init reads AnaModel.Id to decide whether
            // the update button is shown and wired.
            baseentity =
                (KanalGiris) GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            init();

            // BasedenView fills ViewModel, which DataSourceAt then binds, so this order must hold.
            BasedenView();
            DataSourceAt();
        }


        private void init()
        {
            InitializeComponent();

            // A new record has Id 0, so the update button is hidden and never wired. Fetched
            // matches are stored under AnaModel.Id, so they need a saved record.
            if (((KanalGiris) AnaModel).Id == 0)
            {
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                btnguncelle.Click += Btnguncelle_Click;
            }


            // The password is masked in display text for every record, new or saved.
            SifreTextEditRenvivel.CustomDisplayText += SifreTextEditRenvivel_CustomDisplayText;
        }

        private void SifreTextEditRenvivel_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Masks all but the last two characters of the password, e.g. "abc123" (6 characters)
            // shows as "****23". Text of two characters or fewer is left as the editor shows it;
            // the designer also sets PasswordChar to '*'.
            var PasswordLenght = e.DisplayText.Length - 2;
            if (PasswordLenght > 0)
            {
                string testpass = string.Empty;
                for (int i = 0; i < PasswordLenght; i++)
                {
                    testpass += "*";
                }
                testpass += e.DisplayText.Substring(PasswordLenght);
                e.DisplayText = testpass;
            }
        }

        /// <summary>
        /// Fetches the Sejour agency list for the given reference and, on success, runs the
        /// matching for it.
        /// </summary>
        private void HotelSejourKanalGiris(int? refid)
        {
            // The refid passed in may be null; it goes unchanged to both the agency fetch and the
            // matching call.
            hotel2SejourServis = new Hotel2SejourServis();
            // Hotel2Sejour matching runs only when an undeleted Hotel2Sejour connection exists.
            // Matching also waits until the agency list has been fetched successfully.
            var entegrasyon = Velrevex.Interface.Data.ReadSrv<
                    KanalGiris>(c => c.Silinmis == false && c.KanalEntegrasyonFirmasi == KanalEntegrasyonFirmasi.Hotel2Sejour)
                .FirstOrDefault();
            if (entegrasyon != null)
            {
                // The result is used only for its IsSuccessful flag. The agency list itself is not
                // read here.
                SejourAcentaListesi acentalar =
                    hotel2SejourServis.Acenta_Listesi_Cek(refid);
                    if (acentalar.IsSuccessful)
                    {
                        hotel2SejourServis.Esitlemeler(refid);
                    }
                 }
        }

        /// <summary>
        /// Fetches HotelRunner channels and rooms for the reference and matches them to this
        /// record.
        /// </summary>
        private void HotelRunnerKanalGiris(int referansId = 0)
        {
            // Both helpers are created fresh for each call and hold nothing between clicks.
            HotelRunnerService _hotelRunnerService = new HotelRunnerService();
            HotelRunner2Renvivel _HotelRunner2Renvivel = new HotelRunner2Renvivel();
            // Rooms are fetched even when channels come back null. In that case no matching runs
            // and no message is shown.
            var channels = _hotelRunnerService.hotelRunnerChannels(referansId);
            var rooms = _hotelRunnerService.HotelRunnerRooms(referansId);
            if (channels != null)
            {
                // Rooms, channels and this record's Id go to ChannelEqualization, whose bool
                // result picks the message below.
                var esitleme=_HotelRunner2Renvivel.ChannelEqualization(rooms, channels, AnaModel.Id);
                // A false result means nothing needed changing, and the user is told so.
                if(esitleme==true)
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Tamamlandı");
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Değiştirilecek Kayıt Bulunamadı");
                }
            }
            
        }

        /// <summary>
        /// Dispatches on the provider chosen in the combo box, not on the saved value.
        /// </summary>
        private void Btnguncelle_Click(object sender, EventArgs e)
        {
            // Channelmenager
            if (KanalEntegrasyonFirmasiComboBoxEditRenvivel.EditValue != null)
            {
                // EditValue is bound to the KanalEntegrasyonFirmasi enum property, so
                // Convert.ToInt32 yields the enum's underlying value for the comparison against
                // each provider.
                if (Convert.ToInt32(KanalEntegrasyonFirmasiComboBoxEditRenvivel.EditValue) == (int) KanalEntegrasyonFirmasi.Hotel2Sejour)
                {
                    // OnbReferansId is passed as is, including null.
                    HotelSejourKanalGiris(((KanalGiris) AnaModel).OnbReferansId); 
                }
                else if (Convert.ToInt32(KanalEntegrasyonFirmasiComboBoxEditRenvivel.EditValue) == (int) KanalEntegrasyonFirmasi.HotelRunner)
                {
                    // Both branches below end up passing the same value, which is 0 when the
                    // reference is null and its int value otherwise.
                    var hotelRunner2Entegrasyon = ((KanalGiris) AnaModel).OnbReferansId;
                    // A missing reference is sent as 0.
                    var hotelRunner2Edit = hotelRunner2Entegrasyon != null
                        ? Convert.ToInt32(hotelRunner2Entegrasyon)
                        : 0;
                    if (hotelRunner2Entegrasyon == null)
                    {
                        HotelRunnerKanalGiris(0);
                    }
                    else
                    {
                        HotelRunnerKanalGiris(hotelRunner2Edit);
                    }
                }

                else if (Convert.ToInt32(KanalEntegrasyonFirmasiComboBoxEditRenvivel.EditValue) == (int)KanalEntegrasyonFirmasi.BookLogic)
                {
                    BookLogicKanalGiris();
                }
                // This is a separate if rather than an else-if, but it compares against a
                // different provider value, so only one branch runs per click.
                if (Convert.ToInt32(KanalEntegrasyonFirmasiComboBoxEditRenvivel.EditValue) == (int)KanalEntegrasyonFirmasi.HotelLinkage)
                {
                    // The channel data read here is reused for both the partner call and each
                    // later room call.
                    var sevice = new HotellinkageService();
                    var channels = sevice.KanalGirisOku();
                    var kanallar = sevice.GetPartners(channels);

                    // If the partner call reports failure, the branch ends without saving anything
                    // and without a message.
                    if (kanallar.Body.GetPartnersResponse.GetPartnersResult.Status.Success)
                    {
                        // Loads the agencies together with their matches, so the duplicate check
                        // and the Add below work on the stored collection.
                        var kanal = Velrevex.Interface.Data.ReadWrite<KanalGiris>((this.AnaModel.Id), new string[] { "KanalAcente", "KanalAcente.KanalEsitlemeler" }).Data;
                        foreach (var partner in kanallar.Body.GetPartnersResponse.GetPartnersResult.Partners)
                        {
                            // Partners that already have an undeleted agency with the same code
                            // are skipped, so pressing the button again adds no duplicates.
                            KanalAcente acente = kanal.KanalAcente.Where(x => !x.Silinmis && x.Kodu == partner.Id.ToString()).FirstOrDefault();
                            if (acente == null)
                            {
                                // The new agency takes the current company id from
                                // OnburoParams.Sid and is tied to this record through
                                // KanalGirisId. Its Kodu is the partner Id as text, which is the
                                // same key the duplicate check compares.
                                KanalAcente HotelLinkageAcente = new KanalAcente();
                                var esitlememlst = new System.Collections.Generic.List<KanalEsitleme>();
                                HotelLinkageAcente.SirketId  = OnburoParams.Sid;
                                HotelLinkageAcente.Kodu = partner.Id.ToString();
                                HotelLinkageAcente.Adi = partner.Name;
                                HotelLinkageAcente.KanalGirisId = this.AnaModel.Id;
                                // Rooms are fetched once for each new partner. If that call fails,
                                // the agency is still saved, but without room-type matches.
                                var odalistesi = sevice.GetRooms(channels);
                                if ( odalistesi.Body.GetRoomsResponse.GetRoomsResult.Status.Success)
                                {
                                    foreach(var oda in odalistesi.Body.GetRoomsResponse.GetRoomsResult.Rooms)
                                    {
                                        // Each returned room becomes one room-type (OdaTipi) match
                                        // carrying the room's name and its Id as text. For
                                        // example, three rooms give three KanalEsitleme rows under
                                        // this agency.
                                        esitlememlst.Add(new KanalEsitleme() { 
                                            Adi = oda.Name,Kodu=oda.Id.ToString(),KanalEsitlemeTipi=KanalEsitlemeTipi.OdaTipi,
                                            SirketId=OnburoParams.Sid});
                                        HotelLinkageAcente.KanalEsitlemeler = esitlememlst;
                                    }
                                }
                                // The agency is added to the collection loaded with its matches,
                                // so the save below stores it together with its matches.
                                kanal.KanalAcente.Add(HotelLinkageAcente);
                                // A fresh parameter object is created for each save and passed by
                                // reference.
                                IRenvivelParam dataparam = new BasitParams();
                                // Each new agency is saved as soon as it is built. Agencies saved
                                // earlier stay saved even if a later partner fails.
                                kanal.IKaydetRun(ref dataparam);
                            }
                        }
                    }
                }
            }
            else
            {
                // No provider is selected, so nothing is fetched.
                GenelStaticler.UserMessages.MesajVer("Lütfen Önce Entegrasyon Firmasını Seçiniz");
            }
        }

        /// <summary>
        /// Requests room types using the record's name, password and hotel code.
        /// </summary>
        private void BookLogicKanalGiris()
        {
            // Sends the record's stored name, password and hotel code as they are in AnaModel,
            // which may differ from what is typed in the editors until binding writes back.
            var service = new BookLogicService();
            var  channel =(KanalGiris)AnaModel;
            service.GetRoomType(channel.Adi, channel.Sifre, channel.HotelKodu);
        }



        #region Load Functions

        /// <summary>
        /// Uses the loaded model itself as the view, so edits made through the bound editors change
        /// AnaModel directly.
        /// </summary>
        public override  void BasedenView()
        {
            ViewModel = AnaModel;
        }

        public override void  DataSourceAt()
        {
            // Replaces the design-time type with the actual record, which fills all editors bound
            // to this source.
            kanalGirisBindingSource.DataSource = ViewModel;
        }

        /// <summary>
        /// Delegates to the generic base reader with KanalGiris as the entity type.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<KanalGiris>(entity);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
        /// </summary>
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
        /// Lays out one row per field and binds each editor's EditValue to the KanalGiris property
        /// of the same stem through kanalGirisBindingSource. layoutControlItem1 holds the update
        /// button that init hides for new records, and the password editor also gets PasswordChar
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KanalKoduTanimlama));
            this.kanalGirisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.SifreTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForPaximumKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaximumKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForHotelKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.HotelKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKanalEntegrasyonFirmasi = new DevExpress.XtraLayout.LayoutControlItem();
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnguncelle = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kanalGirisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SifreTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaximumKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaximumKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHotelKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKanalEntegrasyonFirmasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.btnguncelle);
            this.velrevexDataLayoutControl1.Controls.Add(this.SifreTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PaximumKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HotelKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KanalEntegrasyonFirmasiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.kanalGirisBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(437, 175);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(437, 175);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 175);
            this.pcNavigation.Size = new System.Drawing.Size(437, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(433, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 206);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(437, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(431, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(431, 53);
            // 
            // kanalGirisBindingSource
            // 
            this.kanalGirisBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.KanalGiris);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSifre,
            this.ItemForPaximumKodu,
            this.ItemForHotelKodu,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForKanalEntegrasyonFirmasi,
            this.layoutControlItem1,
            this.ItemForOnbReferansId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(437, 175);
            // 
            // ItemForSifre
            // 
            this.ItemForSifre.Control = this.SifreTextEditRenvivel;
            this.ItemForSifre.Location = new System.Drawing.Point(0, 50);
            this.ItemForSifre.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForSifre.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForSifre.Name = "ItemForSifre";
            this.ItemForSifre.Size = new System.Drawing.Size(437, 24);
            this.ItemForSifre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSifre.Text = "Sifre";
            this.ItemForSifre.TextSize = new System.Drawing.Size(106, 13);
            // 
            // SifreTextEditRenvivel
            // 
            this.SifreTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "Sifre", true));
            this.SifreTextEditRenvivel.Location = new System.Drawing.Point(120, 52);
            this.SifreTextEditRenvivel.Name = "SifreTextEditRenvivel";
            this.SifreTextEditRenvivel.Properties.PasswordChar = '*';
            this.SifreTextEditRenvivel.Size = new System.Drawing.Size(128, 20);
            this.SifreTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SifreTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForPaximumKodu
            // 
            this.ItemForPaximumKodu.Control = this.PaximumKoduTextEditRenvivel;
            this.ItemForPaximumKodu.Location = new System.Drawing.Point(0, 74);
            this.ItemForPaximumKodu.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForPaximumKodu.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForPaximumKodu.Name = "ItemForPaximumKodu";
            this.ItemForPaximumKodu.Size = new System.Drawing.Size(437, 24);
            this.ItemForPaximumKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPaximumKodu.Text = "Paximum Kodu";
            this.ItemForPaximumKodu.TextSize = new System.Drawing.Size(106, 13);
            // 
            // PaximumKoduTextEditRenvivel
            // 
            this.PaximumKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "PaximumKodu", true));
            this.PaximumKoduTextEditRenvivel.Location = new System.Drawing.Point(120, 76);
            this.PaximumKoduTextEditRenvivel.Name = "PaximumKoduTextEditRenvivel";
            this.PaximumKoduTextEditRenvivel.Size = new System.Drawing.Size(128, 20);
            this.PaximumKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PaximumKoduTextEditRenvivel.TabIndex = 3;
            // 
            // ItemForHotelKodu
            // 
            this.ItemForHotelKodu.Control = this.HotelKoduTextEditRenvivel;
            this.ItemForHotelKodu.Location = new System.Drawing.Point(0, 98);
            this.ItemForHotelKodu.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForHotelKodu.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForHotelKodu.Name = "ItemForHotelKodu";
            this.ItemForHotelKodu.Size = new System.Drawing.Size(437, 24);
            this.ItemForHotelKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForHotelKodu.Text = "Hotel Kodu";
            this.ItemForHotelKodu.TextSize = new System.Drawing.Size(106, 13);
            // 
            // HotelKoduTextEditRenvivel
            // 
            this.HotelKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "HotelKodu", true));
            this.HotelKoduTextEditRenvivel.Location = new System.Drawing.Point(120, 100);
            this.HotelKoduTextEditRenvivel.Name = "HotelKoduTextEditRenvivel";
            this.HotelKoduTextEditRenvivel.Size = new System.Drawing.Size(128, 20);
            this.HotelKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HotelKoduTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(300, 26);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(106, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(120, 2);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(178, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 26);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(437, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(106, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(120, 28);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(178, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForKanalEntegrasyonFirmasi
            // 
            this.ItemForKanalEntegrasyonFirmasi.Control = this.KanalEntegrasyonFirmasiComboBoxEditRenvivel;
            this.ItemForKanalEntegrasyonFirmasi.Location = new System.Drawing.Point(0, 122);
            this.ItemForKanalEntegrasyonFirmasi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForKanalEntegrasyonFirmasi.MinSize = new System.Drawing.Size(164, 24);
            this.ItemForKanalEntegrasyonFirmasi.Name = "ItemForKanalEntegrasyonFirmasi";
            this.ItemForKanalEntegrasyonFirmasi.Size = new System.Drawing.Size(437, 24);
            this.ItemForKanalEntegrasyonFirmasi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKanalEntegrasyonFirmasi.Text = "Entegrasyon Programı";
            this.ItemForKanalEntegrasyonFirmasi.TextSize = new System.Drawing.Size(106, 13);
            // 
            // KanalEntegrasyonFirmasiComboBoxEditRenvivel
            // 
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "KanalEntegrasyonFirmasi", true));
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Location = new System.Drawing.Point(120, 124);
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Name = "KanalEntegrasyonFirmasiComboBoxEditRenvivel";
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Size = new System.Drawing.Size(128, 20);
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.TabIndex = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnguncelle;
            this.layoutControlItem1.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnguncelle
            // 
            this.btnguncelle.AlternateIslem = false;
            this.btnguncelle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnguncelle.ImageOptions.Image")));
            this.btnguncelle.InterfaceId = 0;
            this.btnguncelle.Location = new System.Drawing.Point(302, 2);
            this.btnguncelle.Name = "btnguncelle";
            this.btnguncelle.Size = new System.Drawing.Size(116, 22);
            this.btnguncelle.StyleController = this.velrevexDataLayoutControl1;
            this.btnguncelle.TabIndex = 6;
            this.btnguncelle.TabloId = 0;
            this.btnguncelle.Text = "Bilgileri Güncelle";
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 146);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(150, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(437, 29);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(106, 13);
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalGirisBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(120, 148);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(178, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 7;
            // 
            // KanalKoduTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 289);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KanalKoduTanimlama.IconOptions.Icon")));
            this.Name = "KanalKoduTanimlama";
            this.Text = "Kanal Giriş Kodları Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kanalGirisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SifreTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaximumKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaximumKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHotelKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKanalEntegrasyonFirmasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KanalEntegrasyonFirmasiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
