/*
 * An edit form for one Rez record. It is built from a LinkIViewModel whose parametreler carry the
 * "kopya", "share", "GrupRez" and "View" values. The constructor stores the entity, reads those
 * parameters in paramal, calls AsenkronOku, builds and wires the controls in Init, and then adds a
 * hidden side panel in PanelEkle. UpdateForm reuses an open form for another entity and re-runs
 * only the parameter and read steps. The OkumadanSonra override either loads group defaults from
 * GelenGrupId or closes the form. Leaving the side panel may fill the Vip editor from a stay count
 * that a database function returns. Ctrl+S and Ctrl+O close the form and reopen it on the next or
 * previous row of the grid passed as "View".
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using System.Linq;
using Velrevex.Interface;
using DevExpress.XtraTab;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler.Native;
using Velrevex.Extensions;
using Velrevex.Base;
using System.Collections.Generic;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel.Design;
using static DevExpress.XtraPrinting.Native.ExportOptionsPropertiesNames;

namespace Velrevex.Onburo
{
    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IRezForm, ISuggestAlir
    {
        /// <summary>
        /// Set by paramal from the "GrupRez" parameter. Null means no group, so OkumadanSonra skips
        /// group handling. Zero makes OkumadanSonra show a message and close the form. Any other
        /// value loads that group's defaults into the Rez. The unboxing cast in paramal accepts
        /// only null or a boxed int.
        /// </summary>
        public int? GelenGrupId;

        /// <summary>
        /// The form's Rez viewer. YasDetayBtn_Click reads its rez property and passes it to
        /// YasDetayAc.
        /// </summary>
        private RezViewer RezView;
        private System.Windows.Forms.BindingSource rezViewer2BindingSource;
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
        private DevExpress.XtraGrid.Views.Grid.GridView blokajSearchLookupEdit1View;
        private LayoutControlItem layoutControlItem2;
        private VelrevexSimpleButton yasDetayBtn;
        private LayoutControlItem layoutControlItem3;
        private BlokajSearchLookupEdit gecelemeOdaIdBlokajSearchLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView blokajSearchLookupEdit2View;
        private TimeSpanEditRenvivel rezRezDetayEkTransferSaatTimeSpanEdit;
        private LayoutControlItem ItemForrezRezDetayEkTransferSaat;
        private TextEdit rezBlokajKilitTextTextEdit;
        private LayoutControlItem ItemForrezBlokajKilitText;
        private LayoutControlItem ItemForrezRezDetayEkRezRenk;
        private LayoutControlItem ItemForrezRezDetayEkArkaPlanRengi;
        private ColorEdit rezRezDetayEkRezRenkColorEdit;
        private ColorPickEdit rezRezDetayEkArkaPlanRengiColorPickEdit;
        private TextEditRenvivel rezRezDetayEkOzelAciklamaTextEditRenvivel;
        private LayoutControlItem ItemForrezRezDetayEkOzelAciklama;
        private TextEditRenvivel rezOnOdemeBilgiTextEditRenvivel;
        private LayoutControlItem ItemForrezOnOdemeBilgi;
        private EmptySpaceItem emptySpaceItem4;
        private LookUpEditRenvivel rezRezDetayEkOperatorIdLookUpEditRenvivel;
        private LayoutControlItem ItemForrezRezDetayEkOperatorId;
        private ComboBoxEditRenvivel rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel;
        private LayoutControlItem ItemForrezRezDetayEkKonaklamaVergiTip;
        private EmptySpaceItem emptySpaceItem5;
        private TextEdit rezRezDetayEkAnahtarSayisiTextEdit;
        private LayoutControlItem ItemForrezRezDetayEkAnahtarSayisi;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlGroup layoutControlGroup13;
        private int? uyrukId = 0;
        private string musteriAdSoyad = "";

        /// <summary>
        /// The menu opens the form this way: on a new reservation, as a list's add opens its
        /// editor (a new record of the model on id 0).
        /// </summary>
        public OzelForm() : this(new LinkIViewModel(typeof(Data.Model.Onburo.Rez), new Dictionary<Type, int> { { typeof(Data.Model.Onburo.Rez), 0 } }, new BasitParams()))
        {
        }
        
        /// <summary>
        /// Holds the side panel as an object. PanelEkle creates it on the first call. Until then
        /// paneldeg yields null, and any member access through it throws.
        /// </summary>
        public object panel { get; set; }

        /// <summary>
        /// Casts panel on each read. Storing anything but a panendeg in panel makes this throw
        /// InvalidCastException.
        /// </summary>
        public Velrevex.Base.Forms.panendeg paneldeg => (Velrevex.Base.Forms.panendeg)panel;

        /// <summary>
        /// The first call creates the panel, subscribes its Enter, Leave and Scroll handlers,
        /// places it at 820,1 with a size of 300 by 550, and adds it to the form hidden. Each later
        /// call only makes the existing panel visible. The handlers are therefore subscribed once
        /// however often this runs.
        /// </summary>
        public void PanelEkle()
        {
            if (panel == null)
            {
                // panel must be assigned before paneldeg is read on the next line, since paneldeg
                // casts panel.
                panel = new Base.Forms.panendeg();
                var panel2 = paneldeg.panelmus;
                panel2.Enter += Panelmus_Enter;
                panel2.Leave += Panelmus_Leave;
                panel2.Location = new System.Drawing.Point(820, 1);
                panel2.Name = "panelControl1";
                panel2.Size = new System.Drawing.Size(300, 550);
                panel2.TabIndex = 0;
                panel2.Text = "Önerilen Profiller";
                panel2.AutoScroll = true;
                panel2.Scroll += Panelmus_Scroll;
                // The constructor's own call leaves the panel hidden. A later PanelEkle call is
                // what shows it.
                panel2.Visible = false;
                this.Controls.Add(panel2);

            }
            else
            {
                paneldeg.panelmus.Visible = true;
            }
        }

        /// <summary>
        /// Hides the panel, then may set the Vip editor. Both OnbParam rows must exist: DefaultVip
        /// must be true and DefaultVip_Kac must be above zero. The selected guest must have a stay
        /// count that, after adding one, exceeds DefaultVip_Kac. If any step fails, the method
        /// returns without touching the Vip editor. The panel stays hidden in every case.
        /// </summary>
        private void Panelmus_Leave(object sender, EventArgs e)
        {
            paneldeg.panelmus.Visible = false;
            var defaultVipParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.DefaultVip).FirstOrDefault();
            if (defaultVipParam != null)
            {
                if (Convert.ToBoolean(defaultVipParam.Deger))
                {
                    var defaultVipKacParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.DefaultVip_Kac).FirstOrDefault();
                    if (defaultVipKacParam != null)
                    {
                        // A DefaultVip_Kac of zero or less turns the rule off even when DefaultVip
                        // is true.
                        if (Convert.ToInt32(defaultVipKacParam.Deger) > 0)
                        {

                            baglanti b = baglanti.staticbag;
                            string str1 = "select * from getmusterikalis(";
                            string str2 = ")";
                            // Nothing runs if the first night (Gecelemeler) is missing or has no
                            // guest with ColumnOrder 1 and a linked Musteri.
                            int? secilimusteriid = ((Velrevex.Data.Model.Onburo.Rez)AnaModel).Gecelemeler.FirstOrDefault()?.GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri?.Id;
                            if (secilimusteriid == null)
                                return;
                            // The guest id is an int, so only its decimal digits are placed
                            // between the two halves of the call text.
                            var ds = b.DataSetAlExternalConnect(str1 + secilimusteriid.ToString() + str2);
                            // If the result has no table, or the first table has no rows, the Vip
                            // editor keeps its value.
                            if (ds.Tables.Count > 0)
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    var dr = ds.Tables[0].Rows[0];
                                    // Only the first row's "kalis" column is read. A null there
                                    // stays null after adding one, and null > kactane is false, so
                                    // nothing changes. With kactane 3, a stored kalis of 3 becomes
                                    // 4 and sets the Vip. A stored 2 becomes 3 and does not.
                                    int? kalis = dr.Field<int?>("kalis") + 1;
                                    int kactane = Convert.ToInt32(defaultVipKacParam.Deger);
                                    if (kalis > kactane)
                                    {
                                        // Throws if no Vip row has Kodu "G", because
                                        // FirstOrDefault yields null before the Id read.
                                        rezRezDetayEkVipIdLookUpEditRenvivel.EditValue = Velrevex.Interface.Data.ReadSrv<Vip>(s => s.Kodu == "G", null).FirstOrDefault().Id;
                                    }
                                }
                        }
                    }
                }
            }
        }

        private void Panelmus_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Invalidates the panel on every scroll so its whole surface is repainted at the new
        /// offset.
        /// </summary>
        private void Panelmus_Scroll(object sender, XtraScrollEventArgs e)
        {
            paneldeg.panelmus.Invalidate();
        }

        protected override Type GetEntityType()
        {
            return typeof(Rez);
        }

        /// <summary>
        /// Lists dotted navigation paths from Rez, with deeper levels joined by dots. Among them is
        /// Gecelemeler.GecelemeMusteriler.Musteri, the path that Panelmus_Leave walks to find the
        /// guest id.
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
        /// The entity must be stored before paramal runs, because paramal reads
        /// entity.parametreler. Init runs InitializeComponent, so PanelEkle follows it and adds the
        /// side panel alongside the designer controls.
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
        /// Both flags are reset to false on every paramal call. They become true only when the
        /// matching parameter is a boxed true.
        /// </summary>
        private bool kopyami = false;
        private bool sharekopyami = false;
        /// <summary>
        /// The flags are cleared first, so a form reused through UpdateForm never keeps a flag from
        /// the previous entity. A parameter that is present but not a bool throws
        /// InvalidCastException at the cast. A missing "GrupRez" leaves GelenGrupId null.
        /// </summary>
        public void paramal()
        {
            this.sharekopyami = false;
            this.kopyami = false;
            object obj1 = entity.parametreler.GetParam("kopya");
            object obj2 = entity.parametreler.GetParam("share");
            if (obj1 != null)
            {
                if ((bool)entity.parametreler.GetParam("kopya"))
                {
                    this.kopyami = true;
                }
            }
            if (obj2 != null)
            {
                if ((bool)entity.parametreler.GetParam("share"))
                {
                    this.sharekopyami = true;
                }
            }
            object gruprez;
            gruprez = entity.parametreler.GetParam("GrupRez");
            GelenGrupId = (int?)gruprez;
        }
        /// <summary>
        /// Unlike the constructor, this does not call Init or PanelEkle, so event handlers and the
        /// side panel are not added a second time. ShownTask is replaced here so that
        /// NextOrPreviousData waits for the reused form's shown work before moving. The method
        /// returns true in every case.
        /// </summary>
        public override bool UpdateForm(LinkIViewModel entity, int pos = -1)
        {
            // Parameters are read after this.entity is replaced, so they come from the new entity.
            this.entity = entity;
            paramal();

            AsenkronOku();

            ShownTask = BaseTanimFormOzel_ShownMAnuel(this, null);
            return true;
        }

        /// <summary>
        /// A GelenGrupId of null skips the group step. Zero shows a message and closes the form.
        /// Any other value makes the loaded Rez take that group's defaults, with a null name list.
        /// Close does not leave this method, so OzelAction is still assigned in every case.
        /// </summary>
        protected override void OkumadanSonra()
        {
            if (GelenGrupId.HasValue)
            {
                if (GelenGrupId == 0)
                {
                    MessageBox.Show("Grupu kaydetmeden rezervasyon açamassınız");
                    this.Close();
                }
                else
                {
                    ((Rez)AnaModel).GrupRezDfaultlariyükle(GelenGrupId.Value, (List<adlar>)null);
                }
                
            }
            // Replaced with an empty action each time this override runs.
            OzelAction = () =>
            {
            };
        }

        
        /// <summary>
        /// Each zamanla pair wraps one stage and is ended with bitir: first InitializeComponent and
        /// the handlers every form needs, then the runtime setup. The Leave, EditValueChanged and
        /// KeyDown handlers are wired even in design mode. Everything inside the DesignMode check
        /// runs only at runtime.
        /// </summary>
        private void Init()
        {
            Velrevex.Interface.zamanla z = new zamanla("Initialize Component");

            InitializeComponent();

            gecelemeGecelemeMusterilerMCokluMusteri.Leave += GecelemeGecelemeMusterilerMCokluMusteri_Leave;
            gecelemeAcentaIdLookUpEditRenvivel.EditValueChanged += GecelemeAcentaIdLookUpEditRenvivel_EditValueChanged;
            this.KeyDown += OzelForm_KeyDown;
            z.bitir();

            Velrevex.Interface.zamanla z2 = new zamanla("Init");

            if (!DesignMode)
            {
                // UpdateBagla runs once now and is also subscribed to UpdateEklemeler, so it runs
                // again each time that base event fires. UpdateCikar is subscribed to
                // UpdateCıkarmalar in the same way.
                UpdateBagla();

                this.UpdateEklemeler += UpdateBagla;
                this.UpdateCıkarmalar += UpdateCikar;

                yasDetayBtn.Click += YasDetayBtn_Click;
                rezSabitFiyatCheckEditRenvivel.CheckedChanged += RezSabitFiyatCheckEditRenvivel_CheckedChanged;
                rezRezDetayEkSabitKurCheckEditRenvivel.CheckedChanged += RezRezDetayEkSabitKurCheckEditRenvivel_CheckedChanged;

                // Seven interface types are added to the base form's CikmayacakMetodlar
                // collection.
                CikmayacakMetodlar.Add(typeof(IEkle));
                CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
                CikmayacakMetodlar.Add(typeof(IRoomChange));
                CikmayacakMetodlar.Add(typeof(IKonumUpgrade));
                CikmayacakMetodlar.Add(typeof(Velrevex.Interface.ICoutIptal));
                CikmayacakMetodlar.Add(typeof(Velrevex.Interface.IExtention));
                CikmayacakMetodlar.Add(typeof(Velrevex.Interface.ICout));
            }
            z2.bitir();
        }

        /// <summary>
        /// Runs the filter logic only when the FirmaliDefaultPlasman parameter exists and is true.
        /// A cleared agency, seen as DBNull, returns before anything else. The fiyat konum list is
        /// filtered by the selected Acenta's OnbReferansId when that id is above zero. Otherwise
        /// the filter keeps every row with id above zero.
        /// </summary>
        private void GecelemeAcentaIdLookUpEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            var degisim = (DevExpress.XtraEditors.Controls.ChangingEventArgs)e;
            if (degisim.NewValue == DBNull.Value)
            {
                return;
            }
            var firmaliPlasmanParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => !s.Silinmis && s.Parametre == OnbParamTip.FirmaliDefaultPlasman).FirstOrDefault();
            if (firmaliPlasmanParam != null)
            {
                if (Convert.ToBoolean(firmaliPlasmanParam.Deger))
                {
                    string query = "[id] > 0";
                    object row = ((LookUpEditBase)(LookUpEditRenvivel)sender).GetSelectedDataRow();
                    var selacenta = (Acenta)row;
                    // Convert.ToInt32 turns a null OnbReferansId into 0, which keeps the "[id] >
                    // 0" filter.
                    int onbreferansid = Convert.ToInt32(selacenta.OnbReferansId);
                    if (onbreferansid > 0)
                    {
                        // For example, an OnbReferansId of 12 gives the filter text
                        // "[onbreferansid] == 12".
                        query = "[onbreferansid] == " + onbreferansid.ToString();
                    }
                    gecelemeFiyatKonumIdLookUpEditRenvivel.ShowPopup();
                    gecelemeFiyatKonumIdLookUpEditRenvivel.ClosePopup();
                    ((LookUpEdit)gecelemeFiyatKonumIdLookUpEditRenvivel).PopupFilter += (s, e1) =>
                    {
                        // The lambda captures query, so each popup of the fiyat konum editor
                        // applies the criteria chosen on this change. TryParse yields null instead
                        // of throwing on text it cannot parse.
                        e1.Criteria = DevExpress.Data.Filtering.CriteriaOperator.TryParse(query);
                    };
                }
            }
        }

        private void YasDetayBtn_Click(object sender, EventArgs e)
        {
            RezView.rez.YasDetayAc(RezView.rez);
        }

        /// <summary>
        /// Asks Rez.NextOrPrevious for id 0 with a fresh BasitParams. The parameter is passed by
        /// ref, and whatever that call puts back into tmparam is discarded.
        /// </summary>
        public async Task OpenNewForm()
        {

            IRenvivelParam tmparam = new BasitParams();

            Rez.NextOrPrevious(0, ref tmparam);
        }

        /// <summary>
        /// Waits for the shown task and the read task before moving, so the current record is not
        /// closed mid-load. NotOkumaTask is awaited only when ShownTask is set. The grid comes from
        /// the "View" parameter; without a grid, nothing happens. Errors thrown inside the try are
        /// swallowed, so a failed move leaves the form as it was, or closed if the failure comes
        /// after Close.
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
                var resView = entity.parametreler.GetParam("View") as VelrevexGridView;

                int indexResult = -1;

                if (resView != null)
                {
                    if (Next == true)
                    {
                        resView.MoveNext();
                        indexResult = resView.FocusedRowHandle;
                    }
                    else
                    {
                        resView.MovePrev();
                        indexResult = resView.FocusedRowHandle;
                    }
                    // Negative row handles, which DevExpress uses for group rows and for an
                    // invalid handle, do not reopen anything.
                    if (indexResult >= 0)
                    {
                        var dataObject = resView.GetRow(indexResult);

                        if (dataObject != null)
                        {
                            var dataRowId = resView.GetModelID(dataObject, nameof(Rez)).Value;

                            // The form is closed before the next record opens. Rez.NextOrPrevious
                            // receives the same parametreler by ref, so the new form gets the same
                            // "View" grid and can keep stepping through it.
                            this.Close();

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
        /// The modifier check is an exact match on Control, so Ctrl+Shift+S or Ctrl+Alt+O do not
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
        /// The rate field is locked first and unlocked only when the box is checked. Every change
        /// of the check box therefore leaves the field's ReadOnly state as the opposite of Checked.
        /// </summary>
        private void RezRezDetayEkSabitKurCheckEditRenvivel_CheckedChanged(object sender, EventArgs e)
        {
            var checkedit = (CheckEditRenvivel)sender;
            rezRezDetayEkCinKuruTextEditRenvivel.ReadOnly = true;
            if(checkedit.Checked)
            {
                rezRezDetayEkCinKuruTextEditRenvivel.ReadOnly = false;
            }
        }
    }
}
