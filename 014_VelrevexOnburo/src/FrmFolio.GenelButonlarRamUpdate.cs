/*
 * Collects change notifications from an in-memory update feed and later applies them to the folio
 * windows of the reservation shown in this form. RamUpdateEt only records pending work: grids
 * mapped to folio ids in UpdateEdilecekGrid, plus one pending Rez, Geceleme, Folio and ExtraHrk
 * held in fields. RamTopluUpdateEt then moves to the UI thread, and RamTopluUpdateEtSon reloads
 * data, rebinds grids and headers and resets every pending slot, so changes appear only after the
 * batch call. The other handlers cancel day postings, enter deposits, check a room out and open
 * folios of a chosen type.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Report;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Chooses the branch by the generic type's name. A scalar slot such as RezUpdateEdilecek
        /// keeps only the last matching object, so several notifications of one type before a batch
        /// collapse into one refresh.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case nameof(Hrk):
                    var hrk = tek.Yeniobj as Hrk;
                    var eskiHrk = tek.Eskiobj as Hrk;
                    // Both the new and the previous folio of the movement are queued, so a
                    // movement moved from folio 10 to folio 12 refreshes the grids of 12 and 10.
                    // The ContainsKey checks keep each grid once, even when both ids point to the
                    // same grid.
                    var grid = FoliodanGrid(hrk.FolioId);
                    if (grid != null)
                        if (!UpdateEdilecekGrid.ContainsKey(grid))
                            UpdateEdilecekGrid.Add(grid, hrk.FolioId);
                    // eskiHrk is null when there is no previous version, so the null-conditional
                    // hands a null id to the lookup instead of throwing.
                    grid = FoliodanGrid(eskiHrk?.FolioId);
                    if (grid != null)
                        if (!UpdateEdilecekGrid.ContainsKey(grid))
                            UpdateEdilecekGrid.Add(grid, eskiHrk.FolioId);
                    // Transfer grids showing the same folios are queued the same way, new folio
                    // first, then old.
                    grid = FoliodanGercekTransferGrid(hrk.FolioId);
                    if (grid != null)
                        if (!UpdateEdilecekGrid.ContainsKey(grid))
                            UpdateEdilecekGrid.Add(grid, hrk.FolioId);
                    grid = FoliodanGercekTransferGrid(eskiHrk?.FolioId);
                    if (grid != null)
                        if (!UpdateEdilecekGrid.ContainsKey(grid))
                            UpdateEdilecekGrid.Add(grid, eskiHrk.FolioId);
                    break;
                case nameof(Rez):
                    var aktifRez = tek.Yeniobj as Rez;
                    // Only a change to the reservation this form is showing is kept.
                    if (aktifRez.Id == AnaModel.Id)
                        RezUpdateEdilecek = aktifRez;
                    break;
                case nameof(Geceleme):
                    var gecelemex = tek.Yeniobj as Geceleme;
                    // Kept only when it is the night record the viewer currently shows.
                    if (gecelemex.Id == RezFolioViewer.Geceleme.Id)
                        GecelemeUpdateEdilecek = gecelemex;
                    break;
                case nameof(ExtraHrk):
                    var extrahrk = tek.Yeniobj as ExtraHrk;
                    // Kept only when its folio belongs to the shown reservation's folio list.
                    var foliox = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == extrahrk.FolioId).FirstOrDefault();
                    if (foliox != null)
                        ExtraHrkUpdateEdilecek = extrahrk;
                    break;
                case nameof(Folio):
                    var folio = tek.Yeniobj as Folio;
                    // A folio already in the list is marked for update, and the inner break leaves
                    // the switch. Otherwise it counts as newly added, but only if its RezId
                    // matches the shown reservation.
                    var yenEklenecek = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == folio.Id).FirstOrDefault();
                    if (yenEklenecek != null)
                    {
                        {
                            FolioUpdateEdilecek = folio;
                            break;
                        }
                    }
                    if (folio.RezId == RezFolioViewer.Rez.Id)
                        FolioYeniEklenecek = folio;
                    break;
            }
        }

        public void RamTopluUpdateEt()
        {
            // Invoke runs the batch synchronously on the UI thread when called from another
            // thread, because it rebinds grids and windows.
            if (InvokeRequired)
                Invoke(new MethodInvoker(delegate
                {
                    RamTopluUpdateEtSon();
                }));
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
                // The folio is taken from the reservation's cached list first. When it is not
                // there, for example a transfer grid's folio, it is read by id from the data
                // layer.
                var TekFol = ((Rez)AnaModel).Foliolar.Where(s => s.Id == grid.Value).FirstOrDefault();
                if (TekFol == null)
                    TekFol = Data.ReadWrite<Folio>(Convert.ToInt32(grid.Value)).Data;
                // Movements are reread from the data layer, recalculated by FolioIslemlerRun, and
                // only then bound to the grid and the folio window.
                TekFol.Hareketler = Data.ReadWrite<Hrk>(s => s.FolioId == TekFol.Id).DataList;
                TekFol.FolioIslemlerRun();
                DataSourceAt(grid.Key, TekFol.Hareketler);
                FolioPencereGuncelle(TekFol);
                // The KDV and DEP summary grids are rebuilt only when the detail panel is on and
                // its Tag folio is the folio just reloaded.
                if (FolioAltDetay)
                {
                    var aktif = FolioGridKdvIcmal.gvListe.Tag as Folio;
                    if (aktif != null)
                        if (aktif.Id == TekFol.Id)
                        {
                            FolioGridIcmalDoldurGetir("KDV", FolioGridKdvIcmal, TekFol.Hareketler);
                            FolioGridIcmalDoldurGetir("DEP", FolioGridDepIcmal, TekFol.Hareketler);
                        }
                }
            }
            // Cleared after the loop, not inside it, so the enumeration stays valid and the next
            // batch starts empty.
            UpdateEdilecekGrid.Clear();
            // Each pending slot is applied and then set to null, so a later batch does not apply
            // it again.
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
                // A new folio gets its movements loaded before its window is created.
                FolioYeniEklenecek.Hareketler = Data.ReadWrite<Hrk>(s => s.FolioId == FolioYeniEklenecek.Id).DataList;
                FolioPencereYukle(FolioYeniEklenecek, FolioYeniEklenecek.Hareketler);
            }
            FolioYeniEklenecek = null;

            if (FolioUpdateEdilecek != null)
            {
                // The cached folio is replaced. It is removed, reread with InclerFolio,
                // recalculated and appended, so it moves to the end of Foliolar.
                var foliox = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == FolioUpdateEdilecek.Id).FirstOrDefault();
                if (foliox != null)
                {
                    RezFolioViewer.Rez.Foliolar.Remove(foliox);
                    foliox = Data.ReadWrite<Folio>(foliox.Id, InclerFolio).Data;
                    foliox.FolioIslemlerRun();
                    RezFolioViewer.Rez.Foliolar.Add(foliox);
                    FolioPencereGuncelle(foliox);
                }
            }
            FolioUpdateEdilecek = null;

            if (ExtraHrkUpdateEdilecek != null)
            {
                // Refreshes the deposit text of the extra movement's folio. FirstOrDefault passes
                // null when that folio is no longer in the list.
                DepozitTextGuncelle(RezFolioViewer.Rez.Foliolar.Where(s => s.Id == ExtraHrkUpdateEdilecek.FolioId).FirstOrDefault());
            }
            ExtraHrkUpdateEdilecek = null;
        }

        #region Bos
        private void BtnTumGunPostingIptal_Click(object sender, EventArgs e)
        {
            bool postingvar = false;
            var btn = (DXMenuItem)sender;
            // The menu item's Tag carries the reservation, which is reloaded with Incler so its
            // folios and movements are current.
            Rez tekRez = Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)btn.Tag).Id), Incler).Data;
            if (tekRez != null)
            {
                var buttonID = GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Edilecektir." + "\n" +
                   "Devam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question,
                   RenvivelMessageBoxDefaultButton.Button2);
                if (buttonID == DialogResultRenvivel.No)
                    return;
                var enkiPostingTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.PostingTarihi);
                // The action stops unless the first guest folio has a folio-sourced CariBorc
                // movement dated on or after the PostingTarihi parameter.
                var sonPostingx = tekRez.Foliolar.Where(s => s.Tipi == FolioTipi.Misafir).FirstOrDefault()?.KaynakHareketler
                   .Where(s => s.Tarih >= enkiPostingTarihi && s.IslemKaynakTipi == IslemKaynakTipi.Folio && s.IslemTipi == IslemTipi.CariBorc).FirstOrDefault();
                if (sonPostingx == null)
                {
                    GenelStaticler.UserMessages.MesajVer("Gün Posting Yok. Lütfen Kontrol Ediniz.");
                    return;
                }
                // The start date then moves back to the earliest such movement of any date.
                sonPostingx = tekRez.Foliolar.Where(s => s.Tipi == FolioTipi.Misafir).FirstOrDefault()?.KaynakHareketler
                   .Where(s => s.IslemKaynakTipi == IslemKaynakTipi.Folio && s.IslemTipi == IslemTipi.CariBorc).OrderBy(s => s.Tarih).FirstOrDefault();
                if (sonPostingx != null)
                {
                    enkiPostingTarihi = sonPostingx.Tarih;
                }
                // Runs PostingYap for each day from the start date up to, but not including,
                // CoutTarih. For example, with a first posting on day 3 and checkout on day 6, it
                // runs for days 3, 4 and 5. Any false result switches the final message to the
                // error text.
                for (var d = enkiPostingTarihi; tekRez.CoutTarih.CompareTo(d) > 0; d = d.AddDays(1))
                {
                    if (!Hrk.PostingYap(tekRez, PostingTuru.Tumu, d))
                        postingvar = true;
                }
                if (!postingvar)
                    GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Edilmiştir. Lütfen Kontrol Ediniz.");
                else
                    GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting İptal Hata Oluştu. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
            }
        }

        private void BtnDepozitIsle_Click(object sender, EventArgs e)
        {
            var rezx = (Rez)((VelrevexSimpleButton)sender).Tag;
            var id = rezx.Id;
            // The primary folio is the undeleted guest folio with the lowest Id.
            var primaryFolio = rezx.Foliolar.Where(s => s.Tipi == FolioTipi.Misafir && s.Silinmis == false).OrderBy(s => s.Id).FirstOrDefault();
            if (primaryFolio != null)
            {
                IRenvivelParam param = new BasitParams();
                primaryFolio.IExtraHrkGirRun(ref param);
            }
        }
        private void BtnOdaCheckout_Click(object sender, EventArgs e)
        {
            // The room checkout is gated by the program password check for this action.
            if (!ProgSifreKontrol(SifreKontTip.OdaCheckOut))
                return;
            var rezx = (Rez)((VelrevexSimpleButton)sender).Tag;
            var id = rezx.Id;
            // Checkout runs on a freshly loaded reservation, not on the Tag object.
            var Rez = Data.ReadWrite<Rez>(id, Incler).Data;
            IRenvivelParam param = new BasitParams();
            if (Rez.ICoutRun(ref param))
            {
                // The button is disabled only after ICoutRun reports success.
                BtnOdaCheckout.Enabled = false;
                GenelStaticler.UserMessages.MesajVer("Oda Checkout İşlemi Tamamlanmıştır. Lütfen Kontrol Ediniz.");
            }
        }
        private void RbtnFolioAc_Click(object sender, EventArgs e)
        {
            var folioAdi = "";
            var ftip = FolioTipi.Yok;
            var btn = (DXMenuItem)sender;
            // The menu caption picks the folio type. An unmatched caption leaves FolioTipi.Yok and
            // an empty name in the prompt.
            switch (btn.Caption)
            {
                case "Extra":
                    ftip = FolioTipi.Extra;
                    folioAdi = "Extra";
                    break;
                case "Pos":
                    ftip = FolioTipi.Pos;
                    folioAdi = "Pos";
                    break;
                case "Telefon":
                    ftip = FolioTipi.Telefon;
                    folioAdi = "Telefon";
                    break;
                case "Özel":
                    ftip = FolioTipi.Ozel;
                    folioAdi = "Özel";
                    break;
            }

            var Rez = Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)btn.Tag).Id), Incler).Data;
            if (Rez != null)
            {
                bool engelle = true;
                // When the CoutSonrasiFolioAc parameter is true, the block on checked-out
                // reservations is lifted.
                var izinParam = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.CoutSonrasiFolioAc).FirstOrDefault();
                if (izinParam != null && Convert.ToBoolean(izinParam.Deger))
                    engelle = false;
                // && binds tighter than ||, so this reads as: checked out with CoutTarih other
                // than the current front office date, or cancelled. A cancelled reservation always
                // stops. A past checkout stops with an error only while engelle is true, and with
                // the parameter on it continues silently.
                if (Rez.Status == TipRezStatus.CheckOut && Rez.CoutTarih != OnburoParams.OnburoTarihi || Rez.Status == TipRezStatus.Iptal)
                {
                    switch (Rez.Status)
                    {
                        case TipRezStatus.CheckOut:
                            if (engelle)
                                GenelStaticler.UserMessages.MesajVer("Çıkış Günü Geçmiş C/Out Rezervasyon." + "\n" + "İşleme Devam Edilemiyor!", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                            break;
                        case TipRezStatus.Iptal:
                            GenelStaticler.UserMessages.MesajVer("Iptal Rezervasyon." + "\n" + "İşleme Devam Edilemiyor!", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                            return;
                    }
                    if (engelle)
                        return;
                }
                var buttonID = GenelStaticler.UserMessages.MesajVer(folioAdi + " Folio Açılacaktır." + "\n" +
                   "Devam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question,
                   RenvivelMessageBoxDefaultButton.Button2);
                if (buttonID == DialogResultRenvivel.No)
                {
                    return;
                }

                // The wait form locks the parent while the folio is created and the reservation is
                // saved.
                SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Locked);
                var yeniFolio = Hrk.FolioAc(Rez, ftip);
                IRenvivelParam param = new BasitParams();
                // These parameters are passed to the reservation save, and a false result shows a
                // failure message.
                param.PutParam("Liste", true);
                param.PutParam("webservis", "webservis");
                var saved = Rez.IKaydetRun(ref param);
                if (!saved)
                    GenelStaticler.UserMessages.MesajVer("Kayıt BAŞARISIZ");
                SplashScreenManager.CloseForm();
            }
        }
        #endregion
        #region Ana
        public override void OnKaydet(object sender, EventArgs e)
        {
            // The view model prepares its data before the base save runs.
            ViewModel.KaydetHazirlik();
            base.OnKaydet(sender, e);
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Loads the entity as a reservation with the Incler related data.
            baseentityoku2<Rez>(entity, Incler);
        }
        #endregion

        public object InvokeRenvivel(Action Act)
        {
            // Delegates the call to RenvivelInvoke with this form as the target control.
            return GenelStaticler.UserMessages.RenvivelInvoke(Act, this);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // finish.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
