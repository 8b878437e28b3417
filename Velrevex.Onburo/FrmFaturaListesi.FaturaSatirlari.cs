/*
 * Turns one reservation's folio into invoice grid rows. It first returns early when the
 * reservation fails the night, agency, tax-number, code or reference filters. It then walks the
 * billable nights in day order and groups nights with the same rounded price into numbered
 * periods. Grouped cafe, breakfast and restaurant postings are added as extra periods, and each
 * period is handed to SatirBilgiEkle. Period state lives in the shared periyotlar and
 * PeriyotGecemler lists, which are cleared on each call, and in form fields such as
 * folio_toplam_dv, gecem and satireb. When the summed room periods differ from the folio's posted
 * total, room prices are scaled to that total and the folio's rows in krediFaturaSiras are trimmed
 * so their printed amounts add up to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;


namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Builds the rows for one reservation and folio, or adds nothing when a filter rejects it.
        /// hrk supplies the currency id and name used for room periods. bavelmi adds Kb and Kpp
        /// discount lines per period. pegas requires the agency to carry a non-empty
        /// SchauinslandKodu. efaturaDurumListesis is only passed through to SatirBilgiEkle.
        /// </summary>
        public void gridicdataolustur(Rez rez, Folio folio, Hrk hrk, bool bavelmi, RezDetayEk rezDetayEk, bool pegas = false, List<EfaturaDurumListesi> efaturaDurumListesis = null)
        {
            AcenteBavelEk accbavek = null;

            double cinkur = Convert.ToDouble(rezDetayEk?.CinKuru);


            // The first matching night in collection order supplies the agency, room, board, price
            // position and room position for every row. Nights on the checkout day, deleted nights
            // and NullDay placeholders never count. With no such night, nothing is added.
            var gece = rez.Gecelemeler.FirstOrDefault(x => x.Gun != rez.CoutTarih && x.Silinmis == false && x.Gun != GenelStaticler.NullDay);
            if (gece == null) return;
            if (bavelmi)//Bavel ekli ise
            {
                // With bavelmi set, the night's agency must have a non-deleted record in
                // acenteBavelEks. That record also decides later whether Kb and Kpp amounts are
                // collected.
                accbavek = acenteBavelEks.FirstOrDefault(c => c.Id == gece.AcentaId && c.Silinmis == false);
                if (accbavek == null)
                {
                    return;
                }
                // The record must also carry a tax number whose text is not empty, otherwise the
                // reservation is skipped.
                if (accbavek.TaxNo == null || string.IsNullOrEmpty(accbavek.TaxNo.ToString()))
                {
                    return;
                }

            }

            if (pegas)
            {
                // An agency that is missing from acentas, or that has an empty code, rejects the
                // reservation when pegas is set.
                var _acentadtm = acentas.FirstOrDefault(x => x.Id == gece.AcentaId);
                if (_acentadtm == null) return;

                if (string.IsNullOrEmpty(_acentadtm.SchauinslandKodu)) return;
            }

            var fiyatKonum = fiyatKonums.FirstOrDefault(x => x.Id == gece.FiyatKonumId);

            // Reference filter: the id picked in lkpref must match either the room's or the price
            // position's OnbReferansId, depending on onbRefNereden. A null pick lets every
            // reservation through.
            if (refvar)
            {
                if (onbRefNereden == ReferansNereden.Oda)
                {
                    var oda = odas.FirstOrDefault(x => x.Id == gece.OdaId);

                    if (lkpref.EditValue != null && (int)lkpref.EditValue != oda.OnbReferansId)
                    {
                        return;
                    }

                }
                else
                {
                    if (lkpref.EditValue != null && (int)lkpref.EditValue != fiyatKonum.OnbReferansId)
                    {
                        return;
                    }
                }
            }


            Double hamtut;
            // The period lists and the folio currency total are form fields shared with the
            // helpers, so they are reset here before any period is built for this reservation.
            periyotlar.Clear();
            PeriyotGecemler.Clear();

            double oncekihamtut = 0;
            int periyot_sira = 1;
            int doviz_id = 0;
            int satirarti = 0;
            folio_toplam_dv = 0;
            gecem = 1;
            // When a specific agency list is selected, the night's agency must be in intList.
            // FirstOrDefault on ints yields 0 for a miss, so an agency id of 0 is treated as
            // absent too.
            if (listeacenta.EditValue.ToString() != "Hepsi")
            {
                var d = intList.Where(c => c.Equals(gece.AcentaId)).FirstOrDefault();
                if (d == 0) return;
            }


            var CinCoutBirlestir24 = CinCoutBirlestir(rez, rezDetayEk);


            double periyottoplami = 0;
            double guncellemedoviztoplami = 0;
            double guncellemedovzitoplamitl = 0;
            double fytvar = 0;


            // Agency and customer are read from the in-memory cache by id. The guest in column
            // order 1 of the night supplies the customer passed on as mus.
            Acenta acenta = Velrevex.Interface.Data.ReadRam<Acenta>(gece.AcentaId);
            Musteri mmm = Velrevex.Interface.Data.ReadRam<Musteri>(acenta.MusteriId);

            var gmm = gece.GecelemeMusteriler.FirstOrDefault(c => c.ColumnOrder == 1 && !c.Silinmis);

            List<AcenteHeskod> acenheslist = acenteHeskods.Where(x => x.AcentaId == acenta.Id).ToList();
            Hesap heshes = null;
            KurumsalHesap kurhes = null;
            Kurumsal kurum = null;
            // Only links whose account code has the Cari offset type and a total account are used.
            // When several qualify, the last one in acenheslist sets heshes, kurhes and kurum.
            foreach (var acenteHeskod in acenheslist)
            {
                var heskj = heskods.FirstOrDefault(x => x.Id == acenteHeskod.HeskodId && x.MahsupTipi == OnburoMahsupTipi.Cari);
                if (heskj != null)
                {
                    if (heskj.ToplamHesapId != null)
                    {
                        heshes = hesaps.FirstOrDefault(x => x.Id == heskj.ToplamHesapId);
                        kurhes = kurumsalHesaps.FirstOrDefault(x => x.HesapId == heshes.Id);
                        kurum = kurumsals.FirstOrDefault(x => x.Id == kurhes?.KurumsalId);
                    }
                }
            }

            Musteri mus = musteris.FirstOrDefault(x => x.Id == gmm?.MusteriId);

            var odkom = odakonums.FirstOrDefault(x => x.Id == gece.OdaKonumId);


            var okunanoda = odas.FirstOrDefault(x => x.Id == gece.OdaId);


            var okunanpans = pans.FirstOrDefault(x => x.Id == gece.PansiyonId);


            // doviz_id is 0 and doviz is null when there is no hrk or it has no currency. Room
            // periods then carry that empty currency.
            if (hrk != null && hrk.DovizId != null) doviz_id = (int)hrk.DovizId;
            else doviz_id = 0;

            string doviz = null;
            if (hrk != null)
            {
                if (hrk.DovizId != null)
                {
                    doviz_id = (int)hrk.DovizId;
                    doviz = Dovizs.FirstOrDefault(x => x.Id == doviz_id).Adi;
                }
            }

            if (folio != null)
            {
                // Folio totals count only non-exit postings in the depkodcl department, rounded to
                // 2 decimals. They are stored negated, so a folio with postings summing to -300.00
                // gives a target of 300.00 in folio_toplam_dv and folio_toplam_gercek_tl.
                folio_toplam =
                Math.Round(hrks.Where(x => x.FolioId == folio.Id && x.DepkodId == depkodcl.Id &&
                                           x.IslemTipi != IslemTipi.Cikis)
                    .Sum(c => c.TutarDv), 2, MidpointRounding.AwayFromZero);
                folio_toplam_dv = folio_toplam * -1;
                folio_toplam_tl = Math.Round(
                hrks.Where(x => x.FolioId == folio.Id && x.DepkodId == depkodcl.Id &&
                                x.IslemTipi != IslemTipi.Cikis)
                    .Sum(c => c.Tutar), 2, MidpointRounding.AwayFromZero);
                folio_toplam_gercek_tl = folio_toplam_tl * -1;
            }
            double tutgx1 = 0;
            double tutgx = 0;
            double guncel = 0;
            bool paketindirimvar = false;

            // Nettener folios build no room periods. They can still get extra periods, or the
            // summary rows further down.
            if (folio.Tipi != FolioTipi.Nettener)
            {
                var g = rez.Gecelemeler.Where(x => x.Gun != rez.CoutTarih && x.Silinmis == false && x.Gun != GenelStaticler.NullDay).ToList(); //Burada gün seçilecek

                // If no regular night exists, the check-in day's nights are used instead, and
                // paketindirimvar makes the price come from the posting rather than the rate rows.
                if (g.Count == 0)
                {
                    paketindirimvar = true;
                    g = rez.Gecelemeler.Where(x => x.Gun == rez.CinTarih && x.Silinmis == false && x.Gun != GenelStaticler.NullDay).ToList();
                }

                foreach (var tekgece in g.OrderBy(c => c.Gun))
                {
                    // When the invoice date is 31 December, nights after it are left out, so a
                    // stay that spans the year end is billed only up to that day.
                    if (((DateTime)fattarih.DateTime) == new DateTime(((DateTime)fattarih.DateTime).Year, 12, 31))
                    {
                        if (tekgece.Gun > fattarih.DateTime)
                        {
                            continue;
                        }
                    }

                    // depkod is a shared field set to the posting department valid on this night's
                    // date. Its id is stored with the period, or 0 when it is not found.
                    depkod = depler.FirstOrDefault(x => x.Id == Velrevex.Data.Model.GetParam.GetPostingDep(tekgece.Gun));
                    // indirims gets one empty entry per discount type except HAM. The rate rows
                    // below fill in the value by type name, so a type with no row keeps an empty
                    // value.
                    List<indirim> indirims = new List<indirim>();
                    foreach (var tippaketindirimtipitum in paketindirimTipitum)
                    {
                        if (tippaketindirimtipitum.Adi != "HAM")
                        {
                            indirims.Add(new indirim()
                            {
                                adi = tippaketindirimtipitum.Adi,
                                degeri = "",
                            });
                        }
                    }

                    satirarti++;
                    double eb = 0;
                    double TutNet = 0;
                    tutgx1 = 0;
                    tutgx = 0;
                    bool paketindvar = false;

                    // hhrres is this folio's non-exit posting dated on the night in that night's
                    // posting department. For fixed-price folios its currency amount is the
                    // night's whole price.
                    var hhrres = hrks.FirstOrDefault(x => x.FolioId == folio.Id && x.Tarih == tekgece.Gun && x.IslemTipi != IslemTipi.Cikis&& x.DepkodId== Velrevex.Data.Model.GetParam.GetPostingDep(tekgece.Gun));
                    if (rezDetayEk.SabitFiyat == true || paketindirimvar)
                    {
                        if (hhrres != null)
                        {
                            eb = hhrres.TutarDv;
                        }
                    }
                    else
                    {
                        // Each non-deleted rate row is rounded to 2 decimals and written back into
                        // the row. The HAM row sets the base price eb. All other rows add to
                        // TutNet and set the matching indirims entry.
                        foreach (var teksira in tekgece.Hesayrler.Where(x => x.Silinmis == false))
                        {
                            FormulSira okunanformulsira = formulSiras.FirstOrDefault(x => x.Id == teksira.FormulSiraId);
                            PaketindirimTipi okunanpaketindirimtipi = paketindirimTipis.FirstOrDefault(x => x.Id == okunanformulsira.PaketIndirimTipiId);
                            teksira.Tutar = Math.Round(teksira.Tutar, 2, MidpointRounding.AwayFromZero);
                            if (okunanpaketindirimtipi.Adi == "HAM" && teksira.Silinmis == false)
                            {
                                eb = teksira.Tutar;
                            }
                            else
                            {
                                TutNet += teksira.Tutar;

                                if (okunanpaketindirimtipi.IndirimTipi == PaketIndirimSekli.Indirim)
                                {
                                    paketindvar = true;
                                }

                                indirims.FirstOrDefault(c => c.adi == okunanpaketindirimtipi.Adi).degeri = teksira.Tutar;

                                // Kb and Kpp amounts are summed for the night only when the
                                // agency's Kbekle or Kppekle flag is on. They are added to the
                                // period below.
                                if (bavelmi)
                                {
                                    if (accbavek.Kbekle)
                                    {
                                        if (okunanpaketindirimtipi.IndirimTipi == PaketIndirimSekli.Kb)
                                        {
                                            tutgx1 += teksira.Tutar;
                                        }
                                    }

                                    if (accbavek.Kppekle)
                                    {
                                        if (okunanpaketindirimtipi.IndirimTipi == PaketIndirimSekli.Kpp)
                                            tutgx += teksira.Tutar;
                                    }
                                }

                            }
                        }
                    }

                    // Nights whose base price is 0 or negative create no period and no night
                    // count, so they do not appear on the invoice.
                    if (eb > 0)
                    {
                        hamtut = Math.Round(eb + TutNet, 2, MidpointRounding.AwayFromZero);  //rezervasyon üzerindeki net tutarlar

                        // oncekihamtut being 0 marks the first priced night. It opens period 1,
                        // recorded in PeriyotGecemler as period 1 with night 1.
                        if (oncekihamtut == 0)
                        {
                            oncekihamtut = hamtut; //ilk kontrol amaçlı atanıyor.
                            // The accommodation tax rate is taken for the invoice date, not the
                            // night's date. A rate above 0 marks the period as taxed.
                            decimal kahvekvg24val = Convert.ToDecimal(Velrevex.Data.Model.GetParam.GetKvGecisOranVer(fattarih.DateTime));

                            bool kvvar = false;
                            if (kahvekvg24val > 0)
                                kvvar = true;

                            Periyotekle(periyot_sira, hamtut, eb, doviz, paketindvar, doviz_id, indirims, OdaExtra.Oda, depkod == null ? 0 : depkod.Id, 0, kahvekvg24val,kvvar);
                            PeriyotGecemler.Add(new PeriyotGecem { per = 1, gece = 1 });
                            periyottoplami += hamtut;

                            if (tutgx1 != 0)
                            {
                                BavelIndirimEkle(rez, periyot_sira, tutgx1, PaketIndirimSekli.Kb);
                            }
                            if (tutgx != 0)
                            {
                                BavelIndirimEkle(rez, periyot_sira, tutgx, PaketIndirimSekli.Kpp);
                            }

                        }
                        else	// gecelerin peyriyotunu olusturuyor
                        {
                            // A new period starts when the night's rounded price differs from the
                            // previous night, or when GetKdvGecisKontrol reports a change on that
                            // day. Example: nights priced 100, 100 and 120 give period 1 with 2
                            // nights and period 2 with 1 night.
                            if (oncekihamtut != hamtut || Velrevex.Data.Model.GetParam.GetKdvGecisKontrol(tekgece.Gun.AddDays(0)))
                            {
                                periyot_sira += 1;
                                gecem = 1;
                                PeriyotGecemler.Add(new PeriyotGecem { per = periyot_sira, gece = gecem });

                                oncekihamtut = hamtut;
                                decimal kahvekvg24val = Convert.ToDecimal(Velrevex.Data.Model.GetParam.GetKvGecisOranVer(fattarih.DateTime));
                                bool kvvar = false;
                                if (kahvekvg24val > 0)
                                    kvvar = true;

                                Periyotekle(periyot_sira, hamtut, eb, doviz, paketindvar, doviz_id, indirims, OdaExtra.Oda, depkod == null ? 0 : depkod.Id, 0, kahvekvg24val,kvvar);
                                periyottoplami += hamtut;
                                if (tutgx1 != 0)
                                {
                                    BavelIndirimEkle(rez, periyot_sira, tutgx1, PaketIndirimSekli.Kb);
                                }
                                if (tutgx != 0)
                                {
                                    BavelIndirimEkle(rez, periyot_sira, tutgx, PaketIndirimSekli.Kpp);
                                }

                            }
                            else
                            {
                                // Same price as the previous night: the night count of the current
                                // period grows. PeriyotGecemler gets another entry, so its largest
                                // gece per period is the period's night count.
                                gecem++;
                                PeriyotGecemler.Add(new PeriyotGecem { per = periyot_sira, gece = gecem });
                                oncekihamtut = hamtut;

                                periyottoplami += hamtut;
                                if (tutgx1 != 0)
                                {
                                    if (bavelmi)
                                    {
                                        // Instead of a new discount line, the night's Kb amount is
                                        // added to the existing entry for this reservation and
                                        // period, if one exists.
                                        var kbIndirim =
                                            rezindirims.FirstOrDefault(x =>
                                                x.rezid == rez.Id && x.paketIndirimSekli == PaketIndirimSekli.Kb &&
                                                x.periyot == periyot_sira);
                                        if (kbIndirim != null)
                                        {
                                            kbIndirim.tutar += tutgx1;
                                        }
                                    }
                                }

                                if (tutgx != 0)
                                {
                                    if (bavelmi)
                                    {
                                        var kppIndirim =
                                            rezindirims.FirstOrDefault(x =>
                                                x.rezid == rez.Id && x.paketIndirimSekli == PaketIndirimSekli.Kpp &&
                                                x.periyot == periyot_sira);
                                        if (kppIndirim != null)
                                        {
                                            kppIndirim.tutar += tutgx;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }


            int per = 0;
            bool eba = false;
            DateTime? giseb = (DateTime?)null;
            satireb = string.Empty;
            eba = false;
            // First pass over room periods only sets satireb to "Eb" once any room period is
            // flagged eb. per and eba carry on into the later pass.
            foreach (var tekper in periyotlar.Where(x => x.OdaExtra == OdaExtra.Oda))// Eb kontrol dalıyor
            {
                per += 1;
                // Ordering descending by night number and taking the first gives the period's
                // night count. Period 2 with entries 1 and 2 gives 2.
                var ilkgece = PeriyotGecemler.Where(c => c.per == per).OrderByDescending(c => c.gece).FirstOrDefault().gece;
                if (tekper.eb == true)
                {
                    satireb = "Eb";
                    eba = true;
                }
                else
                {
                    if (eba == true)
                    {
                        satireb = "Eb";
                    }
                }

            }

            per = 0;
            // Extra charges are this folio's non-deleted, non-exit postings in cafe, breakfast or
            // restaurant departments that are not the posting department for their own date. They
            // must also be in extradepler, and are grouped by department, VAT id and currency.
            var hrkx = hrks.Where(x => x.FolioId == folio.Id && x.Silinmis == false && x.IslemTipi != IslemTipi.Cikis).ToList();

            var ax = hrkx.Where(extram => Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Depkod>(x => x.Id == extram.DepkodId && x.Silinmis == false && (x.DepartmanTipi == DepartmanTipi.Kafe || x.DepartmanTipi == DepartmanTipi.Kahvalti || x.DepartmanTipi == DepartmanTipi.Restorant) && x.Id != Velrevex.Data.Model.GetParam.GetPostingDep(extram.Tarih)).Count() > 0)
                .Join(extradepler, extram => extram.DepkodId, extdep => (int?)extdep.Id, (extram, extdep) => new { DepartmanId = extram.DepkodId, TutarTL = extram.Tutar, TutarDV = extram.TutarDv, Kdvid = extram.KdvId, Dovid = extram.DovizId })
                .GroupBy(hghg => new { hghg.DepartmanId, hghg.Kdvid, hghg.Dovid })
                .Select(x => new { DepartmanId = x.Key.DepartmanId, Kdvid = x.Key.Kdvid, Dovid = x.Key.Dovid, TutTL = x.Sum(s => s.TutarTL), TutDv = x.Sum(s => s.TutarDV) }).ToList();
            if (ax.Count > 0)
            {
                foreach (var x in ax)
                {
                    periyot_sira += 1;
                    // Extra periods are numbered after the room periods. With no room period,
                    // the first extra takes 1 instead of 2.
                    if ((PeriyotGecemler.Count == 0 && periyot_sira == 2))//Ebyoksa
                        periyot_sira = 1;
                    // Each extra group gets its own period number, continuing after the room
                    // periods, and counts as one night.
                    var doviz3 = Dovizs.FirstOrDefault(c => c.Id == x.Dovid);
                    var abcc = Convert.ToDecimal(Velrevex.Data.Model.GetParam.GetKvGecisOranVer(fattarih.DateTime));

                    var okname = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Depkod>(x.DepartmanId);

                    bool kvvar = false;
                    // The accommodation tax rate for the invoice date is kept only if the
                    // department has its KonaklamaVergisi flag set, otherwise the rate passed on
                    // is 0.
                    if (Convert.ToBoolean(okname.KonaklamaVergisi))
                    {
                        kvvar = true;
                    }
                    else
                    {
                        abcc = 0;
                    }



                    // For extras the local total is passed as both gross and net amount, and the
                    // currency total goes in extradvtut.
                    Periyotekle(periyot_sira, x.TutTL, x.TutTL, (doviz3.Adi), false, (int)x.Dovid, null, OdaExtra.Extra, (int)x.DepartmanId, x.TutDv, abcc, kvvar);
                    PeriyotGecemler.Add(new PeriyotGecem { per = periyot_sira, gece = 1 });
                    // Extra currency totals are added to periyottoplami, which is later compared
                    // with the folio target.
                    periyottoplami += x.TutDv;
                }
            }

            // Rows for extra periods are added before any room period row. They use the local
            // total as amount with a rate of 1.
            foreach (var tekper in periyotlar.Where(x => x.OdaExtra == OdaExtra.Extra))
            {
                SatirBilgiEkle(rez, folio, bavelmi, gece, fiyatKonum, CinCoutBirlestir24, acenta, mmm, heshes, kurum, mus, odkom, okunanoda, okunanpans, tekper.per, giseb, tekper, tekper.gece, 1, tekper.nettutar, OdaExtra.Extra, 0, 0,
                   rezDetayEk, efaturaDurumListesis, 0);
            }

            // When no period was built, and the folio is fixed-price or fell back to the check-in
            // day, one summary row is added per currency and department of the folio's postings in
            // their posting departments.
            if (periyotlar.Count == 0 && (rezDetayEk.SabitFiyat == true || paketindirimvar))
            {
                var hrkzn = hrks.Where(x => x.FolioId == folio.Id && x.IslemTipi != IslemTipi.Cikis && x.DepkodId == Velrevex.Data.Model.GetParam.GetPostingDep(x.Tarih)).ToList();
                var ozetler = hrkzn.GroupBy(_hrk => new { _hrk.DovizId,_hrk.DepkodId })
                     .Select(_grphrk => new
                     {
                         Dovizid = _grphrk.Key.DovizId,
                         DepartmanId=_grphrk.Key.DepkodId,
                         TutarTL = _grphrk.Sum(x => x.Tutar),
                         TutarDV = _grphrk.Sum(x => x.TutarDv),
                         Adet = _grphrk.Count()
                     })
                      .ToList();
                int ozetSira = 0;
                foreach (var oz in ozetler)
                {
                    ozetSira++;
                    var anlikdvz = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(oz.Dovizid);

                    var ozetDepkod = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Depkod>(oz.DepartmanId);

                    if (Convert.ToBoolean(ozetDepkod.KonaklamaVergisi)==true)
                    {
                        // The tax table is looked up by the front office date, not the invoice
                        // date. The first non-deleted entry covering that date supplies kvOran.
                        var onbkonvergtabl = Velrevex.Interface.Data.ReadSrv<KonaklamaVergisi>(s => s.Silinmis == false && s.IlkTarih <= OnburoParams.OnburoTarihi && s.SonTarih >= OnburoParams.OnburoTarihi).FirstOrDefault();
                        if (onbkonvergtabl != null) 
                        {
                            // The exchange rate is the local total divided by the currency total,
                            // to 5 decimals. The night price is the currency total divided by the
                            // number of postings. Example: 3 postings, 300.00 in currency and
                            // 9000.00 local give a rate of 30.00000 and 100.00 per night. The
                            // count covers only this group's postings.
                            SatirBilgiEkle(rez, folio, false, gece, fiyatKonum, CinCoutBirlestir(rez, rezDetayEk), acenta, mmm, heshes, kurum, mus,
                          odkom, okunanoda, okunanpans, 1, giseb, new Periyot { depid=Convert.ToInt32(oz.DepartmanId), dovizadi = anlikdvz.Adi, dovizid = anlikdvz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = ozetSira, periyotindirim = null,kvOran=onbkonvergtabl.Oran },
                          oz.Adet, Math.Round(oz.TutarTL / oz.TutarDV, 5, MidpointRounding.AwayFromZero), oz.TutarDV,
                          OdaExtra.Oda, Math.Round(oz.TutarDV / oz.Adet, 2, MidpointRounding.AwayFromZero), oz.TutarTL,
                          rezDetayEk, efaturaDurumListesis, folio.Id);
                        }
                        else
                        {
                            SatirBilgiEkle(rez, folio, false, gece, fiyatKonum, CinCoutBirlestir(rez, rezDetayEk), acenta, mmm, heshes, kurum, mus,
                         odkom, okunanoda, okunanpans, 1, giseb, new Periyot { depid = Convert.ToInt32(oz.DepartmanId), dovizadi = anlikdvz.Adi, dovizid = anlikdvz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = ozetSira, periyotindirim = null },
                         oz.Adet, Math.Round(oz.TutarTL / oz.TutarDV, 5, MidpointRounding.AwayFromZero), oz.TutarDV,
                         OdaExtra.Oda, Math.Round(oz.TutarDV / oz.Adet, 2, MidpointRounding.AwayFromZero), oz.TutarTL,
                         rezDetayEk, efaturaDurumListesis,folio.Id);
                        }
                        
                    }
                    else
                    {
                        SatirBilgiEkle(rez, folio, false, gece, fiyatKonum, CinCoutBirlestir(rez, rezDetayEk), acenta, mmm, heshes, kurum, mus,
                       odkom, okunanoda, okunanpans, 1, giseb, new Periyot { depid = Convert.ToInt32(oz.DepartmanId), dovizadi = anlikdvz.Adi, dovizid = anlikdvz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = ozetSira, periyotindirim = null },
                       oz.Adet, Math.Round(oz.TutarTL / oz.TutarDV, 5, MidpointRounding.AwayFromZero), oz.TutarDV,
                       OdaExtra.Oda, Math.Round(oz.TutarDV / oz.Adet, 2, MidpointRounding.AwayFromZero), oz.TutarTL,
                       rezDetayEk, efaturaDurumListesis, folio.Id);
                    }
                }
            }


            // Second pass over room periods adds their rows. per restarts from the 0 set above, so
            // it numbers room periods 1, 2 and so on in list order.
            foreach (var tekper in periyotlar.Where(x => x.OdaExtra == OdaExtra.Oda))// Eb kontrol dalıyor
            {
                per += 1;

                var ilkgece = PeriyotGecemler.Where(c => c.per == per).OrderByDescending(c => c.gece).FirstOrDefault().gece;
                if (tekper.eb == true)
                {
                    satireb = "Eb";
                    eba = true;
                }
                else
                {
                    if (eba == true)
                    {
                        satireb = "Eb";
                    }
                }

                // Amounts are kept as they are only when the rounded period total equals the folio
                // currency target and the running aligned local total equals the local target. The
                // running total is 0 until an aligned period adds to it.
                if (Math.Round(periyottoplami, 2, MidpointRounding.AwayFromZero) == Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero)
                    &&
                    Math.Round(guncellemedovzitoplamitl, 2, MidpointRounding.AwayFromZero) == Math.Round(folio_toplam_gercek_tl, 2, MidpointRounding.AwayFromZero)
                    )
                {
                    // Unaligned amounts: for 100.00 per night, a rate of 30 and 3 nights, ktm is
                    // 3000.00, katsay 300.00 and tlktsey 9000.00.
                    double ktm = Math.Round(tekper.nettutar * cinkur,2, MidpointRounding.AwayFromZero);
                    double katsay = Math.Round(tekper.nettutar * ilkgece,2, MidpointRounding.AwayFromZero);
                    double tlktsey = Math.Round(ktm * ilkgece,2, MidpointRounding.AwayFromZero);

                    var os = SatirBilgiEkle(rez, folio, bavelmi, gece, fiyatKonum, CinCoutBirlestir24, acenta, mmm, heshes, kurum, mus, odkom
                    , okunanoda, okunanpans, per, giseb, tekper, ilkgece, cinkur, katsay, OdaExtra.Oda, tekper.nettutar, tlktsey,
                      rezDetayEk, efaturaDurumListesis, 0);
                }
                else
                {
                    //Eğer hizalama gerekiyor ise
                    guncel = 1;

                    // Alignment scales each period's nightly price by folio target over period
                    // total. Example: periods summing 330.00 against a target of 300.00 give 1.1,
                    // so 110.00 per night becomes 100.00. The scaled value is written back into
                    // the period.
                    double tutacik = Math.Round(periyottoplami, 2, MidpointRounding.AwayFromZero) / Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero);
                    double tutacikyenitl = tekper.nettutar / tutacik;
                    tekper.nettutar = tutacikyenitl;
                    double katsay = Math.Round(tutacikyenitl * cinkur, 2, MidpointRounding.AwayFromZero);

                    double nettutinxcr = Math.Round(tutacikyenitl * ilkgece, 2, MidpointRounding.AwayFromZero);

                    var tlktse = Math.Round(nettutinxcr * cinkur, 2, MidpointRounding.AwayFromZero);
                    // The aligned totals grow with each period. Because the comparison above uses
                    // the local one, later periods take the check again against the updated sum.
                    guncellemedovzitoplamitl += tlktse;
                    guncellemedoviztoplami += nettutinxcr;
                    var os = SatirBilgiEkle(rez, folio, bavelmi, gece, fiyatKonum, CinCoutBirlestir24, acenta, mmm, heshes, kurum, mus, odkom
                    , okunanoda, okunanpans, per, giseb, tekper, ilkgece, cinkur, nettutinxcr, OdaExtra.Oda, tekper.nettutar, tlktse,
                  rezDetayEk, efaturaDurumListesis, 0);
                }
            }



            // After alignment, rounding per period can leave the printed rows off by a few cents.
            // The two blocks below spread that gap over this folio's room rows.
            if (guncel == 1)
            {
                double guncellemevarks = 0;


                // Rows already printed as EXTRA are taken out of the targets, so only room rows
                // are matched against what is left.
                folio_toplam_dv -= krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "EXTRA").Sum(x => x.Basilan);
                folio_toplam_gercek_tl -= krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "EXTRA").Sum(x => x.BasilanTL);

                if (Math.Round(guncellemedoviztoplami, 2, MidpointRounding.AwayFromZero) !=
                    Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero))
                {

                    // The gap is split in proportion to each room row. Example: three rows of
                    // 100.01 (300.03) against 299.99 give a gap of 0.04. Each row loses 0.01, 0.03
                    // in total, and the remaining 0.01 comes off the folio's last row.
                    guncellemevarks = Math.Round(Math.Round(guncellemedoviztoplami, 2, MidpointRounding.AwayFromZero) - Math.Round(folio_toplam_dv, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                    var spz = guncellemevarks / Math.Round(guncellemedoviztoplami, 2, MidpointRounding.AwayFromZero);
                    foreach (var tttsk in krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "ODA"))
                    {
                        double sfrfgk = Math.Round(tttsk.Basilan * spz, 2, MidpointRounding.AwayFromZero);
                        fytvar += sfrfgk;

                        // In the currency pass ToplamNetFiyat is reduced along with Basilan. The
                        // local-currency pass below changes only BasilanTL.
                        tttsk.Basilan -= sfrfgk;
                        tttsk.ToplamNetFiyat -= sfrfgk;
                        tttsk.Basilan = Math.Round(tttsk.Basilan, 2, MidpointRounding.AwayFromZero);
                    }

                    if (Math.Round(fytvar, 2, MidpointRounding.AwayFromZero) != guncellemevarks)
                    {
                        // The leftover goes to the last row of this folio, whatever its type, so
                        // that row can also be an EXTRA row.
                        var son = krediFaturaSiras.Where(x => x.Folio.Id == folio.Id).LastOrDefault();
                        son.Basilan -= (guncellemevarks - fytvar);
                        son.Basilan = Math.Round(son.Basilan, 2, MidpointRounding.AwayFromZero);
                    }


                }

                var ffyt = 0D;
                double dhjk = 0;
                if (Math.Round(guncellemedovzitoplamitl, 2, MidpointRounding.AwayFromZero) !=
                    Math.Round(folio_toplam_gercek_tl, 2, MidpointRounding.AwayFromZero))
                {
                    // Same proportional split for the local-currency amounts, using the aligned
                    // local total and the local target.
                    dhjk = Math.Round(Math.Round(guncellemedovzitoplamitl, 2, MidpointRounding.AwayFromZero) - Math.Round(folio_toplam_gercek_tl, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                    var spzt = dhjk / Math.Round(guncellemedovzitoplamitl, 2, MidpointRounding.AwayFromZero);

                    foreach (var tttskgg42x in krediFaturaSiras.Where(x => x.Folio.Id == folio.Id && x.OdaExtra == "ODA"))
                    {
                        double sfrfgk = Math.Round(tttskgg42x.BasilanTL * spzt, 2, MidpointRounding.AwayFromZero);
                        ffyt += sfrfgk;

                        tttskgg42x.BasilanTL -= sfrfgk;
                        tttskgg42x.BasilanTL = Math.Round(tttskgg42x.BasilanTL, 2, MidpointRounding.AwayFromZero);
                    }

                    if (Math.Round(ffyt, 2, MidpointRounding.AwayFromZero) != dhjk)
                    {
                        krediFaturaSiras.Where(x => x.Folio.Id == folio.Id).LastOrDefault().BasilanTL -= (dhjk - ffyt);

                    }
                }
            }


            // If any room period is not flagged eb, the eb flag is cleared on every period, room
            // and extra alike. The flags survive only when all room periods were eb.
            foreach (var tekper in periyotlar.Where(x => x.OdaExtra == OdaExtra.Oda))
            {
                if (!tekper.eb)
                {
                    foreach (var wws in periyotlar.ToList())
                    {
                        wws.eb = false;
                    }
                }
            }
        }
    }
}
