/*
 * Handles the folio form's button actions for a reservation: cancelling night postings across its
 * stay, deposit entry, room checkout, opening a custom form and opening new folios. It also keeps
 * the open form in step with data changes. Change notifications arrive one at a time through
 * RamUpdateEt, which only records what needs refreshing: grids keyed in UpdateEdilecekGrid, plus
 * single pending reservation, night, folio and extra-movement slots. RamTopluUpdateEt then runs
 * RamTopluUpdateEtSon on the UI thread. That method reloads the recorded folios, rebinds their
 * grids and headers, and clears every pending entry, so it must follow the RamUpdateEt calls of a
 * batch.
 */
namespace Velrevex.Onburo
{
    using Velrevex.Base;
    using Velrevex.Base.Components;
    using Velrevex.Base.DevTools;
    using Velrevex.Base.Forms;
    using Velrevex.Data.Model;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Data.Model.Ortak;
    using Velrevex.Data;
    using Velrevex.Interface;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraSplashScreen;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Folio işlemlerinin yapıldığı form.
    /// </summary>
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        private void BtnTumGunPostingIptal_Click(object sender, EventArgs e)
        {
            bool Hata = false;
            DXMenuItem rbt = (DXMenuItem)sender;
            // The reservation is reread through its Id with the Incler includes, so the folios and
            // movements checked below are current rather than the copy held in the menu item's
            // Tag.
            Rez Rez = ((Rez)rbt.Tag).Id.ReadWrite<Rez>(Incler).Data;
            if (Rez != null)
            {
                var sonuc = GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Edilecektir.\nDevam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Warning, RenvivelMessageBoxDefaultButton.Button2);
                if (sonuc == DialogResultRenvivel.No)
                    return;

                var postingDate = EnumValues.GetParam<DateTime>(OnbParamTip.GecerliTarih);
                // Confirms that the first Yatan folio has at least one night-run debit dated on or
                // after the current working date; if not, there is nothing to cancel.
                var tmpHrk = Rez.Foliolar.Where(s => s.Tipi == FolioTipi.Yatan).FirstOrDefault()
                    ?.KaynakHareketler.Where(s => s.Tarih >= postingDate && s.IslemKaynakTipi == IslemKaynakTipi.GeceRun && s.IslemTipi == IslemTipi.Borc).FirstOrDefault();

                if (tmpHrk == null)
                {
                    GenelStaticler.UserMessages.MesajVer("Gün Posting Yok. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning);
                    return;
                }

                // The search is repeated without the date filter to find the earliest night-run
                // debit of any date. The first Yatan folio is known to exist because the check
                // above passed.
                tmpHrk = Rez.Foliolar.Where(s => s.Tipi == FolioTipi.Yatan)
                .FirstOrDefault().KaynakHareketler.Where(
                    s => s.IslemKaynakTipi == IslemKaynakTipi.GeceRun && s.IslemTipi == IslemTipi.Borc
                 ).OrderBy(s => s.Tarih).FirstOrDefault();

                if (tmpHrk != null)
                {
                    postingDate = tmpHrk.Tarih;
                }
                // Cancels one posting per day, from the start date up to the day before checkout.
                // Example: earliest night-run debit on the 10th and CoutTarih on the 13th gives
                // cancellations for the 10th, 11th and 12th. Any single failure sets Hata, but the
                // remaining days are still attempted.
                for (var post = postingDate; Rez.CoutTarih.CompareTo(post) > 0; post = post.AddDays(1))
                {
                    if (Hrk.PostingYap(Rez, PostingTuru.Iptal, post) == false)
                        Hata = true;
                }
                if (Hata == false)
                    GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Edilmiştir. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning);
                else
                    GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Hata Oluştu. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);

            }

        }

        private void BtnDepozitIsle_Click(object sender, EventArgs e)
        {
            var rez = (Rez)((VelrevexSimpleButton)sender).Tag;
            var rezId = ((Rez)rez).Id;
            // Takes the non-deleted Yatan folio with the lowest Id, and the deposit entry runs
            // against that one folio only. With no such folio, the click does nothing.
            var folio = rez.Foliolar
                .Where(s => s.Tipi == FolioTipi.Yatan && s.Silinmis == false)
                .OrderBy(s => s.Id)
                .FirstOrDefault();
            if (folio != null)
            {
                IRenvivelParam pars = new BasitParams();
                folio.IExtraHrkGirRun(ref pars);
            }
        }
        private void BtnOdaCheckout_Click(object sender, EventArgs e)
        {
            // The checkout password check comes before any data is read; a refusal ends the click
            // with no message from this method.
            if (!ProgSifreKontrol(SifreKontTip.OdaCheckOut))
                return;

            var rez = (Rez)((VelrevexSimpleButton)sender).Tag;
            var rezId = ((Rez)rez).Id;
            // ICoutRun works on a freshly read reservation, not on the button's Tag instance.
            Rez rezik = rezId.ReadWrite<Rez>(Incler).Data;
            IRenvivelParam pars = new BasitParams();
            if (rezik.ICoutRun(ref pars))
            {
                // The button is disabled only after a successful checkout, which prevents a second
                // checkout from the same open form.
                BtnOdaCheckout.Enabled = false;
                GenelStaticler.UserMessages.MesajVer("Oda Checkout İşlemi Tamamlanmıştır. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning);
            }

        }

        private void BtnRezForm_Click(object sender, EventArgs e)
        {
            var btn = sender as VelrevexSimpleButton;
            var rez = btn?.Tag as Rez;
            BasitParams param = new BasitParams();
        

            // The target form is resolved by reflection: the named assembly is loaded and the
            // first type called OzelForm is taken from it. Its constructor must accept a single
            // LinkIViewModel.
            var aslm = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo"));

            var tp = aslm.GetTypes().FirstOrDefault(x => x.Name == "OzelForm");
            

            // The link model carries the reservation Id keyed by the Rez type, and the new form
            // uses it to find its record.
            LinkIViewModel linkvm = new LinkIViewModel(typeof(Rez), new Dictionary<Type, int>
            {
                { typeof(Rez),rez.Id }
            });

            linkvm.parametreler = param;
            IBaseForm fr = (IBaseForm)Activator.CreateInstance(tp, new object[] { linkvm });
            fr.Show();
        }

        private void RbtnFolioAc_Click(object sender, EventArgs e)
        {
            string folTipAcklm = "";
            FolioTipi folioTipi = FolioTipi.Bos;
            var rbt = (DXMenuItem)sender;

            // The menu caption chooses the folio type and its message label. An unmatched caption
            // leaves FolioTipi.Bos and an empty label.
            switch (rbt.Caption)
            {
                case "Extra": folioTipi = FolioTipi.Extra; folTipAcklm = "Extra"; break;
                case "Pos": folioTipi = FolioTipi.Pos; folTipAcklm = "Pos"; break;
                case "Telefon": folioTipi = FolioTipi.Telefon; folTipAcklm = "Telefon"; break;
                case "Özel": folioTipi = FolioTipi.Ozel; folTipAcklm = "Özel"; break;
                default: break;
            }

            Rez Rez = ((Rez)rbt.Tag).Id.ReadWrite<Rez>(Incler).Data;
            if (Rez != null)
            {
                // When FolioAciliyorModalKaldirilsin is true, a past-dated checked-out reservation
                // is neither warned about nor blocked. A cancelled one is always blocked after its
                // message.
                bool Ekle = true;
                // Reads the parameter from the in-memory data set, ignoring deleted rows; a
                // missing row keeps the default blocking behaviour.
                var InsertRez = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.FolioAciliyorModalKaldirilsin)?.FirstOrDefault();
                if (InsertRez != null && Convert.ToBoolean(InsertRez.Deger))
                {
                    Ekle = false;
                }

                // Only a checked-out reservation whose checkout date differs from the front-office
                // date, or a cancelled one, enters this block. A checkout on the current day
                // passes straight through.
                if ((Rez.Status == TipRezStatus.CheckedOut && Rez.CoutTarih != OnburoParams.OnburoTarihi) || (Rez.Status == TipRezStatus.Iptal))
                {
                    switch (Rez.Status)
                    {
                        case TipRezStatus.CheckedOut: if (Ekle) GenelStaticler.UserMessages.MesajVer("Çıkış Günü Geçmiş C/Out Rezervasyon.\nİşleme Devam Edilemiyor!", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error); break;
                        case TipRezStatus.Iptal: GenelStaticler.UserMessages.MesajVer("Iptal Rezervasyon.\nİşleme Devam Edilemiyor!", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error); return;
                        default: break;
                    }
                    if (Ekle)
                        return;
                }

                var sonuc = GenelStaticler.UserMessages.MesajVer(folTipAcklm + " Folio Açılacaktır.\nDevam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Warning, RenvivelMessageBoxDefaultButton.Button2);
                if (sonuc == DialogResultRenvivel.No) return;

                // The wait splash stays open across both opening the folio and saving the
                // reservation, and is closed after either outcome.
                SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true);

                Hrk.FolioAc(Rez, folioTipi);
                IRenvivelParam param = new BasitParams();
                // These parameters go with the save; what IKaydetRun does with them is not shown
                // here.
                param.PutParam("Liste", true);
                param.PutParam("webservis", "webservis");

                bool Onko = Rez.IKaydetRun(ref param);

                if (Onko == false)
                    GenelStaticler.UserMessages.MesajVer("Kayıt BAŞARISIZ");


                SplashScreenManager.CloseForm();
            }

        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            // The view model is prepared before the base save runs, so the base class saves the
            // prepared state.
            ViewModel.KaydetHazirlik();
            base.OnKaydet(sender, e);
        }



        public override void baseentityoku(LinkIViewModel entity)
        {
            // The form's entity is always loaded as a Rez with the Incler include set.
            baseentityoku2<Rez>(entity, Incler);

        }


        /// <summary>
        /// RamUpdate olacak aktif folio var ise hak UpdateEdilecek listtesine koyar.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            Folio Folio;
            Hrk hrk, eskihrk;
            VelrevexGridControl asyGrid;
            Rez Rez;
            Geceleme Geceleme;
            Folio FolioLocal;

            // Dispatches on the changed type's simple name. Every branch only records pending work
            // for RamTopluUpdateEtSon, and unknown types are ignored.
            switch (typeof(T).Name)
            {
                case "Hrk":
                    #region Hrk olayları.
                    hrk = tek.Yeniobj as Hrk;
                    eskihrk = tek.Eskiobj as Hrk;
                    // The grids of both the new and the old movement's folio are queued, so a
                    // movement moved between folios refreshes both sides.
                    asyGrid = FoliodanGrid(hrk.FolioId);
                    // UpdateEdilecekGrid is keyed by grid, so each grid is queued once per batch
                    // and keeps the folio Id it was first queued with.
                    if (asyGrid != null && UpdateEdilecekGrid.ContainsKey(asyGrid) == false)
                        UpdateEdilecekGrid.Add(asyGrid, hrk.FolioId);

                    // The old object may be null, as for a new movement; the null-propagated Id is
                    // passed to the lookup as it is.
                    asyGrid = FoliodanGrid(eskihrk?.FolioId);
                    if (asyGrid != null && UpdateEdilecekGrid.ContainsKey(asyGrid) == false)
                        UpdateEdilecekGrid.Add(asyGrid, eskihrk.FolioId);
                    // Transfer grids are queued in the same way as the ordinary folio grids.
                    asyGrid = FoliodanGercekTransferGrid(hrk.FolioId);
                    if (asyGrid != null && UpdateEdilecekGrid.ContainsKey(asyGrid) == false)
                        UpdateEdilecekGrid.Add(asyGrid, hrk.FolioId);
                    asyGrid = FoliodanGercekTransferGrid(eskihrk?.FolioId);
                    if (asyGrid != null && UpdateEdilecekGrid.ContainsKey(asyGrid) == false)
                        UpdateEdilecekGrid.Add(asyGrid, eskihrk.FolioId);
                    break;
                #endregion
                case "Rez":
                    #region Rez olayları.
                    Rez = tek.Yeniobj as Rez;
                    // Only a change to the reservation shown on this form is kept, and a later
                    // change in the same batch replaces an earlier one.
                    if (Rez.Id == AnaModel.Id)
                        RezUpdateEdilecek = Rez;
                    break;
                #endregion
                case "Geceleme":
                    #region Geceleme olayları.
                    Geceleme = tek.Yeniobj as Geceleme;
                    // Only the night record currently shown by RezFolioViewer is queued.
                    if (Geceleme.Id == RezFolioViewer.Geceleme.Id)
                        GecelemeUpdateEdilecek = Geceleme;
                    break;
                #endregion
                case "ExtraHrk":
                    #region ExtraHrk olayları.
                    var extraHrk = tek.Yeniobj as ExtraHrk;
                    // The extra movement counts only when its folio belongs to the displayed
                    // reservation.
                    FolioLocal = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == extraHrk.FolioId).FirstOrDefault();
                    if (FolioLocal != null)
                        ExtraHrkUpdateEdilecek = extraHrk;
                    break;
                #endregion
                case "Folio":
                    #region Folio Olayları.
                    Folio = tek.Yeniobj as Folio;

                    // A folio already in the displayed reservation is queued for refresh. A folio
                    // unknown to the form but carrying this reservation's Id is treated as newly
                    // added. Any other folio is ignored.
                    var FolUpdateVar = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == Folio.Id).FirstOrDefault();
                    if (FolUpdateVar != null)
                        FolioUpdateEdilecek = Folio;
                    else if (Folio.RezId == RezFolioViewer.Rez.Id)
                        FolioYeniEklenecek = Folio;

                    break;
                #endregion
                default: break;
            }
        }

        public void RamTopluUpdateEt()
        {
            if (InvokeRequired)
            {
                // Notifications may come from a background thread; Invoke runs the refresh
                // synchronously on the form's UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    RamTopluUpdateEtSon();

                }));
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
                // The folio is looked up in the form's model first and read from the data layer
                // when it is not held there.
                Folio TekFol = ((Rez)AnaModel).Foliolar
                    .Where(s => s.Id == grid.Value)
                    .FirstOrDefault();

                if (TekFol == null)
                    TekFol = grid.Value.ReadWrite<Folio>().Data;

                // Movements are reloaded for the folio before FolioIslemlerRun recalculates it, so
                // the grid shows fresh rows.
                TekFol.Hareketler = Hrk.ReadWrite(s => s.FolioId == TekFol.Id).DataList;
                TekFol.FolioIslemlerRun();
                //kasiyer ekle
                foreach (var h in TekFol.Hareketler)
                {
                    if (h.IzciId != null)
                    {
                        var kullanici = "";
                        // Finds the latest tipi 'I' izcihrk row for the movement's IzciId and
                        // joins its user and customer. The Id is formatted with the invariant
                        // culture, so the number has no culture-specific separators.
                        var sqllem = @"select  k.kodu, m.ad ,m.soyadi from izcihrk i
                            left join kullanici k on k.id = i.kullaniciid
                            left join musteri m on m.id = k.musteriid
                            where i.izciid = " + h.IzciId.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @" and i.tipi = 'I' order by i.guncellemetarihi  desc ";
                        DataSet veri = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sqllem);

                        if (veri.Tables[0].Rows.Count == 0 || veri.Tables.Count == 0)
                        {
                            // break leaves the whole movement loop, so the movements after this
                            // one keep whatever IslemKullanici value they already had.
                            break;
                        }
                        // The operator label is built as code, dash, first name, space, surname,
                        // for example "K01-Ali Kaya".
                        kullanici += veri.Tables[0].Rows[0].Field<string>("kodu");
                        kullanici += "-";
                        kullanici += veri.Tables[0].Rows[0].Field<string>("ad");
                        kullanici += " ";
                        kullanici += veri.Tables[0].Rows[0].Field<string>("soyadi");
                        h.IslemKullanici = kullanici;
                    }
                }
                DataSourceAt(grid.Key, TekFol.Hareketler);
                FolioPencereGuncelle(TekFol);

                // The KDV, deposit and balance summaries are rebuilt only when the detail panel is
                // showing and its tagged folio is the one just refreshed.
                if (FolioAltDetay)
                {
                    var activeFol = FolioGridKdvIcmal.gvListe.Tag as Folio;
                    if (activeFol != null && activeFol.Id == TekFol.Id)
                    {

                        FolioGridIcmalDoldurGetir("KDV", FolioGridKdvIcmal, TekFol.Hareketler);
                        FolioGridIcmalDoldurGetir("DEP", FolioGridDepIcmal, TekFol.Hareketler);
                        FolioGridIcmalDoldurGetir("BAK", FolioGridBakiyeDoivz, TekFol.Hareketler);
                    }
                }
            }
            // The queue is cleared after every grid has been processed, so the next notification
            // batch starts empty.
            UpdateEdilecekGrid.Clear();

            if (RezUpdateEdilecek != null)
            {

                // Each pending slot is applied if set and then reset to null, so it is used by one
                // refresh only.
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
                // A newly added folio gets its movements loaded before its window is created.
                FolioYeniEklenecek.Hareketler = Hrk.ReadWrite(s => s.FolioId == FolioYeniEklenecek.Id).DataList;
                FolioPencereYukle(FolioYeniEklenecek, FolioYeniEklenecek.Hareketler);
            }
            FolioYeniEklenecek = null;

            if (FolioUpdateEdilecek != null)
            {
                var tmp = (RezFolioViewer).Rez.Foliolar.Where(s => s.Id == FolioUpdateEdilecek.Id).FirstOrDefault();
                if (tmp != null)
                {
                    // The held folio is removed and replaced with a fresh read using the
                    // InclerFolio includes, so the list holds the reloaded, recalculated instance.
                    RezFolioViewer.Rez.Foliolar.Remove(tmp);
                    tmp = tmp.Id.ReadWrite<Folio>(this.InclerFolio).Data;
                    tmp.FolioIslemlerRun();
                    RezFolioViewer.Rez.Foliolar.Add(tmp);
                    FolioPencereGuncelle(tmp);
                }
            }
            FolioUpdateEdilecek = null;

            if (ExtraHrkUpdateEdilecek != null)
            {
                // The deposit text is recalculated for the folio that owns the changed extra
                // movement.
                DepozitTextGuncelle(RezFolioViewer.Rez.Foliolar.Where(s => s.Id == ExtraHrkUpdateEdilecek.FolioId).FirstOrDefault());
            }
            ExtraHrkUpdateEdilecek = null;
        }

        public object InvokeRenvivel(Action Act)
        {
            // Passes the action to the shared invoke helper with this form as its target and
            // returns that helper's result.
            return GenelStaticler.UserMessages.RenvivelInvoke(Act, this);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, never from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
