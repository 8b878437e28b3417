/*
 * Turns the guests on a reservation's default night into counts of adults, children, free guests
 * and babies. It also holds two side helpers: one gathers form validation errors, and one
 * serialises the nightly price input as JSON. YasHesapla drives the age flow: it zeroes the four
 * counter members, gets an age code through YasKodIdBul, sorts guest ages oldest first, and then
 * either returns a fixed split from a matching exception rule or classifies each guest.
 * Classification runs through YasEsitlik, KisileriBUl and CocuklariBul, which all increment the
 * shared counters rather than returning values. The members gece and yaskodid are shared state set
 * by YasHesapla and YasKodIdBul and read by YasKodBul. Rates, age codes and their rule rows are
 * read from the in-memory store through Data.ReadRam.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using ExpressMapper;
using ExpressMapper.Extensions;
using Newtonsoft.Json;
using Npgsql;

namespace Velrevex.Data.Model.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class Rez : BaseModelData, ITumBilbordlu, ICachelenecek<Rez>, IUzakKopyalama, IUzakKopyala, IFormIslem,
        IslemYetkiKontrol, IBaseModel, IKaydet, IYetkiliIslem, IEdit, IEkle,
        IHataAlici, ICin, ICout, IFolioGit, IFormIslemDar, IExtention,
        IRoomChange, IHesayrAc, IGecelemeAc, IFiyatHesapla, IExtraFolioAc, ICinIptal, ICoutIptal, IBlokajIptal,
        IVarsayilanKaydet, IDokumanYazdir, IIptal, ISilRezGeriAl, IKopyala, IShareEt, IShareEt2, IShareCoz, ISil,
        IFiyatPlanlama, INotluModel, ICogalt, IBlokajKilit, IErkenCout, IKonumUpgrade, IPreCin, IOnlineRezBilgi,
        IRezDetayBilgi, ICekGir, IPrint, IHesSorgula, IKvkkSoru, IDysOperasyon, IRezExtraIndirim, IKaynakFolio, IPosKartTanim,
        IKapiKartYap, IViewModel, IRenvivelIslem, IKapat, ILogGor, IIslemLog, IListeIslem, ICokluSecenek, ITopluIslem
    {

        /// <summary>
        /// Returns an empty list when the model has no result list or when none of its results is a
        /// FormValidate, so callers can test Count instead of checking for null.
        /// </summary>
        public List<HataAliciSonuc> GetErrorsFromModel(EnBaseModel EnBaseModel)
        {
            List<HataAliciSonuc> hatalar = new List<HataAliciSonuc>();

            if (EnBaseModel.ModelResultList != null)
            {
                if (EnBaseModel.ModelResultList.Tumhatalar
                        .FirstOrDefault(s => s is FormValidate) != null)
                {
                    // Only FormValidate results are read; other result types are skipped.
                    foreach (IModelResult modelResult in EnBaseModel.ModelResultList.Tumhatalar)
                    {
                        FormValidate formValidate = modelResult as FormValidate;
                        if (formValidate != null && !string.IsNullOrEmpty(formValidate.HataText))
                        {
                            // An entry is added for every hata text, and a cozum text, when
                            // present, is joined to it with a single space.
                            if (!string.IsNullOrEmpty(formValidate.HataText))
                            {
                                // ErrorState and Warning are copied unchanged from the validation
                                // result, so the caller sees the same severity that the form check
                                // set.
                                hatalar.Add(new HataAliciSonuc
                                {
                                    ErrorState = formValidate.sonuc,
                                    ErrorText = string.IsNullOrEmpty(formValidate.CozumText) ? formValidate.HataText : formValidate.HataText + " " + formValidate.CozumText,
                                    Warning = formValidate.warning
                                });
                            }
                        }
                    }
                }
            }

            return hatalar;
        }

        /// <summary>
        /// Follows the chain default night, check-in night, rated hesayr, rate, age code, and
        /// returns 0 as soon as any link is missing. On paths that reach a rate with an age code,
        /// the result is also written to the member yaskodid, not to a local.
        /// </summary>
        public int YasKodIdBul(Rez rez)
        {
            Geceleme gece;
            int acentaid;
            var rateAcentaList = Data.ReadRam<RateAcenta>(x => !x.Silinmis);
            Rate rate;
            var defaultGeceleme = rez.DefGeceleme2();
            // The agency is needed only for the RateAcenta fallback below, yet a default night
            // with no agency ends the search with 0 even when the rate has its own age code.
            if (defaultGeceleme.AcentaId == null)
            {
                return 0;
            }

            acentaid = (int)defaultGeceleme.AcentaId;
            // Only the night whose Gun equals CinTarih is looked at, so the age code follows the
            // check-in night's rate and not the rates of later nights.
            gece = rez.Gecelemeler.FirstOrDefault(
                x =>
                    x.Gun == rez.CinTarih);
            if (gece == null)
            {
                return 0;
            }

            var hesayr =
                gece.Hesayrler.FirstOrDefault(
                    s =>
                        s.GecelemeId == gece.Id && s.RateId != null);
            if (hesayr == null)
            {
                return 0;
            }

            int? RateId = hesayr.RateId;
            if (RateId == null)
            {
                return 0;
            }

            rate = Data.ReadRam<Rate>((int)RateId);
            if (rate == null || rate.YasKodId == null)
            {
                return 0;
            }

            yaskodid = (int)rate.YasKodId;
            // A rate age code of 0 sends the lookup to the RateAcenta row for this agency and
            // rate. For example, rate.YasKodId 0 with a RateAcenta row for agency 5 holding
            // YasKodId 7 gives 7.
            if (yaskodid == 0)
            {
                var rateacenta = rateAcentaList.FirstOrDefault(s =>
                    s.AcentaId == acentaid && s.RateId == rate.Id);
                if (rateacenta?.YasKodId == null)
                {
                    return 0;
                }

                yaskodid = (int)rateacenta.YasKodId;
            }

            return yaskodid;
        }

        /// <summary>
        /// Returns [adults, children, free, babies] for the default night, or null when no age code
        /// is found. The four counters are zeroed first because every helper below only increments
        /// them.
        /// </summary>
        public int[] YasHesapla()
        {
            Yetiskinkisi = 0;
            Cocukkisi = 0;
            FreeKisi = 0;
            Bebekkisi = 0;
            var rateAcentaList = Data.ReadRam<RateAcenta>(x => !x.Silinmis);



            // gece and yaskodid here are class members rather than locals, so they keep their
            // values after this call and YasKodBul reads them.
            Rez rez = this;
            gece = rez.DefGeceleme2();
            if (gece != null)
            {
                yaskodid = YasKodIdBul(rez);
            }



            // With no age code no guest can be classified, so null, rather than a zero array,
            // tells the caller that no split was computed.
            if (yaskodid == 0)
            {
                return null;
            }

            List<Yaslar> list = new List<Yaslar>();
            list.Clear();

            if (gece.GecelemeMusteriler.Count > 0)
            {
                int i = 0;
                // Guests with ColumnOrder 99 and guests with no loaded Musteri are skipped, and i
                // numbers only the guests that are kept.
                foreach (GecelemeMusteri geceleme in gece.GecelemeMusteriler.Where(x => x.ColumnOrder != 99))
                {
                    if (geceleme.Musteri != null)
                    {
                        double yasi;
                        if (geceleme.Musteri.DogumTarihi != null &&
                            geceleme.Musteri.DogumTarihi > GenelStaticler.NullDay)
                        {
                            DateTime val = Convert.ToDateTime(geceleme.Musteri.DogumTarihi.Value.Date);
                            // Age is the day span from birth date to check-in divided by 365,
                            // rounded to two decimals away from zero. For example, 3,287 days
                            // gives 9.0055, which rounds to 9.01.
                            yasi = Math.Round(Convert.ToDouble(rez.CinTarih.Subtract(val).TotalDays) / 365.0, 2,
                                MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            double yasdouble = geceleme.Musteri.yas == null ? 0 : (double)geceleme.Musteri.yas;
                            yasi = yasdouble;
                        }

                        Yaslar newyas = new Yaslar();
                        // A guest with no stored yas and no birth date gets age 99, so it sorts
                        // first and is treated as an adult.
                        if (geceleme.Musteri.yas == null && !(geceleme.Musteri.DogumTarihi != null &&
                            geceleme.Musteri.DogumTarihi > GenelStaticler.NullDay))
                        {
                            newyas.yas = 99;
                        }
                        else
                        {
                            newyas.yas = yasi;
                        }

                        i++;
                        newyas.sira = i;
                        list.Add(newyas);
                    }
                }

            }

            if (list?.Count > 0)
            {
                YasKod yasKod = null;


                // Positions are renumbered after the sort so that sira 1 is the oldest guest; the
                // exception rules below name guests by this position.
                var siraliyas = list.OrderByDescending(x => x.yas).ToList();

                int j = 0;
                foreach (var yas in siraliyas)
                {
                    j++;
                    yas.sira = j;
                }


                if (siraliyas.Count > 0)
                {
                    // An age code row with the same id that is tied to the night's FiyatKonumId is
                    // preferred; the plain id lookup is used only when no such row exists.
                    if (gece.FiyatKonumId != null)
                    {
                        yasKod = Data.ReadRam<YasKod>(x => x.Silinmis == false && x.Id == yaskodid && x.FiyatKonumId == gece.FiyatKonumId).FirstOrDefault();

                    }

                    if (yasKod == null)
                    {
                        yasKod = Data.ReadRam<YasKod>(yaskodid);
                    }

                }



                // enyasi stays 0 unless an exception rule matches, and when one does it holds the
                // matched guest position.
                var enyasi = 0;
                List<YasKodSiraIstisna> YasKodSiraIstisnalist = null;
                if (yasKod != null)
                {
                    YasKodSiraIstisnalist = Data.ReadRam<YasKodSiraIstisna>(x => (x.Silinmis == false && x.YasKodId == yasKod.Id));
                    if (YasKodSiraIstisnalist.Count > 0)
                    {
                        // yasdon holds the last position whose guest fell outside a rule's age
                        // range. Later rules with that same IstisnaNo are skipped until another
                        // position fails.
                        int? yasdon = null;
                        foreach (var yasKodSiraIstisna in
                            YasKodSiraIstisnalist
                                .Where(x => x.IstisnaMi == false)
                                .OrderBy(x => x.KisiNo).ThenBy(x => x.IstisnaNo))
                        {
                            if (yasKodSiraIstisna.IstisnaNo == yasdon)
                            {
                                continue;
                            }
                            // A rule that names a position beyond the number of guests matches
                            // nothing and is passed over.
                            if (siraliyas.FirstOrDefault(x => x.sira == yasKodSiraIstisna.IstisnaNo) != null)
                            {
                                var yasbul = siraliyas.FirstOrDefault(x => x.sira == yasKodSiraIstisna.IstisnaNo).yas;
                                // Both bounds are inclusive: with AltYasSiniri 2 and UstYasSiniri
                                // 12, a guest aged 12.0 matches but 12.01 does not.
                                if (yasbul >= (double)yasKodSiraIstisna.AltYasSiniri && yasbul <= (double)yasKodSiraIstisna.UstYasSiniri)
                                {
                                    // A match is taken only when the guest at that position is the
                                    // last position the rules define, that is, the highest KisiNo.
                                    if (yasKodSiraIstisna.IstisnaNo ==
                                        YasKodSiraIstisnalist.Where(x => x.IstisnaMi == false).OrderByDescending(x => x.KisiNo).Take(1)
                                            .FirstOrDefault().KisiNo)
                                    {
                                        enyasi = yasKodSiraIstisna.IstisnaNo;
                                        break;
                                    }
                                }
                                else
                                {
                                    yasdon = yasKodSiraIstisna.IstisnaNo;
                                }
                            }
                        }
                    }
                }


                if (enyasi > 0)
                {
                    // The split is read from the IstisnaMi row with the matched IstisnaNo. If no
                    // such row exists, nothing is counted and the zeroed counters come back as [0,
                    // 0, 0, 0].
                    var yasKodSiraIstisna = YasKodSiraIstisnalist.FirstOrDefault(x => x.IstisnaNo == enyasi && x.IstisnaMi == true);

                    if (yasKodSiraIstisna != null)
                    {
                        int[] pcbYas = new[]
                        {
                            Convert.ToInt32(yasKodSiraIstisna.Pax), Convert.ToInt32(yasKodSiraIstisna.Child), Convert.ToInt32(yasKodSiraIstisna.Free), Convert.ToInt32(yasKodSiraIstisna.Bebek),
                        };
                        return pcbYas;
                    }
                }
                else
                {
                    // Guests are classified oldest first, so the first guest is always an adult
                    // and each later guest is judged against the counts reached so far.
                    foreach (var yas in siraliyas)
                    {
                        YasEsitlik(yas.yas, Yetiskinkisi, Cocukkisi, FreeKisi, Bebekkisi, yasKod);
                    }
                }
            }

            return new[]
            {
                Yetiskinkisi, Cocukkisi, FreeKisi, Bebekkisi,
            };
        }

        /// <summary>
        /// The int arguments are snapshots of the counters at call time, and it is the members, not
        /// these parameters, that get incremented. With no age code, or before any adult is
        /// counted, the guest is an adult.
        /// </summary>
        public void YasEsitlik(double yas, int yetiskin, int cocukkisi, int freekisi, int bebekkisi, YasKod yasKod)
        {

            if (yasKod == null)
            {
                Yetiskinkisi++;
                return;
            }

            if (yetiskin == 0)
            {
                Yetiskinkisi++;
                return;
            }

            // The number of adults already counted picks the rule type: 1 uses Pax rows, 2 uses
            // BabyCot rows, and 3 to 8 use Child rows. Above 8, the guest is not counted. Example:
            // with ages 35, 30 and 8, the 35 is an adult outright, the 30 is judged on Pax rows
            // and the 8 on BabyCot rows.
            switch (yetiskin)
            {
                case 1:
                    KisileriBUl(yas, yetiskin, cocukkisi, freekisi, bebekkisi, yasKod, YasKisiTipi.Pax);
                    break;
                case 2:
                    KisileriBUl(yas, yetiskin, cocukkisi, freekisi, bebekkisi, yasKod, YasKisiTipi.BabyCot);
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    KisileriBUl(yas, yetiskin, cocukkisi, freekisi, bebekkisi, yasKod, YasKisiTipi.Child);
                    break;
            }
        }



        /// <summary>
        /// Depends on the members gece and yaskodid, so it returns a meaningful code only after
        /// they are set. It uses the same FiyatKonumId-first lookup as YasHesapla.
        /// </summary>
        private YasKod YasKodBul()
        {
            YasKod yasKod = null;

            if (gece.FiyatKonumId != null)
            {
                yasKod = Data.ReadRam<YasKod>(x => x.Silinmis == false && x.Id == yaskodid && x.FiyatKonumId == gece.FiyatKonumId).FirstOrDefault();

            }

            if (yasKod == null)
            {
                yasKod = Data.ReadRam<YasKod>(yaskodid);
            }

            return yasKod;
        }

        /// <summary>
        /// Takes the first non-deleted rule row for the age code, person type and limit kind; a
        /// null result means no such rule, and callers then count nothing for that step.
        /// </summary>
        public YasKodSira Yaskodbul(YasKod yasKod, YasKisiTipi yasKisiTipi, YasKisiSiniri yasKisiSiniri)
        {
            var yaskodsirasonuc = Data.ReadRam<YasKodSira>(x =>
                    x.Silinmis == false && x.YasKodId == yasKod.Id &&
                    x.YasKisiTipi == yasKisiTipi &&
                    x.YasKisiSiniri == yasKisiSiniri)
                .FirstOrDefault();
            if (yaskodsirasonuc != null)
            {
                return yaskodsirasonuc;
            }

            return null;
        }

        /// <summary>
        /// A guest at or above this type's Pax limit is an adult; if the type has no Pax row, the
        /// guest is not counted at all.
        /// </summary>
        private void KisileriBUl(double yas, int yetiskin, int cocukkisi, int freekisi, int bebekkisi, YasKod yasKod,
            YasKisiTipi yasKisiTipi)
        {
            YasKodSira yetisiinyasi = null;

            YasKodSira yetiskinYasi = Yaskodbul(yasKod, yasKisiTipi, YasKisiSiniri.Pax);
            if (yetiskinYasi != null)
            {
                if (yas >= yetiskinYasi.YasSiniri)
                {
                    Yetiskinkisi++;
                }
                else
                {
                    // Below the adult limit, the number of non-adults counted so far picks the
                    // next limit row: 0 uses Child, 1 uses Free, and 2 to 5 use Bebek. From 6 on,
                    // the guest is not counted. For example, after one child has been counted, the
                    // sum is 1 and the Free row decides.
                    switch (cocukkisi + freekisi + bebekkisi)
                    {
                        case 0:
                            yetisiinyasi = Yaskodbul(yasKod, yasKisiTipi, YasKisiSiniri.Child);
                            CocuklariBul(yetisiinyasi, yas, yasKod, yasKisiTipi);
                            break;
                        case 1:
                            yetisiinyasi = Yaskodbul(yasKod, yasKisiTipi, YasKisiSiniri.Free);
                            CocuklariBul(yetisiinyasi, yas, yasKod, yasKisiTipi);
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            yetisiinyasi = Yaskodbul(yasKod, yasKisiTipi, YasKisiSiniri.Bebek);
                            CocuklariBul(yetisiinyasi, yas, yasKod, yasKisiTipi);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// With a null row nothing is counted. At or above the row's limit the guest is a child;
        /// below it, the BebekSiniri row separates free guests from babies.
        /// </summary>
        private void CocuklariBul(YasKodSira yasKodSira, double yas, YasKod yasKod, YasKisiTipi yasKisiTipi)
        {
            if (yasKodSira != null)
            {
                if (yas >= yasKodSira.YasSiniri)
                {
                    Cocukkisi++;
                }
                else
                {
                    var simdikiyasKodSira = Yaskodbul(yasKod, yasKisiTipi, YasKisiSiniri.BebekSiniri);
                    // If no BebekSiniri row exists, comparing with null is false, so the guest
                    // counts as a baby. Example: limit 6 and BebekSiniri 2 give 8 as a child, 4 as
                    // free and 1.5 as a baby.
                    if (yas >= simdikiyasKodSira?.YasSiniri)
                    {
                        FreeKisi++;
                    }
                    else
                    {
                        Bebekkisi++;
                    }
                }
            }
        }
        #region [REZSAKLAMA BİTİR/YAYINLA]

        /// <summary>
        /// Builds one RezFiyatJson from the reservation, with its dates as yyyy-MM-dd, plus one
        /// entry per non-deleted night before the check-out date in day order.
        /// </summary>
        private string JsonFiyatHesapla(Rez rezim)
        {
            List<EntegrasyonlarClass.Velrevex2Other.RezFiyatJson> restricjsons = new List<EntegrasyonlarClass.Velrevex2Other.RezFiyatJson>();
            EntegrasyonlarClass.Velrevex2Other.RezFiyatJson model1 = new EntegrasyonlarClass.Velrevex2Other.RezFiyatJson();
            model1.CinTarih = rezim.CinTarih.ToString("yyyy-MM-dd");
            model1.CoutTarih = rezim.CoutTarih.ToString("yyyy-MM-dd");
            model1.SatisTarih = rezim.SatisTarih.ToString("yyyy-MM-dd");
            // Convert.ToInt32 turns a null id into 0, so missing ids here and on each night reach
            // the JSON as 0.
            model1.UlkeId = Convert.ToInt32(rezim.RezDetayEk.UlkeId);
            foreach (Geceleme gece in rezim.Gecelemeler.Where(x => x.Silinmis == false && x.Gun != rezim.CoutTarih).OrderBy(x => x.Gun))
            {
                if (gece.Silinmis)
                {
                    continue;
                }

                if (gece.Gun == rezim.CoutTarih)
                {
                    continue;
                }
                EntegrasyonlarClass.Velrevex2Other.Geceler restricGeceler = new EntegrasyonlarClass.Velrevex2Other.Geceler();
                restricGeceler.Tarih = gece.Gun.ToString("yyyy-MM-dd");
                restricGeceler.AcentaId = Convert.ToInt32(gece.AcentaId);
                restricGeceler.PansiyonId = Convert.ToInt32(gece.PansiyonId);
                restricGeceler.Child = gece.Chi;
                restricGeceler.FiyatKonumId = Convert.ToInt32(gece.FiyatKonumId);
                restricGeceler.Pax = gece.Pax;
                restricGeceler.PazarId = Convert.ToInt32(gece.GecelemeDetayEk.PazarId);

                // Nights whose Gun equals NullDay carry their package terms and guest ages; every
                // other night carries only its hesayr rows that have no rate.
                if (gece.Gun == GenelStaticler.NullDay)
                {
                    foreach (var geceFiyatpaket in gece.GecelemeFiyatpaketler)
                    {
                        if (geceFiyatpaket.Silinmis)
                        {
                            continue;
                        }

                        EntegrasyonlarClass.Velrevex2Other.GecePaket gecepakt = new EntegrasyonlarClass.Velrevex2Other.GecePaket();
                        gecepakt.Ilave = Convert.ToBoolean(geceFiyatpaket.Paket.Ilave);
                        gecepakt.Oran = Convert.ToDouble(geceFiyatpaket.Paket.Oran);
                        gecepakt.PaketId = geceFiyatpaket.Paket.Id;
                        gecepakt.PaketIndirimTipiId = geceFiyatpaket.Paket.PaketindirimTipiId;
                        restricGeceler.GecePaket.Add(gecepakt);
                    }

                    if (gece.GecelemeMusteriler.Count > 0)
                    {
                       

                        // Only non-deleted guests with ColumnOrder below 100 count. The loaded
                        // Musteri is used when its id matches, otherwise the customer is read from
                        // memory. Deleted customers are skipped, and a missing yas becomes 0.
                        foreach (GecelemeMusteri geceleme in gece.GecelemeMusteriler.Where(x => x.Silinmis == false && x.ColumnOrder < 100))
                        {
                            Ortak.Musteri musteri;
                            if (geceleme.MusteriId == geceleme.Musteri?.Id)
                                musteri = geceleme.Musteri;
                            else
                                musteri = Data.ReadRam<Ortak.Musteri>(geceleme.MusteriId);

                            if (musteri != null)
                            {
                                if (musteri.Silinmis == false)
                                {
                                    restricGeceler.Yaslar.Add(new EntegrasyonlarClass.Velrevex2Other.Yaslar
                                    {
                                        Yas = Convert.ToInt32(musteri.yas)
                                    });
                                }
                            }
                        }
                    }
                }
                else
                {

                    foreach (var hesayr in gece.Hesayrler.Where(x => x.RateId == null))
                    {
                        List<Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.PaketListesi> Hesayrs = restricGeceler.PaketListesi;
                        // Onay is written as true unless the hesayr's Onay equals false.
                        EntegrasyonlarClass.Velrevex2Other.PaketListesi pal = new EntegrasyonlarClass.Velrevex2Other.PaketListesi
                        {
                            PaketId = Convert.ToInt32(hesayr.PaketId),
                            Onay = hesayr.Onay == false ? false : true
                        };
                        Hesayrs.Add(pal);

                    }
                }

                model1.Geceler.Add(restricGeceler);
            }

            restricjsons.Add(model1);
            // The single model is wrapped in a list, so the output is always a one-element JSON
            // array with no indentation.
            string RezimRestriJson = JsonConvert.SerializeObject(restricjsons, Newtonsoft.Json.Formatting.None);
            return RezimRestriJson;
        }
        #endregion

    }
}
