/*
 * Shows and edits one e-invoicing branch record through data-bound editors. The entity constructor
 * wires the Shown handler, builds the controls and calls LoadData. LoadData either creates a new
 * branch and adds it to the context, or fetches an existing one, then hands it to AnaModel,
 * ViewModel and the binding source. DataSourceAt asks the service for the company record: on
 * success it links a new branch to that company, and on failure it shows the messages and sets a
 * flag. That flag makes Shown close the form and makes OnFormClosing skip the base logic. Each
 * editor binds EditValue to a property path on the branch, either directly or through a nested
 * object such as EFaturaSubeAdres, EFaturaSubeEArsiv, EFaturaSubeEIrsaliye or EFaturaSubePortal.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.MuhasebeServices;

namespace Velrevex.Muhasebe.Tanımlamalar
{
    /// <summary>
    /// Edit form for one e-invoicing branch (EFaturaSube). The form closes itself when no company
    /// record can be found.
    /// </summary>
    public class EFaturaSubeTanim : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Created anew on every LoadData call and read by DataSourceAt for the company lookup, so
        /// LoadData must run before DataSourceAt.
        /// </summary>
        MuhasebeUOW _MuhasebeUOW = null;
        private DbContext _context;
        /// <summary>
        /// Every editor binds to this source. At design time its DataSource is the EFaturaSube
        /// type, which only gives the bindings a schema. DataSourceAt replaces it with the loaded
        /// entity at runtime.
        /// </summary>
        private BindingSource eFaturaSubeBindingSource;
        private TextEditRenvivel EFaturaSubeAdresMevkiiTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresPostaKoduTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresBinaNoTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresBinaAdiTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresCaddeAdiTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresKapiNoTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresIlTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresIlceTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeAdresUlkeTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivDigerOnEkTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivDigerYilEkiTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivDigerSayacTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEIrsaliyeOnEkTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEIrsaliyeSayacTextEditRenvivel;
        private TextEditRenvivel EFaturaSubeEIrsaliyeEtiketTextEditRenvivel;
        private TextEditRenvivel EFaturaSubePortalOnEkTextEditRenvivel;
        private TextEditRenvivel EFaturaSubePortalYilEkiTextEditRenvivel;
        private TextEditRenvivel EFaturaSubePortalSayacTextEditRenvivel;
        private TextEditRenvivel EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel;
        private TextEditRenvivel EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel;
        private TextEditRenvivel KullaniciKoduTextEditRenvivel;
        private TextEditRenvivel KullaniciSifreTextEditRenvivel;
        private TextEditRenvivel SubeUnvaniTextEditRenvivel;
        /// <summary>
        /// The caption for this check box comes from the editor's own Caption property. Its layout
        /// item hides its text and sets the text size to zero.
        /// </summary>
        private CheckEditRenvivel SubeBilgisiGonderCheckEditRenvivel;
        private TextEditRenvivel Not1TextEditRenvivel;
        private TextEditRenvivel Not2TextEditRenvivel;
        private TextEditRenvivel Not3TextEditRenvivel;
        private TextEditRenvivel Not4TextEditRenvivel;
        private TextEditRenvivel Not5TextEditRenvivel;
        /// <summary>
        /// Borderless root group inside layoutControlGroup1. It holds the titled sections for
        /// branch, address, E-Arşiv, user, notes, E-İrsaliye and portal, plus two filler spaces.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresMevkii;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresPostaKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresBinaNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresBinaAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresCaddeAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresKapiNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresIl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresIlce;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeAdresUlke;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivOnlineSatOnEk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivOnlineSatYilEk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivOnlineSatSayac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivDigerOnEk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivDigerYilEki;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivDigerSayac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEArsivEMailAccIdetifier;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEIrsaliyeOnEk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEIrsaliyeYilEki;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEIrsaliyeSayac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubeEIrsaliyeEtiket;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubePortalOnEk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubePortalYilEki;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubePortalSayac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubePortalPortalDosyaKayitKonumu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSubePortalFaturaDizaynKonum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciSifre;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSubeUnvani;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSubeBilgisiGonder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNot1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNot2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNot3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNot4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNot5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Bound to DefaultSube like the other editors. It is listed in HiddenItems, so the user
        /// cannot see or change it on this form.
        /// </summary>
        private CheckEditRenvivel DefaultSubeCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDefaultSube;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        /// <summary>
        /// Set by DataSourceAt when no company exists. It is read on Shown to close the form, and
        /// by OnFormClosing to bypass the base closing logic.
        /// </summary>
        private bool _kapatilacakmi = false;

        /// <summary>
        /// Owns the binding source created in InitializeComponent. Dispose releases it when
        /// disposing is true.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor only builds the controls. It loads no record and attaches no Shown
        /// handler, so the company check never runs.
        /// </summary>
        public EFaturaSubeTanim()
        {
            Init();
        }

        /// <summary>
        /// The handlers are attached before LoadData runs, so the close flag that LoadData may set
        /// is acted on when the form is first shown.
        /// </summary>
        public EFaturaSubeTanim(LinkIViewModel entity)
        {
            this.Shown += EFaturaSubeTanim_Shown;
            Load += EFaturaSubeTanim_Load;

            Init();

            // Only the first id is used. An id of 0 opens the form on a new branch.
            int id = entity.idler.FirstOrDefault().Value;
            LoadData(id);

        }

        /// <summary>
        /// The order matters here. The context is attached first, then BasedenView sets ViewModel,
        /// and only then does DataSourceAt read AnaModel.Id and bind ViewModel.
        /// </summary>
        private void LoadData(int id)
        {
            // The unit of work wraps the context taken from datastatic._dbContextyeni, not a fresh
            // one. Whatever is added or changed here is tracked in that context until it is saved.
            _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);

            // A new branch is added to the context's set at once, so the branch is inserted when
            // that context saves.
            if (id == 0)
            {
                baseentity = _MuhasebeUOW.EFaturaSirketTanimService.CreateNewEFaturaSube();

                _MuhasebeUOW.GetContext.Set<EFaturaSube>().Add(baseentity as EFaturaSube);

            }
            else
            {
                // The service returns the branches that match the predicate, and only the first
                // match is taken as the record to edit.
                baseentity = _MuhasebeUOW.EFaturaSirketTanimService.CreateEFaturaSubeModel(x => x.Id == id, null).FirstOrDefault();
            }


            // Gives the entity the same context the unit of work wraps, so the entity and the
            // service calls in DataSourceAt work against one context.
            baseentity.SetContext(_MuhasebeUOW.GetContext);

            AnaModel = baseentity;
            BasedenView();
            DataSourceAt();
        }

        /// <summary>
        /// When the form is closing because no company exists, the base handler is skipped, so its
        /// closing logic does not run on a record that was never usable.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_kapatilacakmi)
            {
                // Returning here also skips base.OnFormClosing, which in Windows Forms is what
                // raises the FormClosing event. No FormClosing subscriber is notified, and the
                // close goes ahead because e.Cancel is left untouched.
                return;
            }
            base.OnFormClosing(e);
        }
        /// <summary>
        /// DataSourceAt runs inside the constructor, before the form is displayed. The close it
        /// requests is carried out here, once the form is shown.
        /// </summary>
        private void EFaturaSubeTanim_Shown(object sender, EventArgs e)
        {
            // Calling Close here rather than in the constructor lets the form finish showing
            // first. The close then passes through OnFormClosing while the flag is still set.
            if (_kapatilacakmi)
                Close();
        }
        private void EFaturaSubeTanim_Load(object sender, EventArgs e)
        {

        }

        public void Init()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes EFaturaSube as the type argument, so the base reader loads entities of the branch
        /// type.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<EFaturaSube>(entity);
        }

        /// <summary>
        /// The binding below is set in both cases, so the form still binds even when it is about to
        /// close.
        /// </summary>
        public override void DataSourceAt()
        {
            // The result wraps both a success flag and a list of messages. The company payload is
            // read only when the flag is true.
            ServiceOperationResult<EFaturaSirket> companyResult = _MuhasebeUOW.EFaturaSirketTanimService.GetCompany();
            if (!companyResult.OperationResultStatus)
            {
                // The messages are shown before the flag is set. The form itself is closed later,
                // in the Shown handler.
                MuhasebeUIService.HataMesajiVer(companyResult.OperationResultMessages);
                _kapatilacakmi = true;
            }
            else
            {
                // Resetting the flag means a later reload that finds a company cancels any close
                // requested by an earlier call.
                _kapatilacakmi = false;
                // Example: a new branch with Id 0 and a company with Id 5 gets EFaturaSirketId 5.
                // An existing branch with Id 12 and EFaturaSirketId 3 keeps the value 3.
                var company = companyResult.GetData<EFaturaSirket>();
                // Only unsaved branches (Id 0) are linked to the company. Existing branches keep
                // the company id they already have.
                if (AnaModel.Id == 0)
                    (AnaModel as EFaturaSube).EFaturaSirketId = company.Id;

            }

            // The binding is assigned last, so the controls read the entity after any company id
            // has been written to it above.
            eFaturaSubeBindingSource.DataSource = ViewModel;

        }

        /// <summary>
        /// The view model is the entity itself, so edits made through the bindings change the
        /// tracked entity directly.
        /// </summary>
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        /// <summary>
        /// Disposes the components container before calling the base, so the binding source it owns
        /// is released together with the form.
        /// </summary>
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
        /// The DefaultSube check box is listed among the layout's hidden items. It is therefore not
        /// displayed, although its binding to DefaultSube is still created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFaturaSubeTanim));
            this.eFaturaSubeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubeAdresMevkii = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresMevkiiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresBinaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresPostaKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresKapiNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresKapiNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresBinaNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresBinaNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubeAdresCaddeAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresIlce = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresIlceTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresUlke = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresUlkeTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeAdresIl = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeAdresIlTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForSubeBilgisiGonder = new DevExpress.XtraLayout.LayoutControlItem();
            this.SubeBilgisiGonderCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEArsivOnlineSatSayac = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubeEArsivDigerSayac = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEArsivDigerOnEk = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEArsivDigerYilEki = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKullaniciKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKullaniciSifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciSifreTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNot1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Not1TextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForNot2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Not2TextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForNot3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Not3TextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForNot4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Not4TextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForNot5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Not5TextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubePortalOnEk = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubePortalOnEkTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubePortalYilEki = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubePortalYilEkiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubePortalSayac = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubePortalSayacTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubePortalFaturaDizaynKonum = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSubeEIrsaliyeOnEk = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEIrsaliyeYilEki = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEIrsaliyeSayac = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSubeEIrsaliyeEtiket = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSubeUnvani = new DevExpress.XtraLayout.LayoutControlItem();
            this.SubeUnvaniTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.DefaultSubeCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForDefaultSube = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresMevkii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresMevkiiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresBinaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresBinaAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresPostaKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresPostaKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresKapiNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresKapiNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresBinaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresBinaNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresCaddeAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresIlce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresIlceTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresUlke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresUlkeTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresIl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresIlTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubeBilgisiGonder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubeBilgisiGonderCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivEMailAccIdetifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivOnlineSatOnEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivOnlineSatYilEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivOnlineSatSayac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivDigerSayac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivDigerOnEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivDigerYilEki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciSifreTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not1TextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not2TextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not3TextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not4TextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not5TextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalOnEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalOnEkTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalYilEki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalYilEkiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalSayac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalSayacTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalFaturaDizaynKonum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeOnEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeYilEki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeSayac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeEtiket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubeUnvani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubeUnvaniTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultSubeCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultSube)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresMevkiiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresPostaKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresBinaNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresBinaAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresCaddeAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresKapiNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresIlTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresIlceTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeAdresUlkeTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivDigerSayacTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubePortalOnEkTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubePortalYilEkiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubePortalSayacTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciSifreTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SubeUnvaniTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SubeBilgisiGonderCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Not1TextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Not2TextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Not3TextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Not4TextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Not5TextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DefaultSubeCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.eFaturaSubeBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDefaultSube});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1103, 615);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1103, 615);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 615);
            this.pcNavigation.Size = new System.Drawing.Size(1103, 31);
            // 
            // ListeNavigator
            // 
            // 
            // ListeNavigator.Buttons
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1099, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 646);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1103, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1097, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1097, 59);
            // 
            // eFaturaSubeBindingSource
            // 
            this.eFaturaSubeBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.EFaturaSube);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup11,
            this.layoutControlGroup12,
            this.layoutControlGroup6,
            this.layoutControlGroup5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlGroup13});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1083, 595);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 82);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(714, 178);
            this.layoutControlGroup3.Text = "Adres Bilgileri";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubeAdresMevkii,
            this.ItemForEFaturaSubeAdresBinaAdi,
            this.ItemForEFaturaSubeAdresPostaKodu,
            this.ItemForEFaturaSubeAdresKapiNo,
            this.ItemForEFaturaSubeAdresBinaNo});
            this.layoutControlGroup7.Location = new System.Drawing.Point(345, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(345, 120);
            // 
            // ItemForEFaturaSubeAdresMevkii
            // 
            this.ItemForEFaturaSubeAdresMevkii.Control = this.EFaturaSubeAdresMevkiiTextEditRenvivel;
            this.ItemForEFaturaSubeAdresMevkii.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubeAdresMevkii.Name = "ItemForEFaturaSubeAdresMevkii";
            this.ItemForEFaturaSubeAdresMevkii.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresMevkii.Text = "Mevkii";
            this.ItemForEFaturaSubeAdresMevkii.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresMevkiiTextEditRenvivel
            // 
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.Mevkii", true));
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.Location = new System.Drawing.Point(510, 140);
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.MinimumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.Name = "EFaturaSubeAdresMevkiiTextEditRenvivel";
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresMevkiiTextEditRenvivel.TabIndex = 29;
            // 
            // ItemForEFaturaSubeAdresBinaAdi
            // 
            this.ItemForEFaturaSubeAdresBinaAdi.Control = this.EFaturaSubeAdresBinaAdiTextEditRenvivel;
            this.ItemForEFaturaSubeAdresBinaAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSubeAdresBinaAdi.Name = "ItemForEFaturaSubeAdresBinaAdi";
            this.ItemForEFaturaSubeAdresBinaAdi.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresBinaAdi.Text = "Bina Adi";
            this.ItemForEFaturaSubeAdresBinaAdi.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresBinaAdiTextEditRenvivel
            // 
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.BinaAdi", true));
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel.Location = new System.Drawing.Point(510, 188);
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel.Name = "EFaturaSubeAdresBinaAdiTextEditRenvivel";
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresBinaAdiTextEditRenvivel.TabIndex = 32;
            // 
            // ItemForEFaturaSubeAdresPostaKodu
            // 
            this.ItemForEFaturaSubeAdresPostaKodu.Control = this.EFaturaSubeAdresPostaKoduTextEditRenvivel;
            this.ItemForEFaturaSubeAdresPostaKodu.Location = new System.Drawing.Point(0, 96);
            this.ItemForEFaturaSubeAdresPostaKodu.Name = "ItemForEFaturaSubeAdresPostaKodu";
            this.ItemForEFaturaSubeAdresPostaKodu.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresPostaKodu.Text = "Posta Kodu";
            this.ItemForEFaturaSubeAdresPostaKodu.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresPostaKoduTextEditRenvivel
            // 
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.PostaKodu", true));
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel.Location = new System.Drawing.Point(510, 236);
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel.Name = "EFaturaSubeAdresPostaKoduTextEditRenvivel";
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresPostaKoduTextEditRenvivel.TabIndex = 30;
            // 
            // ItemForEFaturaSubeAdresKapiNo
            // 
            this.ItemForEFaturaSubeAdresKapiNo.Control = this.EFaturaSubeAdresKapiNoTextEditRenvivel;
            this.ItemForEFaturaSubeAdresKapiNo.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSubeAdresKapiNo.Name = "ItemForEFaturaSubeAdresKapiNo";
            this.ItemForEFaturaSubeAdresKapiNo.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresKapiNo.Text = "Kapi No";
            this.ItemForEFaturaSubeAdresKapiNo.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresKapiNoTextEditRenvivel
            // 
            this.EFaturaSubeAdresKapiNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.KapiNo", true));
            this.EFaturaSubeAdresKapiNoTextEditRenvivel.Location = new System.Drawing.Point(510, 212);
            this.EFaturaSubeAdresKapiNoTextEditRenvivel.Name = "EFaturaSubeAdresKapiNoTextEditRenvivel";
            this.EFaturaSubeAdresKapiNoTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresKapiNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresKapiNoTextEditRenvivel.TabIndex = 34;
            // 
            // ItemForEFaturaSubeAdresBinaNo
            // 
            this.ItemForEFaturaSubeAdresBinaNo.Control = this.EFaturaSubeAdresBinaNoTextEditRenvivel;
            this.ItemForEFaturaSubeAdresBinaNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSubeAdresBinaNo.Name = "ItemForEFaturaSubeAdresBinaNo";
            this.ItemForEFaturaSubeAdresBinaNo.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresBinaNo.Text = "Bina No";
            this.ItemForEFaturaSubeAdresBinaNo.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresBinaNoTextEditRenvivel
            // 
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.BinaNo", true));
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.Location = new System.Drawing.Point(510, 164);
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.Name = "EFaturaSubeAdresBinaNoTextEditRenvivel";
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresBinaNoTextEditRenvivel.TabIndex = 31;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubeAdresCaddeAdi,
            this.ItemForEFaturaSubeAdresIlce,
            this.ItemForEFaturaSubeAdresUlke,
            this.ItemForEFaturaSubeAdresIl,
            this.ItemForSubeBilgisiGonder});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(345, 120);
            // 
            // ItemForEFaturaSubeAdresCaddeAdi
            // 
            this.ItemForEFaturaSubeAdresCaddeAdi.Control = this.EFaturaSubeAdresCaddeAdiTextEditRenvivel;
            this.ItemForEFaturaSubeAdresCaddeAdi.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubeAdresCaddeAdi.Name = "ItemForEFaturaSubeAdresCaddeAdi";
            this.ItemForEFaturaSubeAdresCaddeAdi.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresCaddeAdi.Text = "Cadde Adi";
            this.ItemForEFaturaSubeAdresCaddeAdi.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresCaddeAdiTextEditRenvivel
            // 
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.CaddeAdi", true));
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.Location = new System.Drawing.Point(165, 140);
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.MinimumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.Name = "EFaturaSubeAdresCaddeAdiTextEditRenvivel";
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.TabIndex = 33;
            // 
            // ItemForEFaturaSubeAdresIlce
            // 
            this.ItemForEFaturaSubeAdresIlce.Control = this.EFaturaSubeAdresIlceTextEditRenvivel;
            this.ItemForEFaturaSubeAdresIlce.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSubeAdresIlce.Name = "ItemForEFaturaSubeAdresIlce";
            this.ItemForEFaturaSubeAdresIlce.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresIlce.Text = "Ilce";
            this.ItemForEFaturaSubeAdresIlce.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresIlceTextEditRenvivel
            // 
            this.EFaturaSubeAdresIlceTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.Ilce", true));
            this.EFaturaSubeAdresIlceTextEditRenvivel.Location = new System.Drawing.Point(165, 188);
            this.EFaturaSubeAdresIlceTextEditRenvivel.Name = "EFaturaSubeAdresIlceTextEditRenvivel";
            this.EFaturaSubeAdresIlceTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresIlceTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresIlceTextEditRenvivel.TabIndex = 36;
            // 
            // ItemForEFaturaSubeAdresUlke
            // 
            this.ItemForEFaturaSubeAdresUlke.Control = this.EFaturaSubeAdresUlkeTextEditRenvivel;
            this.ItemForEFaturaSubeAdresUlke.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSubeAdresUlke.Name = "ItemForEFaturaSubeAdresUlke";
            this.ItemForEFaturaSubeAdresUlke.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresUlke.Text = "Ulke";
            this.ItemForEFaturaSubeAdresUlke.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresUlkeTextEditRenvivel
            // 
            this.EFaturaSubeAdresUlkeTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.Ulke", true));
            this.EFaturaSubeAdresUlkeTextEditRenvivel.Location = new System.Drawing.Point(165, 212);
            this.EFaturaSubeAdresUlkeTextEditRenvivel.Name = "EFaturaSubeAdresUlkeTextEditRenvivel";
            this.EFaturaSubeAdresUlkeTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresUlkeTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresUlkeTextEditRenvivel.TabIndex = 37;
            // 
            // ItemForEFaturaSubeAdresIl
            // 
            this.ItemForEFaturaSubeAdresIl.Control = this.EFaturaSubeAdresIlTextEditRenvivel;
            this.ItemForEFaturaSubeAdresIl.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSubeAdresIl.Name = "ItemForEFaturaSubeAdresIl";
            this.ItemForEFaturaSubeAdresIl.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeAdresIl.Text = "Il";
            this.ItemForEFaturaSubeAdresIl.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeAdresIlTextEditRenvivel
            // 
            this.EFaturaSubeAdresIlTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeAdres.Il", true));
            this.EFaturaSubeAdresIlTextEditRenvivel.Location = new System.Drawing.Point(165, 164);
            this.EFaturaSubeAdresIlTextEditRenvivel.Name = "EFaturaSubeAdresIlTextEditRenvivel";
            this.EFaturaSubeAdresIlTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeAdresIlTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeAdresIlTextEditRenvivel.TabIndex = 35;
            // 
            // ItemForSubeBilgisiGonder
            // 
            this.ItemForSubeBilgisiGonder.Control = this.SubeBilgisiGonderCheckEditRenvivel;
            this.ItemForSubeBilgisiGonder.Location = new System.Drawing.Point(0, 96);
            this.ItemForSubeBilgisiGonder.Name = "ItemForSubeBilgisiGonder";
            this.ItemForSubeBilgisiGonder.Size = new System.Drawing.Size(345, 24);
            this.ItemForSubeBilgisiGonder.Text = "Sube Bilgisi Gonder";
            this.ItemForSubeBilgisiGonder.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSubeBilgisiGonder.TextVisible = false;
            // 
            // SubeBilgisiGonderCheckEditRenvivel
            // 
            this.SubeBilgisiGonderCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "SubeBilgisiGonder", true));
            this.SubeBilgisiGonderCheckEditRenvivel.Location = new System.Drawing.Point(24, 236);
            this.SubeBilgisiGonderCheckEditRenvivel.Name = "SubeBilgisiGonderCheckEditRenvivel";
            this.SubeBilgisiGonderCheckEditRenvivel.Properties.Caption = "Şube Bilgisi Gönder";
            this.SubeBilgisiGonderCheckEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.SubeBilgisiGonderCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SubeBilgisiGonderCheckEditRenvivel.TabIndex = 58;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier,
            this.layoutControlGroup9,
            this.layoutControlGroup10,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 260);
            this.layoutControlGroup4.Name = "innerAutoGeneratedGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(714, 154);
            this.layoutControlGroup4.Text = "E-Arşiv Bilgileri";
            // 
            // ItemForEFaturaSubeEArsivEMailAccIdetifier
            // 
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier.Control = this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier.Name = "ItemForEFaturaSubeEArsivEMailAccIdetifier";
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier.Size = new System.Drawing.Size(489, 24);
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier.Text = "EMail Acc Idetifier";
            this.ItemForEFaturaSubeEArsivEMailAccIdetifier.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel
            // 
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.EMailAccIdetifier", true));
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.Location = new System.Drawing.Point(165, 318);
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.Name = "EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel";
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.Size = new System.Drawing.Size(344, 20);
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.TabIndex = 44;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk,
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk,
            this.ItemForEFaturaSubeEArsivOnlineSatSayac});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(345, 72);
            // 
            // ItemForEFaturaSubeEArsivOnlineSatOnEk
            // 
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk.Control = this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk.Name = "ItemForEFaturaSubeEArsivOnlineSatOnEk";
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk.Text = "Online Sat On Ek";
            this.ItemForEFaturaSubeEArsivOnlineSatOnEk.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel
            // 
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.OnlineSatOnEk", true));
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.Location = new System.Drawing.Point(165, 342);
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.MinimumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.Name = "EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel";
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.TabIndex = 38;
            // 
            // ItemForEFaturaSubeEArsivOnlineSatYilEk
            // 
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk.Control = this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk.Name = "ItemForEFaturaSubeEArsivOnlineSatYilEk";
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk.Text = "Online Sat Yil Ek";
            this.ItemForEFaturaSubeEArsivOnlineSatYilEk.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel
            // 
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.OnlineSatYilEk", true));
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.Location = new System.Drawing.Point(165, 366);
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.Name = "EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel";
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.TabIndex = 39;
            // 
            // ItemForEFaturaSubeEArsivOnlineSatSayac
            // 
            this.ItemForEFaturaSubeEArsivOnlineSatSayac.Control = this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivOnlineSatSayac.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSubeEArsivOnlineSatSayac.Name = "ItemForEFaturaSubeEArsivOnlineSatSayac";
            this.ItemForEFaturaSubeEArsivOnlineSatSayac.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEArsivOnlineSatSayac.Text = "Online Sat Sayac";
            this.ItemForEFaturaSubeEArsivOnlineSatSayac.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel
            // 
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.OnlineSatSayac", true));
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.Location = new System.Drawing.Point(165, 390);
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.Name = "EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel";
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.TabIndex = 40;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubeEArsivDigerSayac,
            this.ItemForEFaturaSubeEArsivDigerOnEk,
            this.ItemForEFaturaSubeEArsivDigerYilEki});
            this.layoutControlGroup10.Location = new System.Drawing.Point(345, 24);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(345, 72);
            // 
            // ItemForEFaturaSubeEArsivDigerSayac
            // 
            this.ItemForEFaturaSubeEArsivDigerSayac.Control = this.EFaturaSubeEArsivDigerSayacTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivDigerSayac.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSubeEArsivDigerSayac.Name = "ItemForEFaturaSubeEArsivDigerSayac";
            this.ItemForEFaturaSubeEArsivDigerSayac.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEArsivDigerSayac.Text = "Diger Sayac";
            this.ItemForEFaturaSubeEArsivDigerSayac.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivDigerSayacTextEditRenvivel
            // 
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.DigerSayac", true));
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.Location = new System.Drawing.Point(510, 390);
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.Name = "EFaturaSubeEArsivDigerSayacTextEditRenvivel";
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.TabIndex = 43;
            // 
            // ItemForEFaturaSubeEArsivDigerOnEk
            // 
            this.ItemForEFaturaSubeEArsivDigerOnEk.Control = this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivDigerOnEk.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubeEArsivDigerOnEk.Name = "ItemForEFaturaSubeEArsivDigerOnEk";
            this.ItemForEFaturaSubeEArsivDigerOnEk.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEArsivDigerOnEk.Text = "Diger On Ek";
            this.ItemForEFaturaSubeEArsivDigerOnEk.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivDigerOnEkTextEditRenvivel
            // 
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.DigerOnEk", true));
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.Location = new System.Drawing.Point(510, 342);
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.MinimumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.Name = "EFaturaSubeEArsivDigerOnEkTextEditRenvivel";
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.TabIndex = 41;
            // 
            // ItemForEFaturaSubeEArsivDigerYilEki
            // 
            this.ItemForEFaturaSubeEArsivDigerYilEki.Control = this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel;
            this.ItemForEFaturaSubeEArsivDigerYilEki.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSubeEArsivDigerYilEki.Name = "ItemForEFaturaSubeEArsivDigerYilEki";
            this.ItemForEFaturaSubeEArsivDigerYilEki.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEArsivDigerYilEki.Text = "Diger Yil Eki";
            this.ItemForEFaturaSubeEArsivDigerYilEki.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEArsivDigerYilEkiTextEditRenvivel
            // 
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEArsiv.DigerYilEki", true));
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.Location = new System.Drawing.Point(510, 366);
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.Name = "EFaturaSubeEArsivDigerYilEkiTextEditRenvivel";
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.TabIndex = 42;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(489, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(201, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup11.CaptionImageOptions.Image")));
            this.layoutControlGroup11.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKullaniciKodu,
            this.ItemForKullaniciSifre});
            this.layoutControlGroup11.Location = new System.Drawing.Point(714, 82);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(369, 106);
            this.layoutControlGroup11.Text = "Kullanıcı Bilgileri";
            // 
            // ItemForKullaniciKodu
            // 
            this.ItemForKullaniciKodu.Control = this.KullaniciKoduTextEditRenvivel;
            this.ItemForKullaniciKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKullaniciKodu.Name = "ItemForKullaniciKodu";
            this.ItemForKullaniciKodu.Size = new System.Drawing.Size(345, 24);
            this.ItemForKullaniciKodu.Text = "Kullanici Kodu";
            this.ItemForKullaniciKodu.TextSize = new System.Drawing.Size(129, 13);
            // 
            // KullaniciKoduTextEditRenvivel
            // 
            this.KullaniciKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "KullaniciKodu", true));
            this.KullaniciKoduTextEditRenvivel.Location = new System.Drawing.Point(879, 140);
            this.KullaniciKoduTextEditRenvivel.Name = "KullaniciKoduTextEditRenvivel";
            this.KullaniciKoduTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.KullaniciKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciKoduTextEditRenvivel.TabIndex = 55;
            // 
            // ItemForKullaniciSifre
            // 
            this.ItemForKullaniciSifre.Control = this.KullaniciSifreTextEditRenvivel;
            this.ItemForKullaniciSifre.Location = new System.Drawing.Point(0, 24);
            this.ItemForKullaniciSifre.Name = "ItemForKullaniciSifre";
            this.ItemForKullaniciSifre.Size = new System.Drawing.Size(345, 24);
            this.ItemForKullaniciSifre.Text = "Kullanici Sifre";
            this.ItemForKullaniciSifre.TextSize = new System.Drawing.Size(129, 13);
            // 
            // KullaniciSifreTextEditRenvivel
            // 
            this.KullaniciSifreTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "KullaniciSifre", true));
            this.KullaniciSifreTextEditRenvivel.Location = new System.Drawing.Point(879, 164);
            this.KullaniciSifreTextEditRenvivel.Name = "KullaniciSifreTextEditRenvivel";
            this.KullaniciSifreTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.KullaniciSifreTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciSifreTextEditRenvivel.TabIndex = 56;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup12.CaptionImageOptions.Image")));
            this.layoutControlGroup12.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNot1,
            this.ItemForNot2,
            this.ItemForNot3,
            this.ItemForNot4,
            this.ItemForNot5});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 414);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(714, 181);
            this.layoutControlGroup12.Text = "E-Fatura Notları";
            // 
            // ItemForNot1
            // 
            this.ItemForNot1.Control = this.Not1TextEditRenvivel;
            this.ItemForNot1.Location = new System.Drawing.Point(0, 0);
            this.ItemForNot1.Name = "ItemForNot1";
            this.ItemForNot1.Size = new System.Drawing.Size(690, 24);
            this.ItemForNot1.Text = "Not1";
            this.ItemForNot1.TextSize = new System.Drawing.Size(129, 13);
            // 
            // Not1TextEditRenvivel
            // 
            this.Not1TextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "Not1", true));
            this.Not1TextEditRenvivel.Location = new System.Drawing.Point(165, 472);
            this.Not1TextEditRenvivel.Name = "Not1TextEditRenvivel";
            this.Not1TextEditRenvivel.Size = new System.Drawing.Size(545, 20);
            this.Not1TextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Not1TextEditRenvivel.TabIndex = 59;
            // 
            // ItemForNot2
            // 
            this.ItemForNot2.Control = this.Not2TextEditRenvivel;
            this.ItemForNot2.Location = new System.Drawing.Point(0, 24);
            this.ItemForNot2.Name = "ItemForNot2";
            this.ItemForNot2.Size = new System.Drawing.Size(690, 24);
            this.ItemForNot2.Text = "Not2";
            this.ItemForNot2.TextSize = new System.Drawing.Size(129, 13);
            // 
            // Not2TextEditRenvivel
            // 
            this.Not2TextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "Not2", true));
            this.Not2TextEditRenvivel.Location = new System.Drawing.Point(165, 496);
            this.Not2TextEditRenvivel.Name = "Not2TextEditRenvivel";
            this.Not2TextEditRenvivel.Size = new System.Drawing.Size(545, 20);
            this.Not2TextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Not2TextEditRenvivel.TabIndex = 60;
            // 
            // ItemForNot3
            // 
            this.ItemForNot3.Control = this.Not3TextEditRenvivel;
            this.ItemForNot3.Location = new System.Drawing.Point(0, 48);
            this.ItemForNot3.Name = "ItemForNot3";
            this.ItemForNot3.Size = new System.Drawing.Size(690, 24);
            this.ItemForNot3.Text = "Not3";
            this.ItemForNot3.TextSize = new System.Drawing.Size(129, 13);
            // 
            // Not3TextEditRenvivel
            // 
            this.Not3TextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "Not3", true));
            this.Not3TextEditRenvivel.Location = new System.Drawing.Point(165, 520);
            this.Not3TextEditRenvivel.Name = "Not3TextEditRenvivel";
            this.Not3TextEditRenvivel.Size = new System.Drawing.Size(545, 20);
            this.Not3TextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Not3TextEditRenvivel.TabIndex = 61;
            // 
            // ItemForNot4
            // 
            this.ItemForNot4.Control = this.Not4TextEditRenvivel;
            this.ItemForNot4.Location = new System.Drawing.Point(0, 72);
            this.ItemForNot4.Name = "ItemForNot4";
            this.ItemForNot4.Size = new System.Drawing.Size(690, 24);
            this.ItemForNot4.Text = "Not4";
            this.ItemForNot4.TextSize = new System.Drawing.Size(129, 13);
            // 
            // Not4TextEditRenvivel
            // 
            this.Not4TextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "Not4", true));
            this.Not4TextEditRenvivel.Location = new System.Drawing.Point(165, 544);
            this.Not4TextEditRenvivel.Name = "Not4TextEditRenvivel";
            this.Not4TextEditRenvivel.Size = new System.Drawing.Size(545, 20);
            this.Not4TextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Not4TextEditRenvivel.TabIndex = 62;
            // 
            // ItemForNot5
            // 
            this.ItemForNot5.Control = this.Not5TextEditRenvivel;
            this.ItemForNot5.Location = new System.Drawing.Point(0, 96);
            this.ItemForNot5.Name = "ItemForNot5";
            this.ItemForNot5.Size = new System.Drawing.Size(690, 27);
            this.ItemForNot5.Text = "Not5";
            this.ItemForNot5.TextSize = new System.Drawing.Size(129, 13);
            // 
            // Not5TextEditRenvivel
            // 
            this.Not5TextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "Not5", true));
            this.Not5TextEditRenvivel.Location = new System.Drawing.Point(165, 568);
            this.Not5TextEditRenvivel.Name = "Not5TextEditRenvivel";
            this.Not5TextEditRenvivel.Size = new System.Drawing.Size(545, 20);
            this.Not5TextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Not5TextEditRenvivel.TabIndex = 63;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubePortalOnEk,
            this.ItemForEFaturaSubePortalYilEki,
            this.ItemForEFaturaSubePortalSayac,
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu,
            this.ItemForEFaturaSubePortalFaturaDizaynKonum});
            this.layoutControlGroup6.Location = new System.Drawing.Point(714, 342);
            this.layoutControlGroup6.Name = "innerAutoGeneratedGroup4";
            this.layoutControlGroup6.Size = new System.Drawing.Size(369, 178);
            this.layoutControlGroup6.Text = "Portal Bilgileri";
            // 
            // ItemForEFaturaSubePortalOnEk
            // 
            this.ItemForEFaturaSubePortalOnEk.Control = this.EFaturaSubePortalOnEkTextEditRenvivel;
            this.ItemForEFaturaSubePortalOnEk.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubePortalOnEk.Name = "ItemForEFaturaSubePortalOnEk";
            this.ItemForEFaturaSubePortalOnEk.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubePortalOnEk.Text = "On Ek";
            this.ItemForEFaturaSubePortalOnEk.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubePortalOnEkTextEditRenvivel
            // 
            this.EFaturaSubePortalOnEkTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubePortal.OnEk", true));
            this.EFaturaSubePortalOnEkTextEditRenvivel.Location = new System.Drawing.Point(879, 400);
            this.EFaturaSubePortalOnEkTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubePortalOnEkTextEditRenvivel.Name = "EFaturaSubePortalOnEkTextEditRenvivel";
            this.EFaturaSubePortalOnEkTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubePortalOnEkTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubePortalOnEkTextEditRenvivel.TabIndex = 49;
            // 
            // ItemForEFaturaSubePortalYilEki
            // 
            this.ItemForEFaturaSubePortalYilEki.Control = this.EFaturaSubePortalYilEkiTextEditRenvivel;
            this.ItemForEFaturaSubePortalYilEki.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSubePortalYilEki.Name = "ItemForEFaturaSubePortalYilEki";
            this.ItemForEFaturaSubePortalYilEki.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubePortalYilEki.Text = "Yil Eki";
            this.ItemForEFaturaSubePortalYilEki.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubePortalYilEkiTextEditRenvivel
            // 
            this.EFaturaSubePortalYilEkiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubePortal.YilEki", true));
            this.EFaturaSubePortalYilEkiTextEditRenvivel.Location = new System.Drawing.Point(879, 424);
            this.EFaturaSubePortalYilEkiTextEditRenvivel.Name = "EFaturaSubePortalYilEkiTextEditRenvivel";
            this.EFaturaSubePortalYilEkiTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubePortalYilEkiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubePortalYilEkiTextEditRenvivel.TabIndex = 50;
            // 
            // ItemForEFaturaSubePortalSayac
            // 
            this.ItemForEFaturaSubePortalSayac.Control = this.EFaturaSubePortalSayacTextEditRenvivel;
            this.ItemForEFaturaSubePortalSayac.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSubePortalSayac.Name = "ItemForEFaturaSubePortalSayac";
            this.ItemForEFaturaSubePortalSayac.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubePortalSayac.Text = "Sayac";
            this.ItemForEFaturaSubePortalSayac.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubePortalSayacTextEditRenvivel
            // 
            this.EFaturaSubePortalSayacTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubePortal.Sayac", true));
            this.EFaturaSubePortalSayacTextEditRenvivel.Location = new System.Drawing.Point(879, 448);
            this.EFaturaSubePortalSayacTextEditRenvivel.Name = "EFaturaSubePortalSayacTextEditRenvivel";
            this.EFaturaSubePortalSayacTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubePortalSayacTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubePortalSayacTextEditRenvivel.TabIndex = 51;
            // 
            // ItemForEFaturaSubePortalPortalDosyaKayitKonumu
            // 
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu.Control = this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel;
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu.Name = "ItemForEFaturaSubePortalPortalDosyaKayitKonumu";
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu.Text = "Portal Dosya Kayit Konumu";
            this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel
            // 
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubePortal.PortalDosyaKayitKonumu", true));
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.Location = new System.Drawing.Point(879, 472);
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.Name = "EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel";
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.TabIndex = 52;
            // 
            // ItemForEFaturaSubePortalFaturaDizaynKonum
            // 
            this.ItemForEFaturaSubePortalFaturaDizaynKonum.Control = this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel;
            this.ItemForEFaturaSubePortalFaturaDizaynKonum.Location = new System.Drawing.Point(0, 96);
            this.ItemForEFaturaSubePortalFaturaDizaynKonum.Name = "ItemForEFaturaSubePortalFaturaDizaynKonum";
            this.ItemForEFaturaSubePortalFaturaDizaynKonum.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubePortalFaturaDizaynKonum.Text = "Fatura Dizayn Konum";
            this.ItemForEFaturaSubePortalFaturaDizaynKonum.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel
            // 
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubePortal.FaturaDizaynKonum", true));
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.Location = new System.Drawing.Point(879, 496);
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.Name = "EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel";
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.TabIndex = 53;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSubeEIrsaliyeOnEk,
            this.ItemForEFaturaSubeEIrsaliyeYilEki,
            this.ItemForEFaturaSubeEIrsaliyeSayac,
            this.ItemForEFaturaSubeEIrsaliyeEtiket});
            this.layoutControlGroup5.Location = new System.Drawing.Point(714, 188);
            this.layoutControlGroup5.Name = "innerAutoGeneratedGroup3";
            this.layoutControlGroup5.Size = new System.Drawing.Size(369, 154);
            this.layoutControlGroup5.Text = "E-İrsaliye Bilgileri";
            // 
            // ItemForEFaturaSubeEIrsaliyeOnEk
            // 
            this.ItemForEFaturaSubeEIrsaliyeOnEk.Control = this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel;
            this.ItemForEFaturaSubeEIrsaliyeOnEk.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSubeEIrsaliyeOnEk.Name = "ItemForEFaturaSubeEIrsaliyeOnEk";
            this.ItemForEFaturaSubeEIrsaliyeOnEk.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEIrsaliyeOnEk.Text = "On Ek";
            this.ItemForEFaturaSubeEIrsaliyeOnEk.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEIrsaliyeOnEkTextEditRenvivel
            // 
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEIrsaliye.OnEk", true));
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.Location = new System.Drawing.Point(879, 246);
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.MinimumSize = new System.Drawing.Size(200, 0);
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.Name = "EFaturaSubeEIrsaliyeOnEkTextEditRenvivel";
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.TabIndex = 45;
            // 
            // ItemForEFaturaSubeEIrsaliyeYilEki
            // 
            this.ItemForEFaturaSubeEIrsaliyeYilEki.Control = this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel;
            this.ItemForEFaturaSubeEIrsaliyeYilEki.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSubeEIrsaliyeYilEki.Name = "ItemForEFaturaSubeEIrsaliyeYilEki";
            this.ItemForEFaturaSubeEIrsaliyeYilEki.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEIrsaliyeYilEki.Text = "Yil Eki";
            this.ItemForEFaturaSubeEIrsaliyeYilEki.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel
            // 
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEIrsaliye.YilEki", true));
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.Location = new System.Drawing.Point(879, 270);
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.Name = "EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel";
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.TabIndex = 46;
            // 
            // ItemForEFaturaSubeEIrsaliyeSayac
            // 
            this.ItemForEFaturaSubeEIrsaliyeSayac.Control = this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel;
            this.ItemForEFaturaSubeEIrsaliyeSayac.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSubeEIrsaliyeSayac.Name = "ItemForEFaturaSubeEIrsaliyeSayac";
            this.ItemForEFaturaSubeEIrsaliyeSayac.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEIrsaliyeSayac.Text = "Sayac";
            this.ItemForEFaturaSubeEIrsaliyeSayac.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEIrsaliyeSayacTextEditRenvivel
            // 
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEIrsaliye.Sayac", true));
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.Location = new System.Drawing.Point(879, 294);
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.Name = "EFaturaSubeEIrsaliyeSayacTextEditRenvivel";
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.TabIndex = 47;
            // 
            // ItemForEFaturaSubeEIrsaliyeEtiket
            // 
            this.ItemForEFaturaSubeEIrsaliyeEtiket.Control = this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel;
            this.ItemForEFaturaSubeEIrsaliyeEtiket.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSubeEIrsaliyeEtiket.Name = "ItemForEFaturaSubeEIrsaliyeEtiket";
            this.ItemForEFaturaSubeEIrsaliyeEtiket.Size = new System.Drawing.Size(345, 24);
            this.ItemForEFaturaSubeEIrsaliyeEtiket.Text = "Etiket";
            this.ItemForEFaturaSubeEIrsaliyeEtiket.TextSize = new System.Drawing.Size(129, 13);
            // 
            // EFaturaSubeEIrsaliyeEtiketTextEditRenvivel
            // 
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "EFaturaSubeEIrsaliye.Etiket", true));
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.Location = new System.Drawing.Point(879, 318);
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.Name = "EFaturaSubeEIrsaliyeEtiketTextEditRenvivel";
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.TabIndex = 48;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(714, 520);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(369, 75);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(714, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(369, 82);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup13.CaptionImageOptions.Image")));
            this.layoutControlGroup13.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSubeUnvani});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(714, 82);
            this.layoutControlGroup13.Text = "Şube Bilgileri";
            // 
            // ItemForSubeUnvani
            // 
            this.ItemForSubeUnvani.Control = this.SubeUnvaniTextEditRenvivel;
            this.ItemForSubeUnvani.Location = new System.Drawing.Point(0, 0);
            this.ItemForSubeUnvani.Name = "ItemForSubeUnvani";
            this.ItemForSubeUnvani.Size = new System.Drawing.Size(690, 24);
            this.ItemForSubeUnvani.Text = "Sube Unvani";
            this.ItemForSubeUnvani.TextSize = new System.Drawing.Size(129, 13);
            // 
            // SubeUnvaniTextEditRenvivel
            // 
            this.SubeUnvaniTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "SubeUnvani", true));
            this.SubeUnvaniTextEditRenvivel.Location = new System.Drawing.Point(165, 58);
            this.SubeUnvaniTextEditRenvivel.Name = "SubeUnvaniTextEditRenvivel";
            this.SubeUnvaniTextEditRenvivel.Size = new System.Drawing.Size(545, 20);
            this.SubeUnvaniTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SubeUnvaniTextEditRenvivel.TabIndex = 57;
            // 
            // ItemForDefaultSube
            // 
            this.ItemForDefaultSube.Control = this.DefaultSubeCheckEditRenvivel;
            this.ItemForDefaultSube.Location = new System.Drawing.Point(0, 0);
            this.ItemForDefaultSube.Name = "ItemForDefaultSube";
            this.ItemForDefaultSube.Size = new System.Drawing.Size(714, 24);
            this.ItemForDefaultSube.Text = "Default Sube";
            this.ItemForDefaultSube.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDefaultSube.TextVisible = false;
            // 
            // DefaultSubeCheckEditRenvivel
            // 
            this.DefaultSubeCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSubeBindingSource, "DefaultSube", true));
            this.DefaultSubeCheckEditRenvivel.Location = new System.Drawing.Point(12, 12);
            this.DefaultSubeCheckEditRenvivel.Name = "DefaultSubeCheckEditRenvivel";
            this.DefaultSubeCheckEditRenvivel.Properties.Caption = "Merkez Bilgisi";
            this.DefaultSubeCheckEditRenvivel.Size = new System.Drawing.Size(710, 20);
            this.DefaultSubeCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DefaultSubeCheckEditRenvivel.TabIndex = 64;
            // 
            // EFaturaSubeTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 735);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("EFaturaSubeTanim.IconOptions.Icon")));
            this.Name = "EFaturaSubeTanim";
            this.Text = "EFaturaSubeTanim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSubeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresMevkii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresMevkiiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresBinaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresBinaAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresPostaKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresPostaKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresKapiNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresKapiNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresBinaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresBinaNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresCaddeAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresCaddeAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresIlce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresIlceTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresUlke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresUlkeTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeAdresIl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeAdresIlTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubeBilgisiGonder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubeBilgisiGonderCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivEMailAccIdetifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivEMailAccIdetifierTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivOnlineSatOnEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivOnlineSatOnEkTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivOnlineSatYilEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivOnlineSatYilEkTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivOnlineSatSayac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivOnlineSatSayacTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivDigerSayac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivDigerSayacTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivDigerOnEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivDigerOnEkTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEArsivDigerYilEki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEArsivDigerYilEkiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciSifreTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not1TextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not2TextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not3TextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not4TextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNot5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Not5TextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalOnEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalOnEkTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalYilEki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalYilEkiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalSayac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalSayacTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalPortalDosyaKayitKonumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalPortalDosyaKayitKonumuTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubePortalFaturaDizaynKonum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubePortalFaturaDizaynKonumTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeOnEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeOnEkTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeYilEki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeYilEkiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeSayac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeSayacTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSubeEIrsaliyeEtiket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSubeEIrsaliyeEtiketTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubeUnvani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubeUnvaniTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultSubeCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultSube)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
