/*
 * Handles the action buttons of a reservation's folio screen: cancelling all posted nights,
 * entering a deposit, room checkout, opening the reservation form and opening extra folios. It
 * also handles loading, saving and refreshing the screen from change notifications. Each action
 * button or menu item carries its reservation in Tag, and several handlers reload that reservation
 * with Incler before acting. Change notifications arrive in two steps: RamUpdateEt only records
 * which grids and entities need refreshing, and RamTopluUpdateEt later applies all of them on the
 * UI thread and then empties the queue. Because the queue is shared, RamUpdateEt calls must come
 * before the RamTopluUpdateEt call that consumes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        private void BtnTumGunPostingIptal_Click(object sender, EventArgs e)
        {
            // Set if any single day's cancellation fails; the loop still tries every remaining
            // day, and only the final message reports the failure.
            bool hatavar = false;
            DevExpress.Utils.Menu.DXMenuItem tusa = (DevExpress.Utils.Menu.DXMenuItem)sender;

            // The menu item's Tag holds a reservation, which is reloaded by Id with Incler so its
            // folios and their source movements are current.
            Rez tekRez = Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)tusa.Tag).Id), Incler).Data;

            if (tekRez == null) return;
            if (GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Edilecektir." +
                       "\nDevam Etmek İstiyor musunuz?",
                   RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2) ==
               DialogResultRenvivel.No) return;

            // The front-office date is used here only for the "is there anything posted" test; the
            // loop's actual start date is chosen further down.
            var postingDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnburoTarihi);
            // A stay without a room folio has no posting, so the check below warns.
            var postingvar = tekRez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda)
                .FirstOrDefault()?.KaynakHareketler
                .Where(s => s.Tarih >= postingDate && s.IslemKaynakTipi == IslemKaynakTipi.Posting
                                                   && s.IslemTipi == IslemTipi.Borc)
                .FirstOrDefault();
            if (postingvar == null)
            {
                GenelStaticler.UserMessages.MesajVer("Gün Posting Yok. Lütfen Kontrol Ediniz.",
                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                return;
            }
            // Reaching this line means a matching posting debit exists in the room folio, so the
            // room folio is present. The earliest-dated posting debit becomes the start date,
            // which can be earlier than the front-office date.
            Hrk ham = tekRez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda).FirstOrDefault().KaynakHareketler.Where(s =>
                    s.IslemKaynakTipi == IslemKaynakTipi.Posting
                    && s.IslemTipi == IslemTipi.Borc)
                .OrderBy(s => s.Tarih).FirstOrDefault();
            if (ham != null)
            {
                postingDate = ham.Tarih;
            }
            
            // Cancels one day at a time from the start date up to but not including the checkout
            // date. For example, a start on day 10 with checkout on day 13 cancels days 10, 11 and
            // 12. If the checkout date is not after the start date, no day is processed and
            // success is reported.
            for (var dt = postingDate; tekRez.CoutTarih.CompareTo(dt) > 0; dt = dt.AddDays(1))
            {
                if (!Hrk.PostingYap(tekRez, PostingTuru.PostingIptal, dt))
                    hatavar = true;
            }

            if (!hatavar )
                GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Edilmiştir. Lütfen Kontrol Ediniz.",
                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            else
                GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Hata Oluştu. Lütfen Kontrol Ediniz.",
                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);



        }

        private void BtnDepozitIsle_Click(object sender, EventArgs e)
        {
            // The reservation is taken straight from the button's Tag without reloading, so its
            // folio list is whatever the screen currently holds.
            VelrevexSimpleButton btn = (VelrevexSimpleButton) sender;
            Rez rez = (Rez)btn.Tag;
            int rezid = rez.Id;

            // When a reservation has several non-deleted room folios, the deposit goes to the one
            // with the lowest Id.
            Folio fol = rez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda && !s.Silinmis)
                    .OrderBy(s=> s.Id).FirstOrDefault();

            if (fol == null) return;
            IRenvivelParam param = new BasitParams();
            // The folio's own extra-movement entry routine runs with an empty parameter set; when
            // no room folio exists, nothing is opened.
            fol.IExtraHrkGirRun(ref param);
        }

        private void BtnOdaCheckout_Click(object sender, EventArgs e)
        {
            // A checkout password check comes first; if it fails, no data is read.
            if (!ProgSifreKontrol(SifreKontTip.OdaCheckOut)) return;

            VelrevexSimpleButton btn = (VelrevexSimpleButton)sender;
            Rez rez = (Rez)btn.Tag;
            int rezid = rez.Id;

            Rez tekRez = Data.ReadWrite<Rez>(rezid,Incler).Data;

            IRenvivelParam param = new BasitParams();
            // Checkout runs on a freshly loaded copy of the reservation. The button is disabled
            // only when the checkout routine reports success, so a failed checkout can be retried.
            if (tekRez.ICoutRun(ref param))
            {
                BtnOdaCheckout.Enabled = false;
                GenelStaticler.UserMessages.MesajVer("Oda Checkout İşlemi Tamamlanmıştır. Lütfen Kontrol Ediniz.",
                    RenvivelMessageBoxButtons.OK,RenvivelMessageBoxIcon.Information);
            }
        }

        private void BtnRezForm_Click(object sender, EventArgs e)
        {
            VelrevexSimpleButton s = sender as VelrevexSimpleButton;
            var tekRez = s?.Tag as Rez;
            BasitParams parametreler = new BasitParams();

            // The form type is found at runtime by its simple name "OzelForm" in the assembly
            // whose name GenelStaticler resolves for the front-office module.
            Type OzelFormu = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes()
                .FirstOrDefault(x => x.Name == "OzelForm");

            // The view model is keyed by the reservation type and its Id, so the opened form loads
            // the reservation itself rather than reusing this screen's object.
            LinkIViewModel model = new LinkIViewModel(typeof(Rez),
                new Dictionary<Type, int>() { { typeof(Rez), tekRez.Id } });

            model.parametreler = parametreler;
            Type classType = typeof(Rez);
            // The form is built through its constructor that takes the view model and shown
            // modeless.
            IBaseForm Nform = (IBaseForm)Activator.CreateInstance(OzelFormu, model);
            Nform.Show();
        }

        private void RbtnFolioAc_Click(object sender, EventArgs e)
        {
            string FolioTipiIsmi = "";
            FolioTipi tip = FolioTipi.Folio;
            DevExpress.Utils.Menu.DXMenuItem tusa = (DevExpress.Utils.Menu.DXMenuItem)sender;
            // The menu caption selects the folio type. Any caption not listed leaves the type as
            // Folio and the display name empty.
            switch (tusa.Caption)
            {
                case "Extra":
                    tip = FolioTipi.Hrk;
                    FolioTipiIsmi = "Extra";
                    break;
                case "Pos":
                    tip = FolioTipi.Pos;
                    FolioTipiIsmi = "Pos";
                    break;
                case "Telefon":
                    tip = FolioTipi.Telefon;
                    FolioTipiIsmi = "Telefon";
                    break;
                case "Özel":
                    tip = FolioTipi.Ozel;
                    FolioTipiIsmi = "Özel";
                    break;
            }

            Rez tekRez = Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)tusa.Tag).Id), Incler).Data;
            
            if (tekRez != null)
            {
                bool UyariGoster = true;
                // Only the first non-deleted parameter row of this kind is used. When its value
                // converts to true, the checkout warning below is suppressed.
                OnbParam UyariParam = Data.ReadRam<OnbParam>(x=> !x.Silinmis && x.Parametre == OnbParamTip.OnbFolioAcUyariKapat).FirstOrDefault();
                if (UyariParam != null && Convert.ToBoolean(UyariParam.Deger))
                {
                    UyariGoster = false;
                 }
                // A checkout is blocked only when the checkout date differs from the front-office
                // date; a cancelled stay is always blocked. When the warning parameter turns
                // warnings off, no checkout message is shown and the flow continues for a
                // checked-out stay.
                if (tekRez.Status == TipRezStatus.CheckedOut
                    && tekRez.CoutTarih != OnburoParams.OnburoTarihi
                    || tekRez.Status == TipRezStatus.Iptal)
                {
                    // Only two statuses can reach this switch. A cancelled reservation always
                    // returns, while a checked-out one returns only when warnings are on.
                    switch (tekRez.Status)
                    {
                      case TipRezStatus.CheckedOut:
                            if (UyariGoster)
                            {
                                GenelStaticler.UserMessages.MesajVer("Çıkış Günü Geçmiş C/Out Rezervasyon." +
                                                                     "\nİşleme Devam Edilemiyor!",
                                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                            }
                            break;
                        case TipRezStatus.Iptal:
                            GenelStaticler.UserMessages.MesajVer("Iptal Rezervasyon." +
                                                                 "\nİşleme Devam Edilemiyor!",
                                RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                            return;
                    }

                    if (UyariGoster)
                        return;
                }

                if (GenelStaticler.UserMessages.MesajVer(FolioTipiIsmi + " Folio Açılacaktır." +
                                                         "\nDevam Etmek İstiyor musunuz?",
                        RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2) ==
                    DialogResultRenvivel.No) return;
                // A locked wait form covers the screen while the folio is opened and the
                // reservation saved. It is closed after the save, including when the save fails.
                SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Locked);
                Hrk.FolioAc(tekRez, tip);

                IRenvivelParam parametre = new BasitParams();
                // The save is called with the Liste flag and the webservis marker, which are
                // passed through to the reservation's save routine.
                parametre.PutParam("Liste", true);
                parametre.PutParam("webservis", "webservis");

                bool kayit = tekRez.IKaydetRun(ref parametre);
                if (!kayit)
                    GenelStaticler.UserMessages.MesajVer("Kayıt BAŞARISIZ");

                SplashScreenManager.CloseForm(); 
            }
        }
   
        public override void OnKaydet(object sender, EventArgs e)
        {
            // The view model's save preparation must run before the base save so the saved entity
            // reflects the prepared state.
            ViewModel.KaydetHazirlik();
            base.OnKaydet(sender, e);
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Loads the screen's main Rez entity with the Incler include set.
            baseentityoku2<Rez>(entity,Incler);
        }

        /// <summary>
        /// Called once per changed entity. It does not touch the UI; it only records what needs
        /// refreshing, keyed by the entity's type name. Each pending slot except the grid queue
        /// holds one object, so a later notification of the same kind replaces an earlier one
        /// before the batch runs.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
      
            switch (typeof(T).Name)
            {
                case "Hrk":
                    Hrk yeni = tek.Yeniobj as Hrk;
                    Hrk Eski = tek.Eskiobj as Hrk;

                    // A movement can change folio, so grids for both the new and the old folio are
                    // queued. The dictionary maps a grid to its folio Id, and the ContainsKey
                    // checks keep a grid from being queued twice.
                    var gr = FoliodanGrid(yeni.FolioId);
                    if (gr != null)
                        if (!UpdateEdilecekGrid.ContainsKey(gr)) UpdateEdilecekGrid.Add(gr, yeni.FolioId);
                    // The old object is null for a newly created movement, so the null-conditional
                    // access skips the old-folio grid in that case.
                    gr = FoliodanGrid(Eski?.FolioId);
                    if (gr != null && !UpdateEdilecekGrid.ContainsKey(gr)) UpdateEdilecekGrid.Add(gr, Eski.FolioId);

                    // Transfer grids tied to either folio are queued the same way, so both sides
                    // of a transfer refresh.
                    var gr1 = FoliodanGercekTransferGrid(yeni.FolioId);
                    if (gr1 != null && !UpdateEdilecekGrid.ContainsKey(gr1)) UpdateEdilecekGrid.Add(gr1, yeni.FolioId);

                    var gr2 = FoliodanGercekTransferGrid(Eski?.FolioId);
                    if (gr2 != null && !UpdateEdilecekGrid.ContainsKey(gr2)) UpdateEdilecekGrid.Add(gr2, Eski.FolioId);

                    break;
                case "Rez":
                    Rez RrnRez = tek.Yeniobj as Rez;
                    // Reservation changes are kept only for the reservation this screen shows.
                    if (RrnRez.Id == AnaModel.Id) RezUpdateEdilecek = RrnRez;
                    break;
                case "Geceleme":
                    Geceleme ndg = tek.Yeniobj as Geceleme;
                    if (ndg.Id == RezFolioViewer.Geceleme.Id) GecelemeUpdateEdilecek = ndg;
                    break;
                case "Folio":
                    Folio yeniFolio = tek.Yeniobj as Folio;
                    // A folio already in the loaded reservation is marked for update. Otherwise it
                    // is marked as new only if it belongs to this reservation, and folios of other
                    // reservations are ignored.
                    var eskifolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == yeniFolio.Id).FirstOrDefault();
                    if (eskifolio != null)
                    {
                        FolioUpdateEdilecek = yeniFolio;
                    }
                    else
                    {
                        if (yeniFolio.RezId == RezFolioViewer.Rez.Id) FolioYeniEklenecek = yeniFolio;
                    }
                    break;
                case "ExtraHrk":
                    ExtraHrk ndh = tek.Yeniobj as ExtraHrk;
                    // Extra movements are tracked only when their folio belongs to the loaded
                    // reservation; they later drive the deposit text refresh.
                    if (RezFolioViewer.Rez.Foliolar.Where(s => s.Id == ndh.FolioId).FirstOrDefault()  != null)
                        ExtraHrkUpdateEdilecek = ndh;
                    break;
            }
        }

        public void RamTopluUpdateEt()
        {
            // Notifications may come from a non-UI thread, so the refresh is marshalled to the
            // form's thread with a blocking Invoke.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RamTopluUpdateEtSon(); }));
            }
            else
            {
                RamTopluUpdateEtSon();
            }
        }
        public void RamTopluUpdateEtSon()
        {
            renkVer = 1;
            foreach (var grid in UpdateEdilecekGrid)
            {
                // The folio is looked up in the loaded reservation first and read from the data
                // layer only when it is not there. In both cases its movements are re-read by
                // folio Id and its calculations rerun.
                var TekFol = ((Rez)AnaModel).Foliolar.FirstOrDefault(s => s.Id == grid.Value);
                if (TekFol == null)
                    TekFol = Data.ReadWrite<Folio>(Convert.ToInt32(grid.Value)).Data;
                TekFol.Hareketler = Data.ReadWrite<Hrk>(s => s.FolioId == TekFol.Id).DataList;
                TekFol.FolioIslemlerRun();
                foreach (var hrk in TekFol.Hareketler)
                {
                    // For each movement with a tracking Id, the most recent 'I'-type tracking row
                    // gives the acting user's label as "code-name surname". When a lookup returns
                    // no row, the break ends labeling for the rest of this folio's movements.
                    if (hrk.IzciId != null)
                    {
                        string GelenKullanici = "";
                        string strSql = "select  k.kodu, m.ad ,m.soyadi from izcihrk i\r\n                            left join kullanici k on k.id = i.kullaniciid\r\n                            left join musteri m on m.id = k.musteriid\r\n                            where i.izciid = " + hrk.IzciId.ToString() + " and i.tipi = 'I' order by i.guncellemetarihi  desc ";
                        DataSet dsText = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(strSql);
                        if (dsText.Tables.Count == 0 || dsText.Tables[0].Rows.Count == 0)
                            break;
                        GelenKullanici += dsText.Tables[0].Rows[0].Field<string>("kodu");
                        GelenKullanici += "-";
                        GelenKullanici += dsText.Tables[0].Rows[0].Field<string>("ad");
                        GelenKullanici += " ";
                        GelenKullanici += dsText.Tables[0].Rows[0].Field<string>("soyadi");
                        hrk.IslemKullanici = GelenKullanici;
                    }
                }
                DataSourceAt(grid.Key, TekFol.Hareketler);

                FolioPencereGuncelle(TekFol);

                // The KDV, deposit and balance summary grids are refilled only when the detail
                // panel is on and the KDV summary grid is currently showing this same folio, found
                // through its Tag.
                if (FolioAltDetay)
                {
                    Folio TekXFol = FolioGridKdvIcmal.gvListe.Tag as Folio;
                    if (TekXFol != null && TekXFol.Id == TekFol.Id)
                    {
                        FolioGridIcmalDoldurGetir("KDV", FolioGridKdvIcmal, TekFol.Hareketler);
                        FolioGridIcmalDoldurGetir("DEP", FolioGridDepIcmal, TekFol.Hareketler);
                        FolioGridIcmalDoldurGetir("BAK", FolioGridBakiyeDoivz, TekFol.Hareketler);
                    }
                }
            }

            // Every queued grid has now been rebound, so the queue is emptied for the next batch
            // of notifications.
            UpdateEdilecekGrid.Clear();

            // Each pending entity below is applied, then reset to null even when it was not
            // applied, so a notification takes effect at most once.
            if (RezUpdateEdilecek != null)
            {
                FolioBaslikYukleRez(RezUpdateEdilecek, true);
            }

            RezUpdateEdilecek = null;

            if (GecelemeUpdateEdilecek != null)
            {
                FolioBaslikYukleGeceleme(GecelemeUpdateEdilecek);
            }

            GecelemeUpdateEdilecek = null;

            if (FolioYeniEklenecek != null)
            {
                // A newly added folio has its movements loaded before its window is built.
                FolioYeniEklenecek.Hareketler = Data.ReadWrite<Hrk>(s => s.FolioId == FolioYeniEklenecek.Id).DataList; ;

                FolioPencereYukle(FolioYeniEklenecek, FolioYeniEklenecek.Hareketler);
            }
            FolioYeniEklenecek = null;

            if (FolioUpdateEdilecek != null)
            {
                // The stale folio is removed from the reservation's list and replaced by a fresh
                // copy read with the InclerFolio includes and recalculated, so the list and its
                // window show the saved state.
                var yenifoliotek = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == FolioUpdateEdilecek.Id).FirstOrDefault();
                if (yenifoliotek != null)
                {
                    RezFolioViewer.Rez.Foliolar.Remove(yenifoliotek);
                    yenifoliotek = Data.ReadWrite<Folio>(yenifoliotek.Id,InclerFolio).Data;
                    yenifoliotek.FolioIslemlerRun();
                    RezFolioViewer.Rez.Foliolar.Add(yenifoliotek);

                    FolioPencereGuncelle(yenifoliotek);
                }
            }
            FolioUpdateEdilecek = null;

            if (ExtraHrkUpdateEdilecek != null)
            {
                // Only the deposit text of the extra movement's folio is refreshed; its grid is
                // not rebuilt here.
                DepozitTextGuncelle(RezFolioViewer.Rez.Foliolar.Where(s => s.Id == ExtraHrkUpdateEdilecek.FolioId).FirstOrDefault());
            }
            ExtraHrkUpdateEdilecek = null;
        }

        public object InvokeRenvivel(Action Act)
        { 
            // Runs the action through the shared invoke helper, passing this form as the target.
            return GenelStaticler.UserMessages.RenvivelInvoke(Act, this);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit dispose,
            // before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
