/*
 * Edits a single reservation (Rez). It loads the entity together with a long list of related
 * paths, reads open-mode flags (copy, share, group id) from the parameters passed in, and binds
 * the view model, the share list and a vacant-room lookup to the controls. The entity constructor
 * runs in a fixed order: store the entity, read its parameters, start the read, build the
 * controls, then add a side panel. UpdateForm reuses an open form for another entity and keeps the
 * shown-task that row navigation waits on. Ctrl+S and Ctrl+O move the focused row of a grid passed
 * in the parameters, close this form and open the reservation of the new row through
 * Rez.NextOrPrevious.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Base.Report;
using Velrevex.Data.Message;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Properties;
using Velrevex.Data.Paging;
using Velrevex.Interface;
using Velrevex.Report.Forms;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IRezForm, ISuggestAlir
    {

        /// <summary>
        /// Filled by paramal from the "GrupRez" parameter. When it is null, OkumadanSonra skips all
        /// group handling. A value of 0 makes OkumadanSonra show a message and close the form, and
        /// any other value loads that group's defaults into the Rez.
        /// </summary>
        public int? GelenGrupId;

        private BindingSource rezViewer2BindingSource;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LookUpEditRenvivel gecelemeAcentaIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup4;
        private LookUpEditRenvivel gecelemeOdaKonumIdLookUpEditRenvivel;
        private LookUpEditRenvivel rezRezDetayEkUlkeIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup5;
        private MCokluMusteri gecelemeGecelemeMusterilerMCokluMusteri;
        private DateEditRenvivel rezCinTarihDateEdit;
        private DateEditRenvivel rezCoutTarihDateEdit;
        private TextEditRenvivel rezKoduTextEditRenvivel;
        private DateEditRenvivel rezSatisTarihDateEditRenvivel;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem ItemForgecelemeGecelemeMusteriler;
        private LayoutControlItem ItemForrezVoucherId;
        private LookUpEditRenvivel gecelemeFiyatKonumIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemeGrupRezIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemePansiyonIdLookUpEditRenvivel;
        private LayoutControlItem ItemForgecelemeGrupRezId;
        private LayoutControlItem ItemForgecelemePansiyonId;
        private LookUpEditRenvivel rezVoucherIdLookUpEditRenvivel;
        private LookUpEditRenvivel rezRezDetayEkVipIdLookUpEditRenvivel;
        private TextEditRenvivel gecelemeOdaSayisiTextEditRenvivel;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem ItemForrezCoutTarih;
        private LayoutControlItem ItemForrezCinTarih;
        private LayoutControlItem ItemForrezSatisTarih;
        private LayoutControlItem ItemForgecelemeAcentaId;
        private LayoutControlItem ItemForrezKodu;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem ItemForrezRezDetayEkUlkeId;
        private LayoutControlItem ItemForgecelemeGecelemeDetayEkOdemeId;
        private LayoutControlItem ItemForgecelemeGecelemeDetayEkPazarId;
        private TextEditRenvivel rezNoTextEditRenvivel;
        private LayoutControlItem ItemForrezNo;
        private ComboBoxEditRenvivel rezStatusComboBoxEditRenvivel;
        private ComboBoxEditRenvivel rezTipiComboBoxEditRenvivel;
        private TextEditRenvivel rezVoucherTextEditRenvivel;
        private LayoutControlItem ItemForrezVoucher;
        private ComboBoxEditRenvivel rezTuruComboBoxEditRenvivel;
        private LayoutControlItem ItemForrezTipi;
        private LayoutControlItem ItemForrezRezDetayEkVipId;
        private TextEdit rezToplamTutarTextEdit;
        private LookUpEditRenvivel rezDovizIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup14;
        private CheckEditRenvivel rezSabitFiyatCheckEditRenvivel;
        private PopupContainerEditRenvivel rezRezOzellikPopupContainerEditRenvivel;
        private DateEditRenvivel rezRezDetayEkIslenmeTarihDateEditRenvivel;
        private DateEditRenvivel rezRezDetayEkOpsiyonTarihDateEditRenvivel;
        private TextRenvivel gecelemePaxTextRenvivel;
        private TextRenvivel gecelemeChiTextRenvivel;
        private TextRenvivel gecelemeFreTextRenvivel;
        private TextRenvivel gecelemeBebTextRenvivel;
        private LayoutControlItem ItemForgecelemeOdaId;
        private LayoutControlItem ItemForgecelemeFiyatKonumId;
        private LayoutControlItem ItemForgecelemeOdaKonumId;
        private LayoutControlGroup layoutControlGroup12;
        private TextEditRenvivel rezRezDetayEkAciklamaTextEditRenvivel;
        private TextEditRenvivel rezRezDetayEkCinKuruTextEditRenvivel;
        private CheckEditRenvivel rezGecGirisCheckEditRenvivel;
        private LookUpEditRenvivel rezGrupRezIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem ItemForrezStatus;
        private LayoutControlItem ItemForrezRezDetayEkIslenmeTarih;
        private LayoutControlItem ItemForrezRezDetayEkOpsiyonTarih;
        private LayoutControlItem ItemForrezRezDetayEkAciklama;
        private LayoutControlItem ItemForrezRezOzellik;
        private LayoutControlItem ItemForrezTuru;
        private LayoutControlItem ItemForrezGecGiris;
        private LayoutControlItem ItemForrezGrupRezId;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem ItemForgecelemeOdaSayisi;
        private LayoutControlItem ItemForgecelemePax;
        private LayoutControlItem ItemForgecelemeChi;
        private LayoutControlItem ItemForgecelemeFre;
        private LayoutControlItem ItemForgecelemeBeb;
        private LayoutControlItem ItemForrezSabitFiyat;
        private LayoutControlItem ItemForrezGunlukTutar;
        private LayoutControlItem ItemForrezDovizId;
        private LayoutControlItem ItemForrezToplamTutar;
        private LayoutControlItem ItemForrezRezDetayEkCinKuru;
        private LayoutControlItem ItemForrezRezDetayEkCinSaat;
        private LayoutControlItem ItemForrezRezDetayEkCoutSaat;
        private TimeSpanEditRenvivel rezRezDetayEkCinSaatTimeSpanEdit;
        private TimeSpanEditRenvivel rezRezDetayEkCoutSaatTimeSpanEdit;
        private TextEditRenvivel rezKalisGunTextEditRenvivel;
        private LayoutControlItem ItemForrezKalisGun;
        private LayoutControlItem ItemForrezRezDetayEkLateCoutZaman;
        private TimeSpanEditRenvivel rezRezDetayEkLateCoutZamanTimeSpanEdit;
        private EmptySpaceItem emptySpaceItem1;
        private TextEditRenvivel rezGunlukTutarTextEdit;
        private CheckEditRenvivel rezSilinmisCheckEditRenvivel;
        private LayoutControlItem ItemForrezSilinmis;
        private CheckEditRenvivel rezRezDetayEkSabitKurCheckEditRenvivel;
        private LayoutControlItem ItemForrezRezDetayEkSabitKur;
        private CheckEditRenvivel rezBlokajKilitliCheckEditRenvivel;
        private LayoutControlItem ItemForrezBlokajKilitli;
        private PopupContainerPaket gecelemeGecelemeFiyatpaketlerPopupContainerPaket;
        private LayoutControlItem ItemForgecelemeGecelemeFiyatpaketler;
        private ListBoxRenvivel listBoxRenvivel1;
        private LayoutControlItem layoutControlItem1;
        private RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel1;
        private CheckEditRenvivel rezRezDetayEkOdemeAlindiCheckEditRenvivel;
        private LayoutControlItem ItemForrezRezDetayEkOdemeDurumu;
        private LayoutControlItem ItemForrezRezDetayEkOdemeAlindi;
        private ComboBoxEditRenvivel rezRezDetayEkOdemeDurumuComboBoxEditRenvivel;
        private BlokajSearchLookupEdit blokajSearchLookupEdit1;
        private GridView blokajSearchLookupEdit1View;
        private LayoutControlItem layoutControlItem2;
        private VelrevexSimpleButton yasDetayBtn;
        private LayoutControlItem layoutControlItem3;
        private BlokajSearchLookupEdit gecelemeOdaIdBlokajSearchLookupEdit;
        private GridView blokajSearchLookupEdit2View;
        private TimeSpanEditRenvivel rezRezDetayEkTransferSaatTimeSpanEdit;
        private LayoutControlItem ItemForrezRezDetayEkTransferSaat;
        private TextEdit rezBlokajKilitTextTextEdit;
        private LayoutControlItem ItemForrezBlokajKilitText;
        private LayoutControlItem ItemForrezRezDetayEkRezRenk;
        private LayoutControlItem ItemForrezRezDetayEkArkaPlanRengi;
        private ColorEdit rezRezDetayEkRezRenkColorEdit;
        private ColorPickEdit rezRezDetayEkArkaPlanRengiColorPickEdit;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private TextEditRenvivel rezRezDetayEkOzelAciklamaTextEditRenvivel;
        private LayoutControlItem ItemForrezRezDetayEkOzelAciklama;
        private IContainer components = null;

        /// <summary>
        /// Runs only Init, so this instance gets controls and handlers but no entity, no parameter
        /// flags and no side panel from PanelEkle.
        /// </summary>
        public OzelForm()
        {
            Init();
        }

        /// <summary>
        /// Reservation viewer whose rez and geceleme members are read by the age-detail button,
        /// DataSourceAt and ShareUpdate.
        /// </summary>
        RezViewer RezView;

        /// <summary>
        /// Held as object and read through paneldeg, which casts it, so anything stored here must
        /// be a panendeg. A null panel gives a null paneldeg.
        /// </summary>
        public object panel { get; set; }

        public Velrevex.Base.Forms.panendeg paneldeg => (Velrevex.Base.Forms.panendeg)panel;

        /// <summary>
        /// The first call creates the panendeg, sets up its panelmus (hidden, scrollable, 300×550
        /// at x=820) and adds it to Controls. Every later call only makes the existing panel
        /// visible. The Enter, Leave and Scroll handlers are attached in the creation branch, which
        /// runs only while panel is null, so they are attached once.
        /// </summary>
        public void PanelEkle()
        {
            if (panel == null)
            {
                panel = new Velrevex.Base.Forms.panendeg();
                var contr = paneldeg.panelmus;
                contr.Enter += Panelmus_Enter;
                contr.Leave += Panelmus_Leave;
                contr.Location = new System.Drawing.Point(820, 1);
                contr.Name = "panelControl1";
                contr.Size = new System.Drawing.Size(300, 550);
                contr.TabIndex = 0;
                contr.Text = "Önerilen Profiller";
                contr.AutoScroll = true;
                contr.Scroll += Panelmus_Scroll;
                // Starts hidden. The else branch of a later PanelEkle call shows it, and
                // Panelmus_Leave hides it again.
                contr.Visible = false;
                this.Controls.Add(contr);
            }
            else
            {
                paneldeg.panelmus.Visible = true;
            }
        }

        private void Panelmus_Leave(object sender, EventArgs e)
        {
            // Hides the suggestion panel as soon as focus moves out of it.
            paneldeg.panelmus.Visible = false;
        }

        private void Panelmus_Enter(object sender, EventArgs e)
        {

        }

        private void Panelmus_Scroll(object sender, XtraScrollEventArgs e)
        {
            // Forces a repaint of the panel's scrolled content on every scroll step.
            paneldeg.panelmus.Invalidate();
        }

        /// <summary>
        /// Tells the base form which entity type this form edits.
        /// </summary>
        protected override Type GetEntityType()
        {
            return typeof(Rez);
        }

        /// <summary>
        /// Each string names a related path to load with the Rez. Dotted entries such as
        /// "Foliolar.Hareketler.Kdv" reach three levels down, and the parent path, e.g.
        /// "Foliolar.Hareketler", is listed as well.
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
                    "Foliolar.KaynakHareketler",
                    "Foliolar.Hareketler",
                    "Foliolar.Hareketler.BreakdownDagilimlar",
                    "Foliolar.Hareketler.Depkod",
                    "Foliolar.Fatura",
                    "Foliolar.Hareketler.Doviz",
                    "Foliolar.Hareketler.Kdv",
                    "RezOdaKilitler",
                    "UpgradeHrkler",
                    "RezExtraIndirimler",
                };
        }

        /// <summary>
        /// The entity is stored first because paramal reads entity.parametreler. Init builds the
        /// controls before PanelEkle adds the side panel to this form's Controls.
        /// </summary>
        public OzelForm(LinkIViewModel entity)
        {
            this.entity = entity;
            paramal();
            AsenkronOku();
            Init();
            PanelEkle();
        }

        /// <summary>
        /// Both flags are reset on every paramal call, so a reused form does not keep flags from a
        /// previous entity.
        /// </summary>
        bool sharekopyami = false;
        bool kopyami = false;

        /// <summary>
        /// A flag becomes true only when its parameter exists and is true. For example,
        /// "kopya"=true with "share" absent gives kopyami=true and sharekopyami=false. A "kopya"
        /// entry of false leaves kopyami false.
        /// </summary>
        public void paramal()
        {
            sharekopyami = false;
            kopyami = false;

            object r_param = entity.parametreler.GetParam("kopya");
            object s_param = entity.parametreler.GetParam("share");
            if (r_param != null)
            {
                if ((bool)entity.parametreler.GetParam("kopya"))
                {
                    kopyami = true;
                }
            }
            if (s_param != null)
            {
                if ((bool)entity.parametreler.GetParam("share"))
                {
                    sharekopyami = true;
                }
            }
            // Cast to a nullable int, so a null parameter value leaves GelenGrupId null.
            GelenGrupId = (int?)entity.parametreler.GetParam("GrupRez");
        }

        /// <summary>
        /// Reuses an already open form: swaps in the new entity, re-reads its parameters, starts
        /// the read again and keeps the task of the manual shown handler in ShownTask so
        /// NextOrPreviousData can await it. Init and PanelEkle are not run again. The method always
        /// returns true.
        /// </summary>
        public override bool UpdateForm(LinkIViewModel entity, int pos)
        {
            this.entity = entity;
            paramal();
            AsenkronOku();
            ShownTask = BaseTanimFormOzel_ShownMAnuel(this, null);
            return true;
        }

        /// <summary>
        /// Handles three group cases. With GelenGrupId null nothing happens. With 0 the user is
        /// told the group must be saved before a reservation can be opened, and the form closes.
        /// Any other value calls GrupRezDfaultlariyükle with that id. OzelAction is then replaced
        /// with an empty action in every case.
        /// </summary>
        protected override void OkumadanSonra()
        {
            if (GelenGrupId != null)
            {
                if (GelenGrupId != 0)
                {
                    ((Rez)AnaModel).GrupRezDfaultlariyükle(GelenGrupId.Value);
                }
                else
                {
                    // The form closes after the message, so no reservation can be edited for a
                    // group that has no id.
                    MessageBox.Show("Grupu kaydetmeden rezervasyon açamassınız");
                    Close();
                }
            }
            // Overwrites whatever action was assigned to OzelAction earlier with one that does
            // nothing.
            OzelAction = () =>
            {
            };

        }


        /// <summary>
        /// Times two phases with zamanla, each closed by bitir: building the designer controls,
        /// then runtime wiring. The wiring is skipped in DesignMode. In that wiring, UpdateBagla
        /// runs once right away and is also subscribed to UpdateEklemeler, and UpdateCikar is
        /// subscribed to UpdateCıkarmalar.
        /// </summary>
        private void Init()
        {
            zamanla zam = new zamanla("Initialize Component");
            this.InitializeComponent();
            gecelemeGecelemeMusterilerMCokluMusteri.Leave += GecelemeGecelemeMusterilerMCokluMusteri_Leave;
            KeyDown += OzelForm_KeyDown;
            zam.bitir();

            zamanla init = new zamanla("Init");
            if (!DesignMode)
            {
                UpdateBagla();
                UpdateEklemeler += UpdateBagla;
                UpdateCıkarmalar += UpdateCikar;

                yasDetayBtn.Click += YasDetayBtn_Click;
                rezSabitFiyatCheckEditRenvivel.CheckedChanged += RezSabitFiyatCheckEditRenvivel_CheckedChanged;
                rezRezDetayEkSabitKurCheckEditRenvivel.CheckedChanged += RezRezDetayEkSabitKurCheckEditRenvivel_CheckedChanged;

                // Registers seven action interface types in the base class's CikmayacakMetodlar
                // list.
                CikmayacakMetodlar.Add(typeof(IEkle));
                CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
                CikmayacakMetodlar.Add(typeof(IRoomChange));
                CikmayacakMetodlar.Add(typeof(IKonumUpgrade));
                CikmayacakMetodlar.Add(typeof(ICoutIptal));
                CikmayacakMetodlar.Add(typeof(IExtention));
                CikmayacakMetodlar.Add(typeof(ICout));

            }
            init.bitir();

            BarManager barManager = new BarManager();

        }

        private void YasDetayBtn_Click(object sender, EventArgs e)
        {
            // Passes the viewer's own Rez into its YasDetayAc method.
            RezView.rez.YasDetayAc(RezView.rez);
        }

        /// <summary>
        /// Calls Rez.NextOrPrevious with id 0 and a fresh BasitParams. The method contains no
        /// await, so the call finishes before the returned task is handed back.
        /// </summary>
        public async Task OpenNewForm()
        {
            IRenvivelParam parameters1 = new BasitParams();
            Rez.NextOrPrevious(0, ref parameters1);
        }

        /// <summary>
        /// Waits for the shown-task and NotOkumaTask when a shown-task exists, so navigation cannot
        /// start while the form is still loading. It then moves the grid stored under "View" one
        /// row forward or back. If the new row gives a Rez id, it closes this form and opens that
        /// reservation with the same parameters. Any exception inside the try ends navigation with
        /// the form left as it was.
        /// </summary>
        public async Task NextOrPreviousData(bool Next)
        {
            if (ShownTask != null)
            {
                await ShownTask;
                await NotOkumaTask;

            }

            try
            {
                VelrevexGridView res = entity.parametreler.GetParam("View") as VelrevexGridView;
                // Stays -1 when no grid was passed, so the row lookup below is skipped.
                int indexResult = -1;
                if (res != null)
                {
                    if (Next)
                    {
                        res.MoveNext();
                        indexResult = res.FocusedRowHandle;
                    }
                    else
                    {
                        res.MovePrev();
                        indexResult = res.FocusedRowHandle;
                    }

                    // Negative row handles in a DevExpress grid denote group rows or no valid row,
                    // so only data rows are opened.
                    if (indexResult >= 0)
                    {
                        object dataObject = res.GetRow(indexResult);
                        if (dataObject != null)
                        {
                            // If GetModelID returns null, .Value throws before Close is reached.
                            // The catch then absorbs it and the current form stays open.
                            int dataRowId = res.GetModelID(dataObject, "Rez").Value;
                            // Closed before the next reservation opens. The parameters are passed
                            // by ref, so NextOrPrevious receives the same set, including the
                            // "View" grid, and may replace it.
                            Close();
                            Rez.NextOrPrevious(dataRowId, ref entity.parametreler);
                        }
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Matches only plain Ctrl: e.Modifiers must equal Keys.Control, so Ctrl+Shift+S does not
        /// navigate. Ctrl+S moves to the next row and Ctrl+O to the previous one.
        /// </summary>
        private async void OzelForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.S)
            {
                await NextOrPreviousData(true);
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.O)
            {
                await NextOrPreviousData(false);
            }
        }

        /// <summary>
        /// The check-in rate field is editable only while the fixed-rate box is checked. It is set
        /// read-only first and then unlocked when Checked is true, so the end state always follows
        /// the box. The cast assumes this handler is attached only to a CheckEditRenvivel, as Init
        /// does.
        /// </summary>
        private void RezRezDetayEkSabitKurCheckEditRenvivel_CheckedChanged(object sender, EventArgs e)
        {
            CheckEditRenvivel stmen = (CheckEditRenvivel)sender;
            rezRezDetayEkCinKuruTextEditRenvivel.ReadOnly = true;
            if (stmen.Checked)
            {
                rezRezDetayEkCinKuruTextEditRenvivel.ReadOnly = false;
            }
        }

        private void GecelemeGecelemeMusterilerMCokluMusteri_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern for fixed price: the currency lookup is enabled only while the box is
        /// checked, and disabled again when it is unchecked.
        /// </summary>
        private void RezSabitFiyatCheckEditRenvivel_CheckedChanged(object sender, EventArgs e)
        {
            CheckEditRenvivel stmen = (CheckEditRenvivel)sender;
            rezDovizIdLookUpEditRenvivel.Enabled = false;
            if (stmen.Checked)
            {
                rezDovizIdLookUpEditRenvivel.Enabled = true;
            }
        }

        /// <summary>
        /// Binds the view model, fills the share list and prepares the room lookup. The room lookup
        /// gets the current Rez, does not save on choosing, and lists vacant rooms starting from
        /// the reservation's default room. The method then resets the panel's kapandi flag, shows
        /// the share list only when it has items and focuses the reservation number. Finally it
        /// stores defshareidal() and defodaidal() in eskishareid and eskiodaid, capturing the ids
        /// as they are right after binding.
        /// </summary>
        public override void DataSourceAt()
        {
            rezViewer2BindingSource.DataSource = ViewModel;

            listBoxRenvivel1.RenvivelDataSource = RezView?.geceleme.Share;
            

            blokajSearchLookupEdit1.Properties.SecRez = (AnaModel as Rez);
            blokajSearchLookupEdit1.Properties.Bind();
            blokajSearchLookupEdit1.Properties.SaveAfterChoosing = false;
            blokajSearchLookupEdit1.Properties.ActiveEditorControl = blokajSearchLookupEdit1;
            // The true and false arguments are passed unchanged to getVacantRooms together with
            // the default room from getRezDefaultRoom.
            blokajSearchLookupEdit1.Properties.DataSource = (AnaModel as Rez).getVacantRooms((AnaModel as Rez).getRezDefaultRoom(), true, false);

            paneldeg.kapandi = false;
            // Shows the share list only when it has entries. For example, two sharing guests give
            // Always, and an empty or null source with no items gives Never.
            if (listBoxRenvivel1.ItemCount > 0)
            {
                layoutControlItem1.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem1.Visibility = LayoutVisibility.Never;
            }

            rezNoTextEditRenvivel.Focus();

            // Taken after all binding above, so these ids reflect the reservation as it was loaded
            // into the form.
            RezView.rez.eskishareid =  RezView.rez.defshareidal();

            RezView.rez.eskiodaid = RezView.rez.defodaidal();

        }

        /// <summary>
        /// Repeats only the share-list part of DataSourceAt: it resets the source from the viewer's
        /// geceleme.Share and shows or hides layoutControlItem1 by item count, without touching the
        /// other bindings.
        /// </summary>
        public void ShareUpdate()
        {
            listBoxRenvivel1.RenvivelDataSource = RezView?.geceleme.Share;
            if (listBoxRenvivel1.ItemCount > 0)
            {
                layoutControlItem1.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem1.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Returns false on every call.
        /// </summary>
        public bool DoluOdayaSharemi()
        {
            return false;
        }
    }
}
