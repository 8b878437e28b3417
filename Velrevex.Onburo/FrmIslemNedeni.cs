/*
 * A small modal dialog that asks the user for an operation reason and, on confirmation, writes
 * that reason to a customer blacklist change, an invoice cancellation, one reservation, or each
 * reservation in a list. Every constructor first calls Init, which builds the layout, hides the
 * docked button panel and wires the two buttons; it then stores its target in one of the private
 * fields. Btniptal_Click reads those fields and the current text box value, dispatches to
 * MusteriIslemYaz, FaturaIslemYaz or RezIslemYaz, and then closes the form with DialogResult.OK.
 * The cancel button closes with DialogResult.Cancel and writes nothing. The IEditForm region
 * consists of members that throw NotImplementedException, have an empty body, or return a fixed
 * true or false.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Onburo
{
    public partial class FrmIslemNedeni : BaseForm, IEditForm
    {
        /// <summary>
        /// Parameterless constructor: only Init runs, so every target field stays null and
        /// confirming the dialog writes nothing before closing with OK.
        /// </summary>
        public FrmIslemNedeni()
        {
            // Init must run in every constructor before any field is used, because it creates the
            // controls that the write helpers read from.
            Init();
        }

        /// <summary>
        /// Empty body, so binding a list grid has no effect on this dialog.
        /// </summary>
        public void ListeBagla(IListeGrid LG)
        {
        }

        /// <summary>
        /// Empty body; there is nothing to release because ListeBagla stores nothing.
        /// </summary>
        public void ListeCoz()
        {
        }

        /// <summary>
        /// Writes the blacklist decision for one customer using the reason typed in the dialog.
        /// </summary>
        public void MusteriIslemYaz(Musteri mus, bool karalistede)
        {
            // Passes the blacklist flag, the raw text box content, and the Id of the logged-in
            // user from OnburoParams. The text is not checked, so an empty or whitespace reason is
            // passed through unchanged.
            mus.Musterikaralisteyaz(karalistede, txtiptalnedeni.Text, OnburoParams.LoginUser.Id);
        }

        /// <summary>
        /// Called once for a single reservation and once per element of rezList, so every
        /// reservation in a batch gets the same reason and the same operation type.
        /// </summary>
        public void RezIslemYaz(Rez rez)
        {
            // The reservation is passed both as the call target and as its first argument. param
            // is unboxed to RezIslemTipi, so param must hold a boxed RezIslemTipi value when this
            // runs; a null or differently typed param makes the cast throw before anything is
            // written.
            rez.rezislemyaz(rez, (RezIslemTipi) this.param, txtiptalnedeni.Text);
        }

        /// <summary>
        /// Records the invoice cancellation together with the reason text.
        /// </summary>
        public void FaturaIslemYaz(Fatura fatura)
        {
            // As in the other helpers, the reason is read from the text box at click time rather
            // than stored when the form is constructed.
            fatura.Faturaiptalyaz(fatura, txtiptalnedeni.Text);
        }

        /// <summary>
        /// IEditForm auto-properties; this class stores whatever a caller assigns to them and never
        /// sets them itself.
        /// </summary>
        public UpdateForm UpdateDelegate { get; set; }
        public INavigator ListeNavigator { get; set; }
        public IListeGrid Gelengrid { get; set; }
        public ListeGit ListeGit { get; set; }
        public IRenvivelDBContext FormContext { get; set; }

        public FrmIslemNedeni(LinkIViewModel entity)
        {
            Init();
            this.entity = entity;
        }

        /// <summary>
        /// Reservation-only constructor: param keeps its null initial value.
        /// </summary>
        public FrmIslemNedeni(Rez _rez)
        {
            Init();
            // rez takes precedence over rezList in Btniptal_Click, but this constructor sets only
            // rez, so the list path stays inactive.
            rez = _rez;
        }

        /// <summary>
        /// karalisteal is kept next to the customer and passed as the first argument of
        /// Musterikaralisteyaz, so one dialog class can record both adding to and removing from the
        /// blacklist.
        /// </summary>
        public FrmIslemNedeni(Musteri _mus, bool karalisteal)
        {
            Init();
            musteri = _mus;
            // this. is required because the parameter has the same name as the field and would
            // otherwise shadow it.
            this.karalisteal = karalisteal;
        }

        /// <summary>
        /// Invoice constructor; in Btniptal_Click a non-null fatura takes the invoice branch and
        /// skips the reservation branches.
        /// </summary>
        public FrmIslemNedeni(Fatura _fatura)
        {
            Init();
            fatura = _fatura;
        }

        /// <summary>
        /// Single reservation with an operation type; gelen_param should be a boxed RezIslemTipi
        /// because RezIslemYaz unboxes it to that enum.
        /// </summary>
        public FrmIslemNedeni(Rez _rez, object gelen_param)
        {
            Init();
            rez = _rez;
            param = gelen_param;
        }

        /// <summary>
        /// Batch form of the constructor above: one reason and one operation type apply to every
        /// reservation in _rezList. The list reference itself is stored, not a copy, so changes the
        /// caller makes before confirmation are seen at click time.
        /// </summary>
        public FrmIslemNedeni(List<Rez> _rezList, object gelen_param)
        {
            Init();
            rezList = _rezList;
            param = gelen_param;
        }

        /// <summary>
        /// Target fields, each filled by its own constructor. Btniptal_Click uses their null state
        /// to decide which write to perform.
        /// </summary>
        Rez rez = null;
        Musteri musteri = null;
        Fatura fatura = null;
        /// <summary>
        /// Blacklist direction for the customer path; it defaults to false and is meaningful only
        /// when musteri is set.
        /// </summary>
        bool karalisteal;

        /// <summary>
        /// Sets the reservation only; renvivelParam is not read or assigned here.
        /// </summary>
        public FrmIslemNedeni(Rez _rez, ref IRenvivelParam renvivelParam)
        {
            Init();
            rez = _rez;
        }

        /// <summary>
        /// Shared constructor setup. It must run exactly once per instance: a second call would
        /// build the controls again and attach each click handler a second time, so one click would
        /// perform the write twice.
        /// </summary>
        public void Init()
        {
            // Creates all controls and the layout; the statements after it touch dockbtn and the
            // buttons, which are null until this returns.
            InitializeComponent();
            // Hides the docked button panel that InitializeComponent positions at the bottom, so
            // the only visible actions are the Tamam and Vazgeç buttons inside the layout control.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // btniptal is the button labelled Tamam in the layout, so the confirm path is this
            // handler despite the field name.
            btniptal.Click += Btniptal_Click;
            btnvazgec.Click += Btnvazgec_Click;
        }

        /// <summary>
        /// Batch target set only by the List&lt;Rez&gt; constructor. An empty list passes the null
        /// check and writes nothing, yet the dialog still returns OK; a null element causes a
        /// NullReferenceException inside RezIslemYaz.
        /// </summary>
        List<Rez> rezList;

        /// <summary>
        /// Confirm handler. The customer check runs independently of the others, while the invoice
        /// and reservation checks form an if/else chain in which fatura wins first, then rez, then
        /// rezList. With the shown constructors only one target is ever set, so exactly one of
        /// these writes runs, or none for the parameterless and entity constructors.
        /// </summary>
        private void Btniptal_Click(object sender, EventArgs e)
        {
            // Checked on its own rather than as part of the else chain below, so a customer write
            // would not stop an invoice or reservation write if more than one field were set.
            if (musteri != null)
            {
                MusteriIslemYaz(musteri, karalisteal);
            }

            // A non-null invoice stops both reservation paths from running.
            if (fatura != null)
            {
                FaturaIslemYaz(fatura);
            }
            else
            {
                // The single reservation is chosen before the list. For example, with rez set and
                // a three-item rezList, only rez would be written.
                if (rez != null)
                {
                    RezIslemYaz(rez);
                }
                else if (rezList != null)
                {
                    // Writes in list order. If the third of five writes throws, the first two are
                    // already recorded, the remaining two are not, and the exception leaves the
                    // handler before DialogResult is set.
                    foreach (var r in rezList)
                    {
                        RezIslemYaz(r);
                    }
                }
            }

            // Reached only if every write returned without throwing, so a caller that checks for
            // DialogResult.OK knows all the selected writes were attempted and finished.
            this.DialogResult = DialogResult.OK;
            // The result is set before Close, so a caller using ShowDialog receives OK rather than
            // the Cancel that closing a modal form without a result would give.
            this.Close();
        }

        /// <summary>
        /// Cancel handler: no field or text is read, so nothing is written whatever the user typed.
        /// </summary>
        private void Btnvazgec_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Attached to Load by InitializeComponent; its body is empty, so loading the form performs
        /// no extra setup beyond what the constructors did.
        /// </summary>
        private void FrmIslemNedeni_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Boxed operation type from the two-argument reservation constructors. It is typed as
        /// object so the constructors can take any value, and the actual type is only checked when
        /// RezIslemYaz unboxes it.
        /// </summary>
        object param = null;

        #region Interface InterdaceIslemler

        /// <summary>
        /// Set only by the LinkIViewModel constructor; the confirm handler does not read it.
        /// </summary>
        Velrevex.Interface.LinkIViewModel entity;

        public bool _secili { get; set; }

        /// <summary>
        /// Throws NotImplementedException, as most IEditForm members in this region do. The only
        /// real work in this class is the reason flow through Btniptal_Click.
        /// </summary>
        public bool UpdateForm(LinkIViewModel entity, int pos)
        {
            throw new NotImplementedException();
        }

        public void OnKaydet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool KayitYapilabilrmi()
        {
            throw new NotImplementedException();
        }

        public bool CinYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnCin(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IptalYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool CoutYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnCout(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool Kapatabilirmiyim()
        {
            throw new NotImplementedException();
        }

        public bool LogGorebilirmiyim()
        {
            throw new NotImplementedException();
        }

        public void OnKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnLogGor(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnHesayr(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnGeceleme(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnFiyatHesapla(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnFolioAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnBilbordAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnKontenjanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnBilbordAcIzin()
        {
            throw new NotImplementedException();
        }

        public bool OnKontenjanAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUzatmaYap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUzatmaYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnDegisimYap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnDegisimYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnExtraFolioAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnExtraFolioAcYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public bool YeniKayitAcabilirmi()
        {
            throw new NotImplementedException();
        }

        public bool CinIptalYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnCinIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool CoutIptalYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnCoutIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool FaturaKesebilirmi()
        {
            throw new NotImplementedException();
        }

        public void FaturaKes(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnSil(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool SilYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnBlokajIptalAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnBlokajIptalAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnDokumanYazdirAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnDokumanYazdirAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnBakimOlusturAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnBakimOlusturAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnVarsayilanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnVarsayilanAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnSilRezGeriAl(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool SilRezGeriAlYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnKopyala(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKopyalaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFormulAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFormulAcYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnFiyatPlanlama(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFiyatPlanlamaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnNotluModel(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnFolioKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioKapatIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFolioAcikHesap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioAcikHesapIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFolioCagir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioCagirIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFolioHesapKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioHesapKapatIzin()
        {
            throw new NotImplementedException();
        }

        public void OnCogalt(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnCogaltIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFolioRouteYap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioRouteYapIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaKullanimAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaKullanimAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaGoruntule(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaGoruntuleIzin()
        {
            throw new NotImplementedException();
        }

        public void OnBlokajKilit(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnBlokajKilitIzin()
        {
            throw new NotImplementedException();
        }

        public void OnErkenCout(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnErkenCoutIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKonumUpgrade(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKonumUpgradeIzin()
        {
            throw new NotImplementedException();
        }

        public void OnExtraHrk(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnExtraHrkIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPreCin(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPreCinIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPuanHesap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPuanHesapIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPuanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPuanAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnTekrarIseGir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnTekrarIseGirIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKidemTaz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKidemTazIzin()
        {
            throw new NotImplementedException();
        }

        public void OnIhbarTaz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnIhbarTazIzin()
        {
            throw new NotImplementedException();
        }

        public void OnOnlineRezBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnOnlineRezBilgiIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnOtelDefaultOlarakAta(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnPersonelCikis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelCikisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelGirDegis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelGirDegisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelDepDegis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelDepDegisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPrintAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPrintAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersOnlineIslemAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersOnlineIslemAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnShareEt(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnShareEtIzin()
        {
            throw new NotImplementedException();
        }

        public void OnShareEt2(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnShareCoz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnShareEt2Izin()
        {
            throw new NotImplementedException();
        }

        public bool OnShareCozIzin()
        {
            throw new NotImplementedException();
        }

        public void OnDepartmanCikis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnDepartmanCikisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKaydetCikma(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKaydetCikmaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnReceteBaglanti(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnReceteBaglantiIzin()
        {
            throw new NotImplementedException();
        }

        public void OnIslemLogGor(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnMiktarArttir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnMiktarArttirIzin()
        {
            throw new NotImplementedException();
        }

        public void OnMiktarAzalt(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnMiktarAzaltIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUrunSil(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUrunSilIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUrunIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUrunIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void OnHesapBol(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnHesapBolIzin()
        {
            throw new NotImplementedException();
        }

        public void OnHareketAktar(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnHareketAktarIzin()
        {
            throw new NotImplementedException();
        }

        public void OnIndirim(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnIndirimIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFisIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFisIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void OnTutarDegis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnTutarDegisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnSatirAciklama(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnSatirAciklamaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnSaticiEkle(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool SaticiEkleYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUrunOzet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUrunOzetIzin()
        {
            throw new NotImplementedException();
        }

        public void StokFisDonustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool StokFisDonusturIzin()
        {
            throw new NotImplementedException();
        }

        public void OnRezDetayBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnRezDetayBilgiIzin()
        {
            throw new NotImplementedException();
        }

        public bool OnFiyatHesaplaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnDuzenlemeTalep(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnDuzenlemeTalepIzin()
        {
            throw new NotImplementedException();
        }

        public void OnProfilMerge(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnProfilMergeIzin()
        {
            throw new NotImplementedException();
        }

        public void OnCekGirBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnCekGirBilgiIzin()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Empty handler whose permission check below returns true, so a caller that checks before
        /// invoking it will call it and nothing will happen.
        /// </summary>
        public void HesSorgula(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true, independent of the form's state or target fields.
        /// </summary>
        public bool HesSorgulaIzin()
        {
            return true;
        }

        public void OnYenidenFiyat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnYenidenFiyatIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKvkkSoru(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKvkkSoruIzin()
        {
            throw new NotImplementedException();
        }

        public void PosHesapTransfer(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool PosHesapTransferIzin()
        {
            throw new NotImplementedException();
        }

        public void DysOperasyon(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool DysOperasyonIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUzakKopyalaBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUzakKopyalaBilgiIzin()
        {
            throw new NotImplementedException();
        }

        public bool OnAcentaRezVarsayilanAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnAcentaRezVarsayilanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Empty handler paired with a permission method that always returns true.
        /// </summary>
        public void FisBilgileriDuzenle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true, like HesSorgulaIzin and UrunHareketleriDuzenleIzin.
        /// </summary>
        public bool FisBilgileriDuzenleIzin()
        {
            return true;
        }

        public void UrunHareketleriDuzenle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true; the paired UrunHareketleriDuzenle has an empty body.
        /// </summary>
        public bool UrunHareketleriDuzenleIzin()
        {
            return true;
        }

        public bool KaraListeAlYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnKaraListeAl(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool KaraListeCikarYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnKaraListeCikar(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void ITalebiKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ITalebiKapatIzin()
        {
            throw new NotImplementedException();
        }

        public void ISaticiEkleFiyatlandirOnay(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISaticiEkleFiyatlandirOnayIzin()
        {
            throw new NotImplementedException();
        }

        public void ISaticiEkleFiyatlandirOnayIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISaticiEkleFiyatlandirOnayIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void IFisIceriginiBirlestir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IFisIceriginiBirlestirIzin()
        {
            throw new NotImplementedException();
        }

        public void IOperasyonTakipAriza(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IOperasyonTakipArizaIzin()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Empty handler; IPosChargeIzin below reports true, so invoking it is allowed but has no
        /// effect.
        /// </summary>
        public void IPosCharge(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true. This and the permission methods for mail, approval and offer sending below
        /// are the only IEditForm permission checks here that grant access without throwing.
        /// </summary>
        public bool IPosChargeIzin()
        {
            return true;
        }

        public void IMailGonder(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true, matching the empty IMailGonder handler.
        /// </summary>
        public bool MailGonderIzin()
        {
            return true;
        }

        public void IOnayaGonder(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true; IOnayaGonder does nothing when called.
        /// </summary>
        public bool IOnayaGonderIzin()
        {
            return true;
        }

        public void ITeklifGonder(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed true; ITeklifGonder does nothing when called.
        /// </summary>
        public bool ITeklifGonderIzin()
        {
            return true;
        }

        public void IAmbarTalepSiparisFisiOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepSiparisFisiOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepRet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepRetIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepOncekiOnayaGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepOncekiOnayaGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ISiparisOncekiOnayaGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISiparisOncekiOnayaGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ISiparisFisBirlestir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISiparisFisBirlestirIzin()
        {
            throw new NotImplementedException();
        }

        public void ISiparisFisCoz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISiparisFisCozIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepTransferFisiOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepTransferFisiOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetayKesinOnay(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetayKesinOnayIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetayRet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetayRetIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetaySiparisGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetaySiparisGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetaySatinalmaKontrolAsamasi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetaySatinalmaKontrolAsamasiIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetayYeniFiseAktar(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetayYeniFiseAktarIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeCariHesapEslestirme(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeCariHesapEslestirmeIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeStokTekli(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeStokTekliIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeStokCoklu(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeStokCokluIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeTekli(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeTekliIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeCoklu(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeCokluIzin()
        {
            throw new NotImplementedException();
        }

        public void IReceteStokFisiOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IReceteStokFisiOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void IRezExtraIndirim(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false. Unlike the throwing permission methods, this lets a caller query it safely
        /// and get a denial.
        /// </summary>
        public bool RezExtraIndirimIzin()
        {
            return false;
        }

        public void ISayimListesiGuncelle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false; this and the following stock-count, folio-source and product-card checks
        /// all deny, and their handlers have empty bodies.
        /// </summary>
        public bool ISayimListesiGuncelleIzin()
        {
            return false;
        }

        public void IKalaniSayimaYaz(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false, so a caller that respects the check never calls the empty IKalaniSayimaYaz
        /// handler.
        /// </summary>
        public bool IKalaniSayimaYazIzin()
        {
            return false;
        }

        public void ISayimaUrunekle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false for adding a product to a count.
        /// </summary>
        public bool ISayimaUrunekleIzin()
        {
            return false;
        }

        public void IKaynakFolio(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false for the source folio action.
        /// </summary>
        public bool IKaynakFolioIzin()
        {
            return false;
        }

        public void ISayimExcelOlustur(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false for creating the count Excel file.
        /// </summary>
        public bool ISayimExcelOlusturIzin()
        {
            return false;
        }

        public void ISayimExcelListesiAktar(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false for importing the count Excel list.
        /// </summary>
        public bool ISayimExcelListesiAktarIzin()
        {
            return false;
        }

        public void IYeniUrunKarti(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixed false for opening a new product card; it is the last denying check before the two
        /// throwing POS card members.
        /// </summary>
        public bool IYeniUrunKartiIzin()
        {
            return false;
        }

        public bool PosKartTanimlayabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnPosKartTanim(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        #endregion Interface InterdaceIslemler
    }
}
