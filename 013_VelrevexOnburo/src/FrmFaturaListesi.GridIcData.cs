/*
 * Builds the invoice grid rows for one reservation's folio. The reservation's NullDay night record
 * supplies the agency, room, board and price position; filters on agency, tax number, partner code
 * and reference can end the call early. Nights with the same net price are merged into numbered
 * periods through Periyotekle and PeriyotGecemler, extras are grouped into further periods, and
 * SatirBilgiEkle turns each period into a row. Room periods are then scaled so their sum matches
 * the folio total, and the krediFaturaSiras amounts absorb the rounding difference. The call
 * relies on form-level state (periyotlar, PeriyotGecemler, rezindirims, folio totals, satireb,
 * gecem), which it resets at the start and mutates throughout.
 */
using DevExpress.Charts.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil.Components;
using Key = System.Windows.Input.Key;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Formatting = Newtonsoft.Json.Formatting;
using System.Windows.Forms;
using Velrevex.Extensions.Lang;
using DevExpress.Utils.Serializing;
using DevExpress.XtraScheduler;
using Velrevex.Base.Events.Args;
using System.Net.NetworkInformation;
using Velrevex.Data;
using Velrevex.DesktopUtil.Helpers;
using DevExpress.XtraLayout;
using EF.Model;
using Velrevex.Base.Events;
using DevExpress.Data.Extensions;
using System.Text.Json;
using HtmlAgilityPack;
using Velrevex.Pos;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Returns nothing; its output is the periods in periyotlar, the discount entries in
        /// rezindirims and the rows added by SatirBilgiEkle. Callers must pass a non-null rez and
        /// folio, because both are dereferenced without checks.
        /// </summary>
        public void gridicdataolustur(Rez rez, Folio folio, Hrk hrk, bool bavelmi, RezDetayEk rezDetayEk, bool pegas = false, List<EfaturaDurumListesi> efaturaDurumListesis = null)
        {
            #region Oda
            AcenteBavelEk acbavelek = null;
            Double kur = Convert.ToDouble(rezDetayEk?.CinKuru);

            // This night is the reservation-level record (Gun equals GenelStaticler.NullDay) that
            // carries the agency, room, board and price position ids. Without it no rows are
            // produced for the reservation.
            var zgece = rez.Gecelemeler.FirstOrDefault(x =>
              x.Gun != rez.CoutTarih && !(x as EnBaseModel).Silinmis &&
              x.Gun == GenelStaticler.NullDay);
            if (zgece == null)
                return;

            // In the bavel mode the agency needs an AcenteBavelEk entry with a non-empty TaxNo, or
            // the reservation is skipped. acbavelek is read again in the discount loop for its
            // Kbekle and Kppekle flags.
            if (bavelmi)
            {
                acbavelek = acenteBavelEks.FirstOrDefault(c =>
                    c.Id == zgece.AcentaId && !(c as EnBaseModel).Silinmis);
                if (acbavelek == null)
                    return;
                else if (acbavelek.TaxNo == null || string.IsNullOrEmpty(acbavelek.TaxNo.ToString()))
                    return;
            }
            // In the pegas mode the agency must exist and have a SchauinslandKodu, or the
            // reservation is skipped.
            if (pegas)
            {
                var aca = acentas.FirstOrDefault(x => x.Id == zgece.AcentaId);
                if (aca == null)
                    return;
                else if (string.IsNullOrEmpty(aca.SchauinslandKodu))
                    return;
            }
            // konum can be null when no price position matches. The reference filter below
            // dereferences it, so it must be found whenever that branch runs.
            var konum =
              fiyatKonums.FirstOrDefault(x => x.Id == zgece.FiyatKonumId);

            // The reference filter applies only when lkpref has a value. The reservation is then
            // kept only if the selected id equals the OnbReferansId of the room or of the price
            // position, depending on onbRefNereden.
            if (refvar)
            {
                if (onbRefNereden == ReferansNereden.Oda)
                {
                    var refoda =
                   odas.FirstOrDefault(x => x.Id == zgece.OdaId);
                    if (lkpref.EditValue != null)
                        if ((int)lkpref.EditValue != refoda.OnbReferansId.Value)
                            return;
                }
                else
                {
                    if (lkpref.EditValue != null)
                        if ((int)lkpref.EditValue != konum.OnbReferansId.Value)
                            return;
                }
            }


            // These collections and totals are form fields shared with Periyotekle and
            // SatirBilgiEkle. Clearing them here stops periods from the previous reservation
            // leaking into this one.
            periyotlar.Clear();
            PeriyotGecemler.Clear();
            // ortakkur holds the net price of the last priced night. A value of 0 means no period
            // has been opened yet.
            double ortakkur = 0;
            int periyot_sira = 1;
            int doviz_id = 0, epi = 0;
            folio_toplam_dv = 0;

            gecem = 1;
            decimal gecisoran;
            // When the agency list is not set to "Hepsi", the agency must appear in intList.
            // FirstOrDefault returns 0 when it is absent, so an agency id of 0 is also treated as
            // not selected.
            if (listeacenta.EditValue.ToString() != "Hepsi")
            {
                if (
               intList.Where(c => c.Equals(zgece.AcentaId)).FirstOrDefault() == 0)
                {
                    return;

                }
            }
            string eb = CinCoutBirlestir(rez, rezDetayEk);
            // The agency and its customer record are read through ReadRam by id.
            // acenta.HerZamanTLFatura decides throughout the method whether TL or foreign amounts
            // are used.
            var acenta = Velrevex.Interface.Data.ReadRam<Acenta>(zgece.AcentaId);
            var epj = Velrevex.Interface.Data.ReadRam<Musteri>(acenta.MusteriId);

            // The guest with ColumnOrder 1 is taken as the main guest. lkpflmid0 stays null if
            // there is none.
            GecelemeMusteri gecelemeMusteri =
              zgece.GecelemeMusteriler.FirstOrDefault(c => c.ColumnOrder == 1 && !(c as EnBaseModel).Silinmis);
            var kayitAcenteKalemHeskod = acenteHeskods.Where(x => x.AcentaId == (acenta as EnBaseModel).Id).ToList();
            Hesap hesap = null;
            KurumsalHesap kurumsalHesap = null;
            Kurumsal tuzelkisi = null;
            // The loop does not break, so the last linked heskod of Hesap type with a
            // ToplamHesapId decides hesap, kurumsalHesap and tuzelkisi. They stay null when no
            // link qualifies.
            foreach (var acenteHeskod in kayitAcenteKalemHeskod)
            {
                var heskod =
                 heskods.FirstOrDefault(x => x.Id == acenteHeskod.HeskodId && x.MahsupTipi == OnburoMahsupTipi.Hesap);
                if (heskod != null)
                {
                    if (heskod.ToplamHesapId != null)
                    {
                        hesap =
                        hesaps.FirstOrDefault(x => x.Id == heskod.ToplamHesapId);
                        kurumsalHesap = kurumsalHesaps.FirstOrDefault(x => x.HesapId == hesap.Id);
                        tuzelkisi = kurumsals.FirstOrDefault(x => x.Id == kurumsalHesap?.KurumsalId);

                    }
                }
            }
            Musteri lkpflmid0 = musteris.FirstOrDefault(x => x.Id == gecelemeMusteri?.MusteriId);

            var ekrezodakon = odakonums.FirstOrDefault(x => x.Id == zgece.OdaKonumId);
            var oda =
           odas.FirstOrDefault(x => x.Id == zgece.OdaId);
            var pan =
            pans.FirstOrDefault(x => x.Id == zgece.PansiyonId);

            doviz_id = 0;
            string dvzad = null;
            // The currency id and name come only from hrk. They stay 0 and null when hrk or its
            // DovizId is missing, and are passed that way into room periods.
            if (hrk != null)
            {
                if (hrk != null && hrk.DovizId != null)
                {
                    doviz_id = hrk?.DovizId ?? 0;
                    dvzad = Dovizs.FirstOrDefault(x => x.Id == doviz_id)?.Adi;
                }


            }
            int? tldovidsi = null;

            // The OnbParam whose Parametre is 12 supplies a currency id. tldovidsi is set only
            // when that value is positive. Together with HerZamanTLFatura it switches amounts to
            // Tutar and the currency to tldovidsi.
            var sspvalue = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && (int)x.Parametre == 12).FirstOrDefault();
            if (sspvalue != null)
            {
                if (Convert.ToInt32(sspvalue.Deger) > 0)
                {
                    tldovidsi = Convert.ToInt32(sspvalue.Deger);
                }
            }


            // toplamodatutari accumulates the room period prices plus the extras' foreign totals.
            // toplametutari and toplameb accumulate the scaled room amounts and are compared with
            // the folio totals at the end.
            double toplamodatutari = 0;
            double toplametutari = 0;
            double toplameb = 0;
            bool satir2 = false;
            // Room periods are built from nights only for folios other than KrediFolioFatura. For
            // KrediFolioFatura only extras and the fallback below can produce rows.
            if (folio.Tipi != FolioTipi.KrediFolioFatura)
            {
                // Billable nights exclude the checkout day, deleted nights and the NullDay record.
                // When none remain, the check-in day is used instead and satir2 is set, so the
                // price is taken from the folio transaction rather than from formula rows.
                var gecelemeler = rez.Gecelemeler.Where(x => x.Gun != rez.CoutTarih && x.Silinmis == false && x.Gun != GenelStaticler.NullDay).ToList();
                if (gecelemeler.Count == 0)
                {
                    satir2 = true;
                    gecelemeler = rez.Gecelemeler.Where(x => x.Gun == rez.CinTarih && x.Silinmis == false && x.Gun != GenelStaticler.NullDay).ToList();
                }
                foreach (var tekgece in gecelemeler.OrderBy(c => c.Gun))
                {
                    // When the invoice date is 31 December, later nights are skipped. For example,
                    // with fattarih on 31 Dec, a night on 1 Jan of the next year is left out of
                    // this invoice.
                    if (fattarih.DateTime == new DateTime(fattarih.DateTime.Year, 12, 31))
                    {
                        if (tekgece.Gun > fattarih.DateTime)
                        {
                            continue;
                        }
                    }
                    depkod = depler.FirstOrDefault(x => x.Id == GetParam.GetPostingDep(tekgece.Gun));
                    // modidirimler holds one slot per discount type except "HAM", starting with an
                    // empty value. The formula loop fills each slot with the amount of its type
                    // for this night.
                    var modidirimler = new List<indirim>();
                    foreach (var m in paketindirimTipitum)
                    {
                        var mkont = m;
                        {
                            if (mkont.Adi != "HAM")
                            {

                                modidirimler.Add(new indirim() { adi = mkont.Adi, degeri = "" });
                            }
                        }
                    }
                    epi += 1;

                    double hamtutar = 0;
                    double indirimtutari = 0;
                    double nettutar = 0;
                    double eb1 = 0;
                    double eb2 = 0;
                    bool ikramvar = false;
                    // folioHrk is the first non-payment transaction of this folio on this night
                    // that is posted to the night's posting department. It gives the price when
                    // the price is fixed or satir2 is set.
                    var folioHrk = hrks.FirstOrDefault(x => x.FolioId == folio.Id && x.Tarih == tekgece.Gun && x.IslemTipi != IslemTipi.Odenti && x.DepkodId == GetParam.GetPostingDep(tekgece.Gun));
                    if (folio != null)
                    {
                        // The folio total sums the non-payment transactions in the depkodcl
                        // department. It uses TL amounts when the always-TL rule applies and
                        // foreign amounts otherwise. The total is negated before it is compared
                        // with the positive toplamodatutari, and the TL total is handled the same
                        // way.
                        folio_toplam = Math.Round(hrks.Where(x => x.FolioId == folio.Id && x.DepkodId == depkodcl.Id && x.IslemTipi != IslemTipi.Odenti).Sum(c => (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null) ? c.Tutar : c.TutarDv), 2,
         MidpointRounding.AwayFromZero);
                        folio_toplam_dv = folio_toplam * (-1);
                        folio_toplam_tl = Math.Round(hrks.Where(x => x.FolioId == folio.Id && x.DepkodId == depkodcl.Id && x.IslemTipi != IslemTipi.Odenti).Sum(c => c.Tutar), 2,
                        MidpointRounding.AwayFromZero);
                        folio_toplam_gercek_tl = folio_toplam_tl * (-1);
                    }


                    // With a fixed price or the check-in fallback, the ham amount is the folio
                    // transaction's foreign amount. It is 0 when no transaction exists, and then
                    // the night opens no period.
                    if ((rezDetayEk.SabitFiyat == true) || satir2)
                    {
                        if (folioHrk != null)
                            hamtutar = folioHrk.TutarDv;
                    }
                    else
                    {
                        // Each formula row is rounded in place to 2 decimals. A row of type "HAM"
                        // sets hamtutar, and the last such row wins. Every other row adds to
                        // indirimtutari and records its amount in the matching modidirimler slot,
                        // which must exist for that type.
                        foreach (var teksira in tekgece.Hesayrler.Where(x => x.Silinmis == false))
                        {
                            {
                                var okunanformulsira = formulSiras.FirstOrDefault(x => x.Id == teksira.FormulSiraId);
                                var okunanpaketindirimtipi = paketindirimTipis.FirstOrDefault(x => x.Id == okunanformulsira.PaketIndirimTipiId);
                                teksira.Tutar = Math.Round(teksira.Tutar, 2, MidpointRounding.AwayFromZero);
                                if (okunanpaketindirimtipi.Adi == "HAM")
                                {
                                    hamtutar = teksira.Tutar;
                                }
                                else
                                {
                                    indirimtutari +=
                                        teksira.Tutar;
                                    if (okunanpaketindirimtipi.IndirimTipi == PaketIndirimSekli.Dunetoplami)
                                    {
                                        ikramvar = true;
                                    }
                                    modidirimler.FirstOrDefault(c => c.adi == okunanpaketindirimtipi.Adi).degeri = teksira.Tutar;
                                    {
                                        // In bavel mode, KisiKati rows are added to eb1 when
                                        // Kbekle is set, and KisiSayisi rows to eb2 when Kppekle
                                        // is set. These sums become per-period discount entries.
                                        if (bavelmi)
                                        {
                                            if (acbavelek.Kbekle)
                                            {
                                                if (okunanpaketindirimtipi.IndirimTipi == PaketIndirimSekli.KisiKati)
                                                {
                                                    eb1 += teksira.Tutar;

                                                }
                                            }
                                            if (acbavelek.Kppekle)
                                            {
                                                if (okunanpaketindirimtipi.IndirimTipi == PaketIndirimSekli.KisiSayisi)
                                                {
                                                    eb2 += teksira.Tutar;

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    bool konaklamavergis = false;




                    // konaklamavergis only follows the always-TL rule here. It is passed to
                    // Periyotekle for room periods.
                    if (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null)
                    {
                        konaklamavergis = true;

                    }
                    // Nights with a ham amount of zero or less create no period and add nothing to
                    // the totals.
                    if (hamtutar > 0)
                    {
                        // The net price is ham plus the summed formula rows. For example, ham 100
                        // with rows of -10 and -5 gives 85.
                        nettutar = Math.Round(hamtutar + indirimtutari, 2,
                        MidpointRounding.AwayFromZero);
                        // The first priced night opens period 1 with one night and registers its
                        // bavel discounts for that period.
                        if (ortakkur == 0)
                        {
                            ortakkur = nettutar;
                            // The transition rate is looked up by invoice date, not by night date.
                            // kvolacakmi is true only when that rate is positive.
                            gecisoran = Convert.ToDecimal(GetParam.GetKvGecisOranVer(fattarih.DateTime));
                            var departman = depkod == null ? null : Velrevex.Interface.Data.ReadRam<Depkod>(depkod.Id);
                            var kvolacakmi = false;
                            if (gecisoran > 0)
                                kvolacakmi = true;
                            Periyotekle(periyot_sira, nettutar, hamtutar, dvzad, ikramvar, doviz_id, modidirimler, OdaExtra.Oda, depkod == null ? 0 : depkod.Id, 0, gecisoran, kvolacakmi, konaklamavergis);
                            PeriyotGecemler.Add(new PeriyotGecem()
                            {
                                per = 1,
                                gece = 1
                            });
                            toplamodatutari += nettutar;

                            if (eb1 != 0)
                            {
                                BavelIndirimEkle(rez, periyot_sira, eb1, PaketIndirimSekli.KisiKati);
                            }
                            if (eb2 != 0)
                            {
                                BavelIndirimEkle(rez, periyot_sira, eb2, PaketIndirimSekli.KisiSayisi);
                            }

                        }
                        else
                        {

                            // A new period starts when the net price differs from the previous
                            // priced night or GetKdvGecisKontrol flags the night's date. For
                            // example, nights priced 100, 100 and 120 give period 1 with 2 nights
                            // and period 2 with 1 night.
                            if (ortakkur != nettutar || GetParam.GetKdvGecisKontrol((tekgece.Gun).AddDays(0)))
                            {
                                periyot_sira += 1;
                                gecem = 1;
                                PeriyotGecemler.Add(new PeriyotGecem()
                                {
                                    per = periyot_sira,
                                    gece = gecem
                                });
                                ortakkur = nettutar;
                                gecisoran = Convert.ToDecimal(GetParam.GetKvGecisOranVer(fattarih.DateTime));
                                var departman = depkod == null ? null : Velrevex.Interface.Data.ReadRam<Depkod>(depkod.Id);
                                var kvolacakmi = false;
                                if (gecisoran > 0)
                                    kvolacakmi = true;
                                Periyotekle(periyot_sira, nettutar, hamtutar, dvzad, ikramvar, doviz_id, modidirimler, OdaExtra.Oda, depkod == null ? 0 : depkod.Id, 0, gecisoran, kvolacakmi, konaklamavergis);

                                toplamodatutari += nettutar;
                                if (eb1 != 0)
                                {
                                    BavelIndirimEkle(rez, periyot_sira, eb1, PaketIndirimSekli.KisiKati);
                                }
                                if (eb2 != 0)
                                {
                                    BavelIndirimEkle(rez, periyot_sira, eb2, PaketIndirimSekli.KisiSayisi);
                                }

                            }
                            else
                            {
                                // Same price: the current period grows by one night. eb1 and eb2
                                // are added to the rezindirims entry that BavelIndirimEkle created
                                // when the period opened, so that entry must exist.
                                gecem += 1;

                                PeriyotGecemler.Add(new PeriyotGecem()
                                {
                                    per = periyot_sira,
                                    gece = gecem
                                });
                                ortakkur = nettutar;
                                toplamodatutari += nettutar;
                                if (eb1 != 0)
                                {
                                    rezindirims.Where(x => x.rezid == rez.Id && x.paketIndirimSekli == PaketIndirimSekli.KisiKati && x.periyot == periyot_sira).FirstOrDefault().tutar += eb1;
                                }
                                if (eb2 != 0)
                                {
                                    rezindirims.Where(x => x.rezid == rez.Id && x.paketIndirimSekli == PaketIndirimSekli.KisiSayisi && x.periyot == periyot_sira).FirstOrDefault().tutar += eb2;
                                }
                            }

                        }
                    }
                }
            }

            var per = 0;
            bool ebvarmi = false;
            DateTime? esasgiristarihi = null;
            satireb = string.Empty;
            ebvarmi = false;
            var ebvarmi2 = false;

            // This pass only sets satireb. Once any room period has eb set, satireb is "Eb" and
            // stays so for the later periods.
            foreach (var g in periyotlar.Where(x => x.OdaExtra == OdaExtra.Oda))
            {
                per += 1;
                var gecl = PeriyotGecemler.Where(c => c.per == per).OrderByDescending(c => c.gece).FirstOrDefault().gece;
                if (g.eb == true)
                {
                    satireb = "Eb";
                    ebvarmi = true;
                }
                else
                {
                    if (ebvarmi == true)
                    {
                        satireb = "Eb";
                    }
                }
            }
            per = 0;



            #endregion

            #region Ekstralar
            var hrkll = hrks.Where(x => x.FolioId == folio.Id && !(x as EnBaseModel).Silinmis && x.IslemTipi != IslemTipi.Odenti).ToList();
            // Extras are the non-payment transactions whose department has DepartmanTipi 1, 2 or
            // 9, is not that day's posting department, and appears in extradepler. They are
            // grouped by department, VAT id and currency, with TL and foreign amounts summed.
            // Under the always-TL rule the foreign amount equals the TL amount and the currency is
            // tldovidsi.
            var gruphrl = hrkll.Where(extram => Velrevex.Interface.Data.ReadRam<Depkod>(x => x.Id == extram.DepkodId && !x.Silinmis
                    && ((int)x.DepartmanTipi == 2 || (int)x.DepartmanTipi == 9 || (int)x.DepartmanTipi == 1)
                    && x.Id != GetParam.GetPostingDep(extram.Tarih)).Count() > 0)
                .Join(extradepler, extram => extram.DepkodId, extdep => (int?)extdep.Id, (extram, extdep) => new
                {
                    DepartmanId = extram.DepkodId,
                    TutarTL = extram.Tutar,
                    TutarDV = (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null) ? extram.Tutar : extram.TutarDv,
                    Kdvid = extram.KdvId,
                    Dovid = (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null) ? tldovidsi : extram.DovizId
                })
                .GroupBy(c => new { c.DepartmanId, c.Kdvid, c.Dovid })
                .Select(_grphrk => new
                {
                    DepartmanId = _grphrk.Key.DepartmanId,
                    Kdvid = _grphrk.Key.Kdvid,
                    Dovid = _grphrk.Key.Dovid,
                    TutTL = _grphrk.Sum(s => s.TutarTL),
                    TutDv = _grphrk.Sum(s => s.TutarDV),
                    HerZamanTL = (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null) ? true : false
                }
         ).ToList();
            if (gruphrl.Count > 0)
            {

                foreach (var ekstratemizle in gruphrl)
                {

                    // Each extra group gets the next period number after the room periods. With no
                    // room nights, PeriyotGecemler is empty, so the first extra is moved back to
                    // period 1 instead of 2.
                    periyot_sira += 1;

                    if (PeriyotGecemler.Count == 0)
                    {
                        if (periyot_sira == 2)
                        {
                            periyot_sira = 1;

                        }
                    }



                    var doviz = Dovizs.FirstOrDefault(x => x.Id == ekstratemizle.Dovid);

                    // The transition rate is kept only when the extra's department has
                    // KonaklamaVergisi and is set to 0 otherwise. Dovid and DepartmanId must be
                    // non-null for the Value calls.
                    decimal extgecisoran = Convert.ToDecimal(GetParam.GetKvGecisOranVer(fattarih.DateTime));
                    var extdepartman = Velrevex.Interface.Data.ReadRam<Depkod>(ekstratemizle.DepartmanId);
                    {
                        var konaklamavergisimi = false;
                        if (Convert.ToBoolean(extdepartman.KonaklamaVergisi))
                        {
                            konaklamavergisimi = true;
                        }
                        else
                            extgecisoran = 0;
                        Periyotekle(periyot_sira, ekstratemizle.TutTL, ekstratemizle.TutTL, doviz.Adi, false, ekstratemizle.Dovid.Value, null, OdaExtra.Extra, ekstratemizle.DepartmanId.Value, ekstratemizle.TutDv, extgecisoran, konaklamavergisimi, ekstratemizle.HerZamanTL);
                    }




                    PeriyotGecemler.Add(new PeriyotGecem()
                    {
                        per = periyot_sira,
                        gece = 1
                    });
                    // The extras' foreign totals are added to toplamodatutari, so they count in
                    // the comparison with the folio total before room scaling.
                    toplamodatutari += ekstratemizle.TutDv;
                }
            }
            // Each extra period becomes a row with rate 1 and its net amount.
            foreach (var h in periyotlar.Where(x => x.OdaExtra == OdaExtra.Extra))
            {
                var schau = SatirBilgiEkle(rez, folio, bavelmi, zgece, konum, eb, acenta, epj, hesap, tuzelkisi, lkpflmid0, ekrezodakon, oda, pan,
h.per, esasgiristarihi, h, h.gece, 1, h.nettutar, OdaExtra.Extra, 0, 0, rezDetayEk, efaturaDurumListesis, 0);
            }

            // When no period was built and the price is fixed or satir2 is set, rows come directly
            // from posting-department transactions grouped by currency and department.
            if (periyotlar.Count == 0 && (rezDetayEk.SabitFiyat == true || satir2))
            {
                var ktlhrl = hrks.Where(x => x.FolioId == folio.Id && x.IslemTipi != IslemTipi.Odenti && x.DepkodId == GetParam.GetPostingDep(x.Tarih)).ToList();
                var grphrl = ktlhrl.
                    GroupBy(_hrk => new { _hrk.DovizId, _hrk.DepkodId }).Select(_grphrk => new
                    {
                        Dovid = (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null) ? tldovidsi : _grphrk.Key.DovizId,
                        Depid = _grphrk.Key.DepkodId,
                        Tutar = _grphrk.Sum(x => x.Tutar),
                        TutarDv = (acenta.HerZamanTLFatura != null && acenta.HerZamanTLFatura == true && tldovidsi != null) ? _grphrk.Sum(x => x.Tutar) : _grphrk.Sum(x => x.TutarDv)
                    }
                    ).ToList();
                int donguindeksi = 0;
                // For each group, the rate is TL divided by foreign, rounded to 5 decimals. The
                // unit price is the foreign amount divided by the number of all transactions of
                // the folio in this set. For example, TL 3000, foreign 100 and 3 transactions give
                // rate 30 and unit price 33.33.
                foreach (var item in grphrl)
                {
                    donguindeksi += 1;
                    var doviz = Velrevex.Interface.Data.ReadRam<Doviz>(item.Dovid);
                    // For departments with KonaklamaVergisi, the active KonaklamaVergisi record is
                    // read with ReadSrv by the OnburoTarihi business date. When found, its Oran is
                    // copied into the period's kvOran.
                    if (Velrevex.Interface.Data.ReadRam<Depkod>(item.Depid).KonaklamaVergisi == true)
                    {
                        var kv = Velrevex.Interface.Data.ReadSrv<KonaklamaVergisi>(s => s.Silinmis == false && s.IlkTarih <= OnburoParams.OnburoTarihi && s.SonTarih >= OnburoParams.OnburoTarihi).FirstOrDefault();
                        if (kv != null)
                        {
                            SatirBilgiEkle(rez, folio, false, zgece, konum, CinCoutBirlestir(rez, rezDetayEk), acenta, epj, hesap, tuzelkisi, lkpflmid0, ekrezodakon, oda, pan,
                    1, esasgiristarihi, new Periyot { depid = Convert.ToInt32(item.Depid), dovizadi = doviz.Adi, dovizid = doviz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = donguindeksi, periyotindirim = null, kvOran = kv.Oran }, ktlhrl.Count, Math.Round(item.Tutar / item.TutarDv, 5, MidpointRounding.AwayFromZero), item.TutarDv, OdaExtra.Oda, Math.Round(item.TutarDv / ktlhrl.Count, 2, MidpointRounding.AwayFromZero), item.Tutar, rezDetayEk, efaturaDurumListesis, folio.Id);
                        }
                        else
                        {
                            SatirBilgiEkle(rez, folio, false, zgece, konum, CinCoutBirlestir(rez, rezDetayEk), acenta, epj, hesap, tuzelkisi, lkpflmid0, ekrezodakon, oda, pan,
                    1, esasgiristarihi, new Periyot { depid = Convert.ToInt32(item.Depid), dovizadi = doviz.Adi, dovizid = doviz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = donguindeksi, periyotindirim = null }, ktlhrl.Count, Math.Round(item.Tutar / item.TutarDv, 5, MidpointRounding.AwayFromZero), item.TutarDv, OdaExtra.Oda, Math.Round(item.TutarDv / ktlhrl.Count, 2, MidpointRounding.AwayFromZero), item.Tutar, rezDetayEk, efaturaDurumListesis, folio.Id);
                        }
                    }
                    else
                    {
                        SatirBilgiEkle(rez, folio, false, zgece, konum, CinCoutBirlestir(rez, rezDetayEk), acenta, epj, hesap, tuzelkisi, lkpflmid0, ekrezodakon, oda, pan,
                    1, esasgiristarihi, new Periyot { depid = Convert.ToInt32(item.Depid), dovizadi = doviz.Adi, dovizid = doviz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = donguindeksi, periyotindirim = null }, ktlhrl.Count, Math.Round(item.Tutar / item.TutarDv, 5, MidpointRounding.AwayFromZero), item.TutarDv, OdaExtra.Oda, Math.Round(item.TutarDv / ktlhrl.Count, 2, MidpointRounding.AwayFromZero), item.Tutar, rezDetayEk, efaturaDurumListesis, folio.Id);
                    }
                }
            }

            // This pass emits one row per room period. per runs from 1 in the same order as
            // PeriyotGecemler numbering, and gecl is that period's night count, the highest gece
            // recorded for it.
            foreach (Periyot tekper in periyotlar.Where(x => x.OdaExtra == OdaExtra.Oda))
            {
                per += 1;
                var gecl = PeriyotGecemler.Where(c => c.per == per).OrderByDescending(c => c.gece).FirstOrDefault().gece;
                if (tekper.eb == true)
                {
                    satireb = "Eb";
                    ebvarmi = true;
                }
                else
                {
                    if (ebvarmi == true)
                    {
                        satireb = "Eb";
                    }

                }
                {
                    double kul = kur;
                    double bastutar;
                    double bastutarTL;
                    double kratutarTL;

                    // When the summed periods already equal the folio foreign total and toplameb
                    // equals the folio TL total, prices are used as built. For example, net 100, 3
                    // nights and kur 30 give bastutar 300, bastutarTL 3000 and kratutarTL 9000.
                    if (Math.Round(toplamodatutari, 2, MidpointRounding.AwayFromZero) == Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero)
                        && Math.Round(toplameb, 2, MidpointRounding.AwayFromZero) == Math.Round(folio_toplam_gercek_tl, 2, MidpointRounding.AwayFromZero))
                    {
                        bastutarTL = Math.Round(tekper.nettutar * kul, 2, MidpointRounding.AwayFromZero);
                        bastutar = Math.Round(tekper.nettutar * gecl, 2, MidpointRounding.AwayFromZero);
                        kratutarTL = Math.Round(bastutarTL * gecl, 2, MidpointRounding.AwayFromZero);


                        var at = SatirBilgiEkle(rez, folio, bavelmi, zgece, konum, eb, acenta, epj, hesap, tuzelkisi, lkpflmid0, ekrezodakon, oda, pan,
per, esasgiristarihi, tekper, gecl, kul, bastutar, OdaExtra.Oda, tekper.nettutar, kratutarTL, rezDetayEk, efaturaDurumListesis, 0);
                    }
                    else
                    {

                        ebvarmi2 = true;
                        // Otherwise every period is scaled by oran, the summed total divided by
                        // the folio total. For example, 330 against 300 gives 1.1, so a net of 110
                        // becomes 100. The period's rezindirims entries are divided by the same
                        // factor.
                        double oran = Math.Round(toplamodatutari, 2, MidpointRounding.AwayFromZero) / Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero);
                        if (ebvarmi2)
                        {
                            var indsatir = rezindirims?.Where(d => d.periyot == tekper.per && d.rezid == rez.Id);
                            if (indsatir != null)
                            {
                                foreach (var tekind in indsatir)
                                {
                                    tekind.tutar = Math.Round(tekind.tutar / oran, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        double netfiyat = tekper.nettutar / oran;
                        // tekper.nettutar is overwritten with the scaled value, and later readers
                        // of periyotlar see the scaled price.
                        tekper.nettutar = netfiyat;
                        bastutarTL = Math.Round(netfiyat * kul, 2, MidpointRounding.AwayFromZero);
                        bastutar = Math.Round(netfiyat * gecl, 2, MidpointRounding.AwayFromZero);
                        // The TL amount here is the rounded period total times the rate. The sums
                        // feed the reconciliation below.
                        kratutarTL = Math.Round(bastutar * kul, 2, MidpointRounding.AwayFromZero);
                        toplameb += kratutarTL;
                        toplametutari += bastutar;



                        var at = SatirBilgiEkle(rez, folio, bavelmi, zgece, konum, eb, acenta, epj, hesap, tuzelkisi, lkpflmid0, ekrezodakon, oda, pan,
per, esasgiristarihi, tekper, gecl, kul, bastutar, OdaExtra.Oda, tekper.nettutar, kratutarTL, rezDetayEk, efaturaDurumListesis, 0);
                    }


                }

            }

            #endregion

            #region KonaklamaVergisi
            // After scaling, rounding can leave the row sums off the folio totals. The EXTRA rows'
            // amounts are subtracted from the folio totals so that only ODA rows of this folio are
            // compared.
            if (ebvarmi2)
            {
                double totalpricediff = 0;
                double toalTLpricediff = 0;
                folio_toplam_dv -= krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "EXTRA").Sum(x => x.Basilan);
                folio_toplam_gercek_tl -= krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "EXTRA").Sum(x => x.BasilanTL);
                if (Math.Round(toplametutari, 2, MidpointRounding.AwayFromZero) != Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero))
                {
                    toalTLpricediff = Math.Round(Math.Round(toplametutari, 2, MidpointRounding.AwayFromZero) - Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);

                    // The foreign difference is spread over ODA rows in proportion to Basilan. For
                    // example, 300.02 against 300 gives 0.02, and a row of 100.01 loses 0.01 from
                    // both Basilan and ToplamNetFiyat.
                    double percentage = toalTLpricediff / Math.Round(toplametutari, 2, MidpointRounding.AwayFromZero);
                    foreach (var qwe in krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "ODA"))
                    {
                        double calculatedamount = Math.Round((qwe.Basilan * percentage), 2, MidpointRounding.AwayFromZero);
                        totalpricediff += calculatedamount;
                        qwe.Basilan -= calculatedamount;
                        qwe.ToplamNetFiyat -= calculatedamount;
                        qwe.Basilan = Math.Round(qwe.Basilan, 2, MidpointRounding.AwayFromZero);

                    }

                }
                double totalpricediff2 = 0;
                double toalTLpricediff2 = 0;
                if (Math.Round(toplameb, 2, MidpointRounding.AwayFromZero) != Math.Round(folio_toplam_gercek_tl, 2, MidpointRounding.AwayFromZero))
                {
                    toalTLpricediff2 = Math.Round(Math.Round(toplameb, 2, MidpointRounding.AwayFromZero) - Math.Round(folio_toplam_gercek_tl, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);

                    // The TL difference is spread the same way over BasilanTL.
                    double percentage2 = toalTLpricediff2 / Math.Round(toplameb, 2, MidpointRounding.AwayFromZero);
                    foreach (var qwe in krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "ODA"))
                    {
                        double calculatedamount2 = Math.Round((qwe.BasilanTL * percentage2), 2, MidpointRounding.AwayFromZero);
                        totalpricediff2 += calculatedamount2;
                        qwe.BasilanTL -= calculatedamount2;
                        qwe.BasilanTL = Math.Round(qwe.BasilanTL, 2, MidpointRounding.AwayFromZero);

                    }
                    // Whatever per-row rounding left over is taken from the last krediFaturaSiras
                    // entry of this folio, so the TL rows add up to the folio TL total.
                    if (Math.Round(totalpricediff2, 2, MidpointRounding.AwayFromZero) != toalTLpricediff2)
                    {
                        krediFaturaSiras.LastOrDefault(x => x.Folio.Id == folio.Id).BasilanTL -= (toalTLpricediff2 - totalpricediff2);
                    }

                }
            }
            #endregion

            // If any room period has eb false, the eb flag is cleared on every period, extras
            // included. The flags stay only when all room periods are eb.
            foreach (var te in periyotlar.Where(x => x.OdaExtra == OdaExtra.Oda))
            {
                if (te.eb == false)
                {
                    foreach (var temperi in periyotlar.ToList())
                    {
                        temperi.eb = false;
                    }
                }

            }

        }
    }
}
