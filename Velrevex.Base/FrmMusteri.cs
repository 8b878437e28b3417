/*
 * Declares the controls of the customer profile form and its two constructors. The parameterless
 * constructor only builds the controls. The entity constructor reads the reservation from the
 * entity's "Rez" parameter and creates the model through RenvivelData.CreateModel. It then makes
 * the model AnaModel and builds the controls. Last, it runs BasedenView, which uses the model
 * itself as ViewModel, and DataSourceAt, which sets ViewModel as the DataSource of
 * musteriBindingSource. baseentityoku reads the model through baseentityoku2 with Musteri as the
 * type.
 */
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base
{
    /// <summary>
    /// The customer profile: the customer (Musteri) with its contacts, addresses, companies and
    /// CRM tabs. Opened from a reservation, the reservation comes in the entity's "Rez"
    /// parameter (GelenRez).
    /// </summary>
    public partial class FrmMusteri
    {
        /// <summary>
        /// Most of the declarations below come in pairs: a layout item named ItemFor… or
        /// layoutControlItem… is declared next to an editor or user control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// This is the only TabbedControlGroup field of the form; the other groups are plain
        /// LayoutControlGroups.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// Four editors of the same PopupContainerEditRenvivelCokluGiris type are declared beside
        /// the address, phone, email and plate items. Their numbers 1 to 4 do not follow the order
        /// of those items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriAdres;
        private Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris popupContainerEditRenvivelCokluGiris2;
        /// <summary>
        /// Receives ViewModel in DataSourceAt. The entity constructor calls DataSourceAt after
        /// InitializeComponent, so this field is in place by then.
        /// </summary>
        private System.Windows.Forms.BindingSource musteriBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriTel;
        private Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris popupContainerEditRenvivelCokluGiris1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriEmail;
        private Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris popupContainerEditRenvivelCokluGiris3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriPlaka;
        private Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris popupContainerEditRenvivelCokluGiris4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkHesKodu;
        /// <summary>
        /// Most editors are the components library's Renvivel types (text, check, date, look-up and
        /// combo box). The exception is AKBSstringTextEdit, which is a plain DevExpress TextEdit.
        /// </summary>
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkHesKoduTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkIysContact;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkIysContactTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkMsisdnOnay;
        private Velrevex.Base.Components.CheckEditRenvivel MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkKvkkOnay;
        private Velrevex.Base.Components.CheckEditRenvivel MusteriKonaklamaEkKvkkOnayCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkEmailOnay;
        private Velrevex.Base.Components.CheckEditRenvivel MusteriKonaklamaEkEmailOnayCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkIysGenelOnay;
        private Velrevex.Base.Components.CheckEditRenvivel MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1111;
        private Velrevex.Base.Components.VelrevexSimpleButton btnsmssend;
        private Velrevex.Base.Components.VelrevexSimpleButton btnemailsend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.TextEditRenvivel txtonaykod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2222;
        private Velrevex.Base.Components.VelrevexSimpleButton btnsmsonay;
        private Velrevex.Base.Components.VelrevexSimpleButton btnemailonay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Velrevex.Base.Components.VelrevexSimpleButton btnsorgula;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkEvlilikTarihi;
        private Velrevex.Base.Components.DateEditRenvivel MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLoyalityCard;
        private Velrevex.Base.Components.TextEditRenvivel LoyalityCard;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEkKalis;
        private Velrevex.Base.Components.TextEditRenvivel EkKalisTextEditRenvivel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKalis;
        private Velrevex.Base.Components.TextEditRenvivel KalisTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkTurk;
        private Velrevex.Base.Components.CheckEditRenvivel MusteriKonaklamaEkTurkCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup innerAutoGeneratedGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkTcno;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkTcnoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDogumTarihi;
        private Velrevex.Base.Components.DateEditRenvivel DogumTarihiDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkUyrukId;
        private Velrevex.Base.Components.LookUpEditRenvivel MusteriKonaklamaEkUyrukIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkCinsiyet;
        private Velrevex.Base.Components.ComboBoxEditRenvivel MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkMedeniHali;
        private Velrevex.Base.Components.ComboBoxEditRenvivel MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkKimlikBelgeTuru;
        private Velrevex.Base.Components.ComboBoxEditRenvivel MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkKimlikSeriNo;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkBabaAdi;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkBabaAdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkAnaAdi;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkAnaAdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkDogumYeri;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkDogumYeriTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkNufusKayitMahalle;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkNufusKayitCilt;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkNufusKayitAileNo;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkNufusKayitSiraNo;
        private Velrevex.Base.Components.TextEditRenvivel MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// DysDurumUC and, further down, MusteriKurumsalUC are user controls placed in the layout
        /// like the editors.
        /// </summary>
        private Velrevex.Base.Components.UserContol.DysDurumUC dysDurumUC1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Velrevex.Base.Components.TextEditRenvivel textEditAsyakolbandi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKurumsallar;
        private Velrevex.Base.Components.UserContol.MusteriKurumsalUC MusteriKurumsallarMusteriKurumsalUC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Besides the DevExpress tabbed group, the form declares a WinForms TabControl with five
        /// TabPage fields. Each page field is followed by one wrapper user control: AnketWrapperUC,
        /// MGBWrapperUc, AlacarteWrapperUc, CrmSaglikWrapperUC and ReklamasyonWrapperUc.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Velrevex.Base.Components.UserContol.AnketWrapperUC anketWrapperUC1;
        private System.Windows.Forms.TabPage tabPage2;
        private Velrevex.Base.Components.UserContol.MGBWrapperUc mgbWrapperUc1;
        private System.Windows.Forms.TabPage tabPage3;
        private Velrevex.Base.Components.UserContol.AlacarteWrapperUc alacarteWrapperUC1;
        private System.Windows.Forms.TabPage tabPage4;
        private Velrevex.Base.Components.UserContol.CrmSaglikWrapperUC saglikWrapperUC1;
        private System.Windows.Forms.TabPage tabPage5;
        private Velrevex.Base.Components.UserContol.ReklamasyonWrapperUc reklamasyonWrapperUC1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// A VelrevexGridControl in its own layout group, declared after the five tab pages.
        /// </summary>
        private Velrevex.Base.Components.VelrevexGridControl tumkalislargrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAd;
        private Velrevex.Base.Components.TextEditRenvivel AdTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSoyadi;
        private Velrevex.Base.Components.TextEditRenvivel SoyadiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTopKalis;
        private Velrevex.Base.Components.TextEditRenvivel TopKalisTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAKBSstring;
        private DevExpress.XtraEditors.TextEdit AKBSstringTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private Velrevex.Base.Components.CheckEditRenvivel MusteriKonaklamaEkIysViaCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteriKonaklamaEkIysVia;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;

        /// <summary>The reservation the profile was opened from, if any.</summary>
        public Rez GelenRez { get; set; }

        /// <summary>
        /// Builds the controls only: no model is read and nothing is bound, so entity, AnaModel and
        /// ViewModel keep whatever values they had.
        /// </summary>
        public FrmMusteri()
        {
            InitializeComponent();
        }

        public FrmMusteri(LinkIViewModel entity)
        {
            // The entity is stored before anything else, so it is already set when the controls
            // are built.
            this.entity = entity;
            // GelenRez is null when the entity or its parameters are null, when there is no "Rez"
            // parameter, or when that parameter is not a Rez.
            GelenRez = entity?.parametreler?.GetParam("Rez") as Rez;
            // Uses the entity's ViewType, or Musteri when that is null, and casts the result to
            // Musteri. The created model must therefore be a Musteri or a subclass, and entity
            // must not be null here, because the null checks on the line above do not guard this
            // line.
            baseentity = (Musteri)GenelStaticler.RenvivelData.CreateModel(entity.ViewType ?? typeof(Musteri), entity);
            AnaModel = baseentity;
            // The model is created before the controls, and the two binding steps below come after
            // InitializeComponent, which builds the controls they touch.
            InitializeComponent();
            // BasedenView must run before DataSourceAt. DataSourceAt reads ViewModel, so the other
            // order would bind the previous ViewModel, which is null in a new form.
            BasedenView();
            DataSourceAt();
        }

        /// <summary>
        /// Reads the customer through the generic helper with Musteri as the model type, instead of
        /// the untyped read.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Musteri>(entity);
        }

        /// <summary>
        /// Each call rebinds the source to the current ViewModel, so it must run again after
        /// ViewModel changes.
        /// </summary>
        public override void DataSourceAt()
        {
            musteriBindingSource.DataSource = ViewModel;
        }

        /// <summary>
        /// No separate view object is built: the profile edits the model it read.
        /// </summary>
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, then lets
            // the base class release the rest.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
