/*
 * Prepares a reservation for saving in a fixed sequence of stages. A new reservation gets a
 * number. A group form picks a placeholder room and fixes the price. The default night's room and
 * guest fields are spread to the other nights, and sharing is applied. The price is calculated, or
 * a folio is opened. Guest order is renumbered per night, and room postings for removed nights are
 * deleted. Each stage has its own try/catch that logs to the REZISLE log and lets the later stages
 * run, except the last stage, which rethrows. DataDoldur and Musteri_Changed copy the default
 * night's data onto individual nights from the front-office working date on.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using Array = System.Array;
using IComparer = System.Collections.IComparer;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Rez : BaseModelData, ITumBilbordlu
    {
        /// <summary>A save (IKaydetRun) prepares the reservation: its nights, guests, price and folio.</summary>
        public override void KaydetHazirlik() => KaydetHazirlik(true, false);

        /// <summary>
        /// With fiyathesapla false, the whole pricing, posting and folio stage is skipped. webten
        /// is passed on only as the "WebServis" parameter of the price calculation.
        /// </summary>
        public void KaydetHazirlik(bool fiyathesapla = true, bool webten = false)
        {
            // yenirez records whether the reservation is still unsaved. A number is fetched only
            // when it is new and has none, so a number already set is kept.
            yenirez = Id == 0;
            if (yenirez && No == 0) No = rezfisnoal();
            #region batu alanlarinin doldurulması

            WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-1988-girdi", "");

            bool grupRezForm=false;
            try
            {
                WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-1991-hataalıcı içerik", HataAlici);
                // grupRezForm is true only when the text of HataAlici contains "GrupRezForm". A
                // failure here is logged and leaves it false, which skips the group stage.
                if (this.HataAlici != null)
                {
                    grupRezForm = HataAlici.ToString().Contains("GrupRezForm");
                }
            }
            catch (Exception t)
            {
                TextLog.WriteToIslemLog("REZISLE", $"this.HataAlici {(t.InnerException ?? t).ToString()}");
            }
            try
            {
                if (grupRezForm)
                {
                    WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2006-grup girdi", "");

                    // Only an unsaved group reservation gets its default night's room picked here.
                    // A saved one keeps the room it already has.
                    if (Id == 0)
                    {
                        // Candidate rooms are non-deleted rooms with Hayali set and an empty or
                        // blank Prefix.
                        List<int> hayaliodalar = Velrevex.Interface.Data.ReadRam<Oda>(s => !s.Silinmis && s.Hayali == true && (s.Prefix == null || s.Prefix.Trim() == "")).Select(s => s.Id).ToList();
                        var gecelemeler = Velrevex.Interface.Data.ReadRam<Geceleme>(x => !x.Silinmis);
                        var rezler = Velrevex.Interface.Data.ReadRam<Rez>(x => !x.Silinmis && x.Status != TipRezStatus.In && x.Status != TipRezStatus.Out);
                        List<VacantRooms> odalar = getVacantRooms(getRezDefaultRoom(), false, false);

                        // fikonid is 0 when the default night has no FiyatKonumId, which chooses
                        // the branch without location matching.
                        int fikonid = DefGeceleme().FiyatKonumId.GetValueOrDefault();
                        if (fikonid != 0)
                        {
                            FiyatKonum referans = Velrevex.Interface.Data.ReadSrv<FiyatKonum>(s => s.Id == fikonid).FirstOrDefault();
                            // The first vacant placeholder room is taken whose location's
                            // OnbReferansId equals that of the price location. For example, with
                            // price location 7 having reference 3, only vacant placeholder rooms
                            // in a location with reference 3 qualify.
                            DefGeceleme().OdaId = odalar.Where(s => hayaliodalar.Contains(s.OdaId) && s.Konum?.OnbReferansId == referans.OnbReferansId).Select(s => (int?)s.OdaId).ToList().FirstOrDefault();
                        }
                        else
                        {
                            DefGeceleme().OdaId = odalar.Where(s => hayaliodalar.Contains(s.OdaId)).Select(s => (int?)s.OdaId).ToList().FirstOrDefault();
                        }
                        // If no placeholder is vacant, the first placeholder room is used
                        // regardless of occupancy. If there are none, OdaId stays null.
                        if (DefGeceleme().OdaId == null) {
                            DefGeceleme().OdaId = hayaliodalar.Select(s => (int?)s).FirstOrDefault();
                        }
                        if (DefGeceleme().OdaId != null)
                        {
                            var jff = Velrevex.Interface.Data.ReadRam<Oda>(DefGeceleme().OdaId);
                            var onbodakonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => !x.Silinmis);
                            // The room's own OdaKonumId is used. If it has none, the first
                            // non-deleted room location is used instead.
                            DefGeceleme().OdaKonumId = jff.OdaKonumId == null ? onbodakonum.FirstOrDefault().Id : Convert.ToInt32(jff.OdaKonumId);
                            if (DefGeceleme().FiyatKonumId == null)
                            {
                                // A price location not set by the caller defaults to the room
                                // location just chosen.
                                DefGeceleme().FiyatKonumId = DefGeceleme().OdaKonumId;
                            }
                        }
                    }

                    int dkId = 0;

                    if (RateId != null && RateId > 0)
                    {
                        // A valid rate supplies the currency. It also supplies the board
                        // (PansiyonId), but only if the default night has none yet.
                        Rate rt = Velrevex.Interface.Data.ReadRam<Rate>(RateId);
                        if (rt != null)
                        {
                            dkId = rt.DovizId;
                            if (DefGeceleme().PansiyonId == null)
                            {
                                DefGeceleme().PansiyonId = rt.PansiyonId;
                            }
                        }
                    }

                    // The currency comes from the rate first. RAPOR_DOVIZ_KODU is the fallback, and 0
                    // stays if neither is present.
                    if (dkId == 0)
                    {
                        var raporDovizParam = Velrevex.Interface.Data.ReadRam<Ortak.OnbParam>(x => x.Parametre == OnbParamTip.RAPOR_DOVIZ_KODU).FirstOrDefault();
                        if (raporDovizParam != null)
                        {
                            dkId = Convert.ToInt32(raporDovizParam.Deger);
                        }
                    }

                    // A group form reservation is saved with a fixed price of zero net and zero
                    // real amount, in the currency found above.
                    this.RezDetayEk.SabitFiyat = true;
                    this.RezDetayEk.NetTutar = 0;
                    this.RezDetayEk.GercekTutar = 0;
                    this.RezDetayEk.DovizId = dkId;
                    WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2082-grup çıktı", this);
                }
            }
            catch (Exception y)
            {
                TextLog.WriteToIslemLog("REZISLE", $"grupmu {(y.InnerException ?? y).ToString()}");
            }

            try
            {
                // Geceleme_Changed runs before the room and guest propagation below, so they work
                // on nights it has already updated.
                Geceleme_Changed();
                // A room change (FrmOdaDegisim) or a room block (the block screens' vacant-room
                // pick) puts the default night's new room on the nights from the working date on.
                if (odadegisim || VacantRoomArama) GecelemeAlanlari_Changed(nameof(Geceleme.OdaId));
                // A room change records the move from the stored default night's room, unless the
                // nights' update recorded it (a held block's night on the working date), and its
                // reason as the reservation's operation (Detay Bilgi).
                if (odadegisim && RamdenDefGeceleme()?.OdaId is int eskiOda && eskiOda != DefGeceleme().OdaId)
                {
                    // The guard avoids a second room-change record when the nights' update already
                    // added an unsaved one (Id 0).
                    if (OdaDegisimlar?.Any(d => d.Id == 0) != true) OdaDegisimYap(eskiOda, DefGeceleme());
                    rezislemyaz(this, RezIslemTipi.OdaDegisim, OdaDegisimAciklama);
                }
            }
            catch (Exception y)
            {
                TextLog.WriteToIslemLog("REZISLE", $"Geceleme_Changed {(y.InnerException ?? y).ToString()}");
            }

            try
            {
                Musteri_Changed();
            }
            catch (Exception y)
            {
                TextLog.WriteToIslemLog("REZISLE", $"Musteri_Changed {(y.InnerException ?? y).ToString()}");
            }

            #endregion

            try
            {
                if (ShareEdilecekRez != null)
                {
                    // The reservation named in ShareEdilecekRez is shared before pricing, so the
                    // price stage sees the share.
                    ShareAt(ShareEdilecekRez);
                }

            }
            catch (Exception y)
            {
                TextLog.WriteToIslemLog("REZISLE", $"ShareEdilecekRez {(y.InnerException ?? y).ToString()}");
            }

            try
            {
                if (fiyathesapla)
                {
                    WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2123-fiyathesapla girdi", fiyathesapla);
                    // Only room reservations go through the price calculation. Other types only
                    // get an Ek folio.
                    if (Turu == RezTuru.Oda)
                    {
                        WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2128-fiyathesapla oda girdi", "");

                        IRenvivelParam param = new BasitParams();
                        param.PutParam("KaydetButton", true);
                        param.PutParam("WebServis", webten);

                        // IFiyatHesaplaRun gets the save flag and the web flag through param. When
                        // it returns true, charges are posted. Otherwise only the room folio is
                        // opened, and a Hayali reservation is calculated with Hesapla.
                        if (IFiyatHesaplaRun(ref param))
                        {
                            bool frs = true;
                            // The OnbParam with parameter value 113 is read as a boolean and
                            // defaults to true when absent. It gates posting only for group form
                            // reservations; other reservations always post.
                            var dobhsh = Velrevex.Interface.Data.ReadRam<Ortak.OnbParam>(x => !x.Silinmis && (int)x.Parametre == 113).FirstOrDefault();
                            if (dobhsh != null) frs = Convert.ToBoolean(dobhsh.Deger);
                            if (grupRezForm)
                            {
                                if (frs)
                                {
                                    Hrk.PostingYap(this, PostingTuru.Rez);
                                }
                            }
                            else
                            {
                                Hrk.PostingYap(this, PostingTuru.Rez);
                            }
                        }
                        else
                        {
                            bool frs = true;
                            // The same parameter gates the folio opening and Hesapla for group
                            // form reservations in this branch.
                            var dobhsh = Velrevex.Interface.Data.ReadRam<Ortak.OnbParam>(x => !x.Silinmis && (int)x.Parametre == 113).FirstOrDefault();
                            if (dobhsh != null) frs = Convert.ToBoolean(dobhsh.Deger);
                            if (grupRezForm)
                            {
                                if (frs)
                                {
                                    Hrk.FolioAc(this, FolioTipi.Oda);
                                }
                            }
                            else
                            {
                                Hrk.FolioAc(this, FolioTipi.Oda);
                            }

                            if (Tipi == TipRezTipi.Hayali)
                            {
                                if (grupRezForm)
                                {
                                    if (frs)
                                    {
                                        Hesapla();
                                    }
                                }
                                else
                                {
                                    Hesapla();
                                }
                            }
                        }
                        WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2206-fiyathesapla oda çıktı", fiyathesapla);
                    }
                    else
                    {
                        WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2211-fiyathesapla oda değilse girdi", fiyathesapla);
                        if (Tipi != TipRezTipi.Hayali)
                        {
                            // A non-room reservation opens an Ek folio unless it is Hayali.
                            Hrk.FolioAc(this, FolioTipi.Ek);
                        }
                        WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2216-fiyathesapla oda değilse çıktı", fiyathesapla);
                    }
                    WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2219-fiyathesapla çıktı", fiyathesapla);
                }
            }
            catch (Exception y)
            {
                TextLog.WriteToIslemLog("REZISLE", $"fiyathesapla {(y.InnerException ?? y).ToString()}");
            }

            try
            {
                // Runs after pricing, so the share update sees the calculated reservation.
                KaydetHazirlikShare();
            }
            catch (Exception y)
            {
                TextLog.WriteToIslemLog("REZISLE", $"KaydetHazirlikShare {(y.InnerException ?? y).ToString()}");
            }

            try
            {
                WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2240-geceler batu girdi", "girdi");
                #region geceleri batu yapalım

                // The nights are copied to a list first, so the guest entries can be changed while
                // iterating.
                List<Geceleme> batugecs = Gecelemeler.ToList();
                foreach (var gc in batugecs)
                {
                    // Active guests with ColumnOrder below 100 are renumbered 1, 2, 3 in their
                    // current order. All others, whether deleted or at 100 or above, are
                    // renumbered from 101 and marked deleted. For example, active orders 5, 2 and
                    // 150 become 2→1, 5→2 and 150→101 (deleted).
                    List<GecelemeMusteri> normusler = gc.GecelemeMusteriler.Where(s => !s.Silinmis && s.ColumnOrder < 100).OrderBy(x => x.ColumnOrder).ToList();
                    List<GecelemeMusteri> cin = gc.GecelemeMusteriler.Where(d => !normusler.Contains(d)).OrderBy(x => x.ColumnOrder).ToList();

                    int cnt = 1;
                    foreach (GecelemeMusteri norm in normusler)
                    {
                        norm.ColumnOrder = cnt;
                        cnt++;
                    }
                    int tet = 101;
                    foreach (GecelemeMusteri tt in cin)
                    {
                        tt.ColumnOrder = tet;
                        tt.Silinmis = true;
                        tet++;
                    }
                }
                WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-2262-geceler batu çıktı", "çıktı");
                #endregion
            }
            catch (Exception p)
            {
                TextLog.WriteToIslemLog("REZISLE", $"gecelerbatu error{(p.InnerException ?? p).ToString()}");
            }
            //gecelemeler silindiyse folio hareketlerini silme
            try
            {
                // A deleted night removes its room postings only when no active night remains on
                // the same day. A night that was replaced on the same day keeps them.
                List<Geceleme> dil = Gecelemeler.Where(s => s.Silinmis).ToList();
                Folio foliod = Foliolar.Where(s => s.Tipi == FolioTipi.Oda).FirstOrDefault();
                // The posting department comes from the first PostingTarih starting on or after a
                // fixed cutoff date. Only room postings with that DepkodId are marked deleted.
                int postTarihDepkod = Convert.ToInt32(Velrevex.Interface.Data.ReadSrv<PostingTarih>(s => s.IlkTarih >= new DateTime(2023, 7, 10)).FirstOrDefault().DepkodId);
                // Without a room folio, nothing is deleted.
                if (foliod != null)
                {
                    foreach (var item in dil)
                    {
                        var gec = Gecelemeler.Where(s => s.Gun == item.Gun && !s.Silinmis).FirstOrDefault();
                        if (gec == null)
                        {
                            var hrkd = foliod.Hareketler.Where(s => s.IslemTipi == IslemTipi.Oda && s.Tarih == item.Gun && s.DepkodId == postTarihDepkod).ToList();
                            foreach (var hrk in hrkd)
                            {
                                hrk.Silinmis = true;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Unlike the earlier stages, an error here reaches the caller, so the save sees
                // the failure.
                throw;
            }
            WebServiceLog.LogYaz("RezMethod-KaydetHazirlik-1988-çıktı", "");
        }


        /// <summary>
        /// Fills one night from a template night. Nothing happens when the template and the target
        /// are the same object, or when the target's current day is before the working date. The
        /// target is then moved to CinTarih plus seciligun; for example, check-in on the 1st with
        /// seciligun 2 gives the 3rd. It is tied to this reservation and undeleted.
        /// </summary>
        public void DataDoldur(Geceleme bulunangeceleme, int seciligun, Geceleme geceleme, List<int> ShareRezler)
        {
            if (bulunangeceleme != geceleme && bulunangeceleme.Gun >= OnburoParams.OnburoTarihi)
            {
                bulunangeceleme.AcentaId = geceleme.AcentaId;
                bulunangeceleme.Pax = geceleme.Pax;
                bulunangeceleme.Chi = geceleme.Chi;
                bulunangeceleme.Fre = geceleme.Fre;
                bulunangeceleme.Beb = geceleme.Beb;
                bulunangeceleme.OdaSayisi = geceleme.OdaSayisi;
                bulunangeceleme.FiyatKonumId = geceleme.FiyatKonumId;
                // Payment and market are copied only when the template has a GecelemeDetayEk. The
                // target's detail object must already exist.
                if (geceleme.GecelemeDetayEk != null)
                {
                    bulunangeceleme.GecelemeDetayEk.OdemeId = geceleme.GecelemeDetayEk.OdemeId;
                    bulunangeceleme.GecelemeDetayEk.PazarId = geceleme.GecelemeDetayEk.PazarId;
                }

                bulunangeceleme.OdaId = geceleme.OdaId;
                bulunangeceleme.OdaId = geceleme.OdaId;
                bulunangeceleme.OdaKonumId = geceleme.OdaKonumId;
                bulunangeceleme.OdaSayisi = geceleme.OdaSayisi;
                bulunangeceleme.PansiyonId = geceleme.PansiyonId;
                bulunangeceleme.SirketId = OnburoParams.Sid;
                bulunangeceleme.Gun = CinTarih.AddDays(seciligun);
                bulunangeceleme.Silinmis = false;
                bulunangeceleme.Rez = this;

                // With share reservations given, the night joins an existing share: the first
                // non-deleted night of one of those reservations on the same day that has a
                // ShareId. Its ShareId is taken and the Share reference cleared. If there is none,
                // the night gets a new Share. A null list leaves the sharing unchanged.
                if (ShareRezler != null)
                {
                    Geceleme mvg = Velrevex.Interface.Data.ReadRam<Geceleme>(gc => gc.Gun == bulunangeceleme.Gun && gc.RezId != null && !gc.Silinmis && ShareRezler.Contains(gc.RezId.Value) && gc.ShareId != null).FirstOrDefault();
                    if (mvg != null && mvg.ShareId != null)
                    {
                        if (bulunangeceleme.ShareId != mvg.ShareId) bulunangeceleme.ShareId = mvg.ShareId;
                        bulunangeceleme.Share = null;
                    }
                    else
                    {
                        bulunangeceleme.Share = new Share();
                    }
                }
                // The guests are copied last, after the night's day and room are set.
                Musteri_ChangedTekGece(bulunangeceleme,geceleme);
            }
        }

        /// <summary>
        /// Copies the default night's guests to each day from the working date through CoutTarih,
        /// both inclusive. Days before the working date are never changed. If the working date is
        /// after CoutTarih, nothing is copied.
        /// </summary>
        public void Musteri_Changed()
        {
            for (DateTime gun = OnburoParams.OnburoTarihi; gun <= CoutTarih; gun = gun.AddDays(1))
            {
                // Only the first non-deleted night of each day is updated. Days with no active
                // night are skipped.
                Geceleme bulunangeceleme = Gecelemeler.Where(g => g.Gun == gun && !g.Silinmis).FirstOrDefault();
                if (bulunangeceleme != null)
                {
                    Musteri_ChangedTekGece(bulunangeceleme, DefGeceleme());
                }
            }
        }
    }
}
