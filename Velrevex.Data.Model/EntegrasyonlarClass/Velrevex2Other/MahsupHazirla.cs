/*
 * Builds the balance vouchers for one day from that day's movements. Each movement is joined to
 * its department, Kdv rate and account codes, and the amounts are grouped. Each grouped total is
 * then split back into a Matrah base, a Kdv part and, when a parameter enables it, a KV part taken
 * from a KonaklamaVergisi rate. Per-account totals and the split lines are collected as
 * ListeMahsup entries in the static listemahsups field, each tagged with Adet 1 or 2 by side. The
 * entries are then bundled into one Mahsup per Adet value, and MahsupTutarDuzelt runs on that list
 * before it is returned. Each run resets the static getRefCashModel and listemahsups fields and
 * may change onbRefNereden, so all callers share that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using Data = Velrevex.Interface.Data;

    public static partial class MahsupHazirla
    {

        #region Balans Mahsubu

        /// <summary>
        /// Britenex uygulamasına ait Balans Mahsupların hazırlanmasını sağlayan bölümdür.
        /// </summary>
        /// <param name="Tarih">Balans mahsupların hazırlanmasını istediğiniz günü belirtmeniz gereklidir.</param>
        /// <param name="MahParam">Değişken olarak MahsupParam türündedir. Britenex'daki bazı konseptler sonucu oluşacak mahsupların parametreler üzerinden hazırlanmasını sağlar.
        /// hksm.getirParamVarsaBool(28)=true ise Konsept parametresi gibi durumlarda..</param>
        public static List<Mahsup> BalansHazirla(DateTime Tarih, MahsupParam MahParam = null)
        {
            // REFERANS_NEREDEN selects where references come from. Only "Oda" and "Konum" change
            // onbRefNereden; any other value, or a missing parameter, leaves the field as it
            // already was.
            OnbParam refNereden = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.REFERANS_NEREDEN).FirstOrDefault();
            if (refNereden != null)
            {
                switch (refNereden.Deger)
                {
                    case "Oda": onbRefNereden = ReferansNereden.Oda; break;
                    case "Konum": onbRefNereden = ReferansNereden.Konum; break;
                }
            }

            // balansKv switches the KV part on. When it is true, rows without a KV account link
            // are dropped and the KonakVergiOran is added into the divisor. It stays false when
            // the parameter row is missing. Convert.ToBoolean treats a null Deger as false and
            // throws FormatException for text other than True or False.
            bool balansKv = false;
            OnbParam balansKvParam = Data.ReadRam<OnbParam>(s => (int)s.Parametre == 109).FirstOrDefault();
            if (balansKvParam != null) balansKv = Convert.ToBoolean(balansKvParam.Deger);

            // The voucher source id comes from the first non-deleted MahsupKaynak. If none exists,
            // reading Id on the null result throws NullReferenceException before any other work is
            // done.
            int folkonkay = Data.ReadWrite <MahsupKaynak>(s => s.Silinmis == false ).DataList.FirstOrDefault().Id;
            // Movements are matched on the exact Tarih value passed in, time part included, and
            // HayaliPosting movements are excluded.
            var hrkm = Data.ReadRam<Hrk>(x => x.Silinmis == false && x.IslemTipi != IslemTipi.HayaliPosting
                                              && x.Tarih == Tarih);
            // Clears the shared getRefCashModel field at the start of every run.
            getRefCashModel = null;
            // ToList fixes the movement set once; the joins below run against this list through
            // LINQ to Objects.
            var hrklistele = hrkm.Where(s => s.Tarih.Date == Tarih.Date).ToList();
            // Departments, Kdv rates, department links, Tahakkuk Heskod rows, accounts and
            // KonaklamaVergisi rows are limited to the current company (OnburoParams.Sid).
            // RezDetayEk, Folio and the MahsupTipi 10 Heskod rows below are not.
            var depkods = Data.ReadRam<Depkod>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid);
            var kdvs = Data.ReadRam<Kdv>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid);
            var depkodheskods = Data.ReadRam<DepkodHeskod>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid);
            var heskods1 = Data.ReadRam<Heskod>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid
                                                     && x.MahsupTipi == OnburoMahsupTipi.Tahakkuk);
            var hesaplar = Data.ReadRam<Hesap>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid);
            var getKonaklamaVergisi = Data.ReadRam<Onburo.KonaklamaVergisi>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid);
            var rezekler = Data.ReadRam<Onburo.RezDetayEk>(x => x.Silinmis == false);
            var folios = Data.ReadRam<Folio>(x => x.Silinmis == false);
            var heskodstip10 = Data.ReadRam<Heskod>(x => x.Silinmis == false
                                                        && (int)x.MahsupTipi == 10);

            // Maps each department to the code of the Matrah account of its MahsupTipi 10 Heskod,
            // or to null when that account is missing. A department with several such links
            // produces several rows, and each one multiplies that department's movements in the
            // main query.
            var kvHeskodlar = from depheskod in depkodheskods
                              join heskodum in heskodstip10 on depheskod.HeskodId equals heskodum.Id
                              join hestoplamkodum in hesaplar on heskodum.MatrahHesapId equals hestoplamkodum.Id into hestoplam
                              from hestoplamkodum in hestoplam.DefaultIfEmpty()
                              select new
                              {
                                  depheskod.DepkodId,
                                  KvHesapKodu = hestoplamkodum != null ? hestoplamkodum.Kodu : null
                              };

            // Inner joins on department, Kdv, department link, Tahakkuk Heskod, Matrah account and
            // Toplam account drop any movement missing one of these. A department with several
            // Tahakkuk links yields one row per link. The Kdv account, folio, RezDetayEk and KV
            // link are optional. The query is deferred, so each of the three passes below re-runs
            // all the joins.
            var tumListModel = (from mahm in hrklistele
                                join depim in depkods on mahm.DepkodId equals depim.Id
                                join kdvm in kdvs on depim.KdvId equals kdvm.Id
                                join depkodheskod in depkodheskods on mahm.DepkodId equals depkodheskod.DepkodId
                                join heskod in heskods1 on depkodheskod.HeskodId equals heskod.Id
                                join hesapmatrah in hesaplar on heskod.MatrahHesapId equals hesapmatrah.Id
                                join hesapkdv in hesaplar on heskod.KdvHesapId equals hesapkdv.Id into heskdvm
                                from hesapkdv in heskdvm.DefaultIfEmpty()
                                join folio in folios on mahm.FolioId equals folio.Id into tekfol
                                from folio in tekfol.DefaultIfEmpty()
                                join rezdetek in rezekler on (folio != null ? folio.RezId : null) equals rezdetek.Id into rezek
                                from rezdetek in rezek.DefaultIfEmpty()
                                join hesaptoplam in hesaplar on heskod.ToplamHesapId equals hesaptoplam.Id
                                join kvHeskod in kvHeskodlar on mahm.DepkodId equals kvHeskod.DepkodId into tekKvHeskod
                                from kvHeskod in tekKvHeskod.DefaultIfEmpty()
                                where !balansKv || kvHeskod != null
                                from hsh in getKonaklamaVergisi.Where(k => k.DepkodId == mahm.DepkodId && mahm.Tarih >= k.IlkTarih && mahm.Tarih <= k.SonTarih).Take(1).DefaultIfEmpty()
                                select new
                                {
                                    // MatrahTutar removes the Kdv rate, plus the first matching
                                    // KonakVergiOran when KV applies: balansKv is on, a KV link
                                    // exists and a KonaklamaVergisi period covers the movement
                                    // date. For example, Tutar 120 with Oran 18 and KV 2 gives 120
                                    // / (1 + 20/100) = 100; without KV it is 120 / 1.18.
                                    Folioid = mahm.FolioId,
                                    DepartmanId = depim.Id,
                                    mahm.BorcAlacak,
                                    KdvOran = kdvm.Oran,
                                    MatrahHesapKodu = hesapmatrah.Kodu,
                                    KdvHesapKodu = hesapkdv != null ? hesapkdv.Kodu : null,
                                    ToplamHesapKodu = hesaptoplam.Kodu,
                                    KvHesapKodu = kvHeskod != null ? kvHeskod.KvHesapKodu : null,
                                    ToplamTutar = Convert.ToDouble(mahm.Tutar),
                                    MatrahTutar = Convert.ToDecimal(mahm.Tutar) /
                                                  (1 + (Convert.ToDecimal(kdvm.Oran) + (balansKv && kvHeskod != null && hsh != null ? Convert.ToDecimal(hsh.KonakVergiOran) : 0)) / 100),
                                    KonakVergiOran = balansKv && kvHeskod != null && hsh != null ? Convert.ToDecimal(hsh.KonakVergiOran) : 0
                                }
                                into x
                                group x by new { x.Folioid, x.DepartmanId, x.BorcAlacak, x.KdvOran, x.MatrahHesapKodu, x.KdvHesapKodu, x.ToplamHesapKodu, x.KvHesapKodu, x.KonakVergiOran }
                                into g
                                select new
                                {
                                    // Rows are grouped by folio, department, side, rates and
                                    // account codes, so each group carries one set of accounts.
                                    // Kdv and KV amounts are computed from the summed base: 100
                                    // gives 18 and 2 at the rates above, and 100 + 18 + 2 gives
                                    // back the 120 ToplamTutar. Aciklama is the department's first
                                    // KonaklamaVergisi text, ignoring date ranges, or null.
                                    g.Key.Folioid,
                                    g.Key.DepartmanId,
                                    g.Key.BorcAlacak,
                                    g.Key.KdvOran,
                                    g.Key.MatrahHesapKodu,
                                    g.Key.KdvHesapKodu,
                                    g.Key.ToplamHesapKodu,
                                    g.Key.KvHesapKodu,
                                    Aciklama = getKonaklamaVergisi.Where(k => k.DepkodId == g.Key.DepartmanId).Select(k => k.Aciklama).FirstOrDefault(),
                                    ToplamTutar = g.Sum(s => s.ToplamTutar),
                                    MatrahTutar = g.Sum(s => s.MatrahTutar),
                                    KdvTutar = g.Sum(s => s.MatrahTutar) * Convert.ToDecimal(g.Key.KdvOran) / 100,
                                    KvTutar = g.Sum(s => s.MatrahTutar) * g.Key.KonakVergiOran / 100
                                }).OrderBy(x => x.Folioid);

            // Sums the Borc-side ToplamTutar per Toplam account code; these totals become the Adet
            // 1 entries.
            var havuzborc = tumListModel.Where(x => x.BorcAlacak == BorcAlacak.Borc)
                .GroupBy(y => new { y.ToplamHesapKodu })
                .Select(borclar => new havuzborc
                {
                    
                    BorcToplam = borclar.Sum(c => c.ToplamTutar),
                    HesapKodu = borclar.Key.ToplamHesapKodu
                });

            // Same sum for the Alacak side; these totals become the Adet 2 entries.
            var havuzalac = tumListModel.Where(x => x.BorcAlacak == BorcAlacak.Alacak)
                .GroupBy(y => new {y.ToplamHesapKodu })
                .Select(alaclar => new havuzalac
                {
                    
                    AlacToplam = alaclar.Sum(c => c.ToplamTutar),
                    HesapKodu = alaclar.Key.ToplamHesapKodu
                });

            // Replaces the shared listemahsups list. Every entry built below is added to it, and
            // it is the only input to voucher assembly.
            listemahsups = new List<ListeMahsup>();
            if (havuzborc != null)
                foreach (var item in havuzborc)
                {
                    var resepsiyonborcbakiye = item;
                    // One debit entry per Toplam account, holding that account's Borc total.
                    var mah = new ListeMahsup();
                    mah.Aciklama = "Gunluk Tahsilatlar Geregi..";
                    mah.AlacakTutar = 0;
                    mah.BorcTutar = resepsiyonborcbakiye != null ? Convert.ToDouble(resepsiyonborcbakiye.BorcToplam) : 0;
                    // The account is looked up three times by Kodu and Silinmis alone, with no
                    // company filter. The first match supplies the code, name and id.
                    mah.HesapKodu = Data.ReadRam<Hesap>(x => resepsiyonborcbakiye != null &&
                                                            (x.Silinmis == false &&
                                                             x.Kodu == resepsiyonborcbakiye.HesapKodu)).FirstOrDefault().Kodu;
                    mah.HesapAdi = Data.ReadRam<Hesap>(x => resepsiyonborcbakiye != null && (x.Silinmis == false &&
                                                                                             x.Kodu == resepsiyonborcbakiye.HesapKodu))
                        .FirstOrDefault().Adi;
                    mah.HesapId = Data.ReadRam<Hesap>(x => resepsiyonborcbakiye != null &&
                                                           (x.Silinmis == false && x.Kodu ==
                                                            resepsiyonborcbakiye.HesapKodu)).FirstOrDefault().Id;
                    mah.BorcAlacak = BorcAlacak.Borc;
                    // Adet 1 puts this entry in the first voucher group; the Alacak totals below
                    // use 2.
                    mah.Adet = 1;
                    var mahsup = mah;
                    // BalansTersHesapBA is called with true for total-account entries and with
                    // false for the split lines further down. The value it returns is what gets
                    // stored.
                    listemahsups.Add(BalansTersHesapBA(mahsup, true));
                }

            if (havuzalac != null)
                foreach (var item in havuzalac)
                {
                    var resepsiyonalacbakiye = item;
                    // Mirrors the Borc loop: one credit entry per Toplam account holding its
                    // Alacak total, tagged Adet 2.
                    var mah = new ListeMahsup();
                    mah.Aciklama = "Gunluk Tahsilatlar Geregi";
                    mah.AlacakTutar = resepsiyonalacbakiye != null ? Convert.ToDouble(resepsiyonalacbakiye.AlacToplam) : 0;
                    mah.BorcTutar = 0;
                    mah.HesapKodu = Data.ReadRam<Hesap>(x => resepsiyonalacbakiye != null &&
                                                             (x.Silinmis == false && x.Kodu ==
                                                              resepsiyonalacbakiye.HesapKodu)).FirstOrDefault().Kodu;
                    mah.HesapAdi = Data.ReadRam<Hesap>(x => resepsiyonalacbakiye != null &&
                                                            (x.Silinmis == false && x.Kodu ==
                                                             resepsiyonalacbakiye.HesapKodu)).FirstOrDefault().Adi;
                    mah.HesapId = Data.ReadRam<Hesap>(x => resepsiyonalacbakiye != null &&
                                                           (x.Silinmis == false && x.Kodu ==
                                                            resepsiyonalacbakiye.HesapKodu)).FirstOrDefault().Id;
                    mah.BorcAlacak = BorcAlacak.Alacak;
                    mah.Adet = 2;
                    var mahsup = mah;
                    listemahsups.Add(BalansTersHesapBA(mahsup, true));
                }

            // Each grouped row is split into lines posted on the side opposite its own, offsetting
            // the total-account entry. For example, a Borc row of 120 gives Alacak lines of 100
            // Matrah, 18 Kdv and 2 KV.
            foreach (var item in tumListModel)
            {
                var item1 = item;

                // The amount goes into the field of the flipped side: AlacakTutar for Borc rows,
                // BorcTutar for Alacak rows. Adet keeps the row's original group, 1 for Borc and 2
                // otherwise.
                if (item1.MatrahHesapKodu != null)
                {
                    var eskimah = new ListeMahsup();
                    eskimah.DepKodId = item1.DepartmanId;
                    eskimah.Aciklama = item1.Aciklama;
                    eskimah.BorcAlacak = item1.BorcAlacak == BorcAlacak.Alacak ? BorcAlacak.Borc : BorcAlacak.Alacak;
                    eskimah.HesapKodu = Data.ReadRam<Hesap>(x => x.Silinmis == false
                                                                 && x.Kodu == item1.MatrahHesapKodu).FirstOrDefault()
                        .Kodu;

                    eskimah.HesapAdi = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                                x.Kodu == item1.MatrahHesapKodu).FirstOrDefault()
                        .Adi;
                    eskimah.HesapId = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                               x.Kodu == item1.MatrahHesapKodu).FirstOrDefault().Id;

                    eskimah.AlacakTutar =
                        item1.BorcAlacak == BorcAlacak.Borc ? Convert.ToDouble(item1.MatrahTutar) : 0;
                    eskimah.BorcTutar =
                        item1.BorcAlacak == BorcAlacak.Alacak ? Convert.ToDouble(item1.MatrahTutar) : 0;
                    eskimah.Adet =
                        item1.BorcAlacak == BorcAlacak.Borc ? 1 : 2;

                    var mahsup = eskimah;

                    listemahsups.Add(BalansTersHesapBA(mahsup, false));
                }


                // A Kdv line is added only for rows whose side is not Alacak and whose Tahakkuk
                // Heskod has a Kdv account, so Alacak rows get no Kdv line.
                if (item1.KdvHesapKodu != null && item1.BorcAlacak != BorcAlacak.Alacak)
                {
                    var eskimah = new ListeMahsup();

                    eskimah.DepKodId = item1.DepartmanId;
                    eskimah.Aciklama = item1.Aciklama;
                    eskimah.Adet =
                        item1.BorcAlacak == BorcAlacak.Borc ? 1 : 2;
                    eskimah.BorcAlacak = item1.BorcAlacak == BorcAlacak.Alacak ? BorcAlacak.Borc : BorcAlacak.Alacak;
                    eskimah.HesapKodu = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                                 x.Kodu ==
                                                                 item1.KdvHesapKodu).FirstOrDefault().Kodu;
                    eskimah.HesapAdi = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                                x.Kodu ==
                                                                item1.KdvHesapKodu).FirstOrDefault().Adi;
                    eskimah.HesapId = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                               x.Kodu ==
                                                               item1.KdvHesapKodu).FirstOrDefault().Id;
                    eskimah.AlacakTutar =
                        item1.BorcAlacak == BorcAlacak.Borc ? Convert.ToDouble(item1.KdvTutar) : 0;
                    eskimah.BorcTutar =
                        item1.BorcAlacak == BorcAlacak.Alacak ? Convert.ToDouble(item1.KdvTutar) : 0;

                    var mahsup = eskimah;
                    listemahsups.Add(BalansTersHesapBA(mahsup, false));
                }

                // A KV line needs balansKv on, a KV account code from the MahsupTipi 10 link and a
                // side other than Alacak. When no KonaklamaVergisi period matched, KonakVergiOran
                // is 0, so the line is still added with a KvTutar of 0.
                if (item1.KvHesapKodu != null && item1.BorcAlacak != BorcAlacak.Alacak &&
                    balansKv)
                {
                    var eskimah = new ListeMahsup();

                    eskimah.DepKodId = item1.DepartmanId;
                    eskimah.Aciklama = item1.Aciklama;
                    eskimah.Adet = item1.BorcAlacak == BorcAlacak.Borc ? 1 : 2;
                    eskimah.BorcAlacak = item1.BorcAlacak == BorcAlacak.Alacak ? BorcAlacak.Borc : BorcAlacak.Alacak;
                    eskimah.HesapKodu = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                                 x.Kodu ==
                                                                 item1.KvHesapKodu).FirstOrDefault().Kodu;
                    eskimah.HesapAdi = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                                x.Kodu ==
                                                                item1.KvHesapKodu).FirstOrDefault().Adi;
                    eskimah.HesapId = Data.ReadRam<Hesap>(x => x.Silinmis == false &&
                                                               x.Kodu ==
                                                               item1.KvHesapKodu).FirstOrDefault().Id;
                    eskimah.AlacakTutar = item1.BorcAlacak == BorcAlacak.Borc ? Convert.ToDouble(item1.KvTutar) : 0;
                    eskimah.BorcTutar =
                        item1.BorcAlacak == BorcAlacak.Alacak ? Convert.ToDouble(item1.KvTutar) : 0;
                    var mahsup = eskimah;
                    listemahsups.Add(BalansTersHesapBA(mahsup, false));
                }
            }

            // Entries are grouped by Adet in ascending order, and each group becomes one Mahsup.
            // FisNo counts groups from 1, so when there are no Adet 1 entries the Adet 2 voucher
            // gets FisNo 1.
            var kendiliginden = new List<Mahsup>();
            int sira = 0;
            int fisno = 0;

            foreach (var mahadet in listemahsups.OrderBy(x => x.Adet).GroupBy(x => x.Adet))
            {
                // Sira restarts for every voucher, so each voucher numbers its lines from 1.
                sira = 0;
                fisno++;
                var rz = new Mahsup { 
                    FisNo = fisno,
                    MahsupKaynakId = folkonkay,
                    SirketId = OnburoParams.Sid,
                    Tip = MuhasebeMahsupTip.Mahsup,
                    Tarih = Tarih.Date,
                    MahsupAciklama = "Balans Mahsubu"
                };
                // Lines are read again from listemahsups by Adet, keeping insertion order. The
                // total-account entries come first, then the split lines in Folioid order.
                foreach (var xd in listemahsups.Where(x => x.Adet == Convert.ToInt32(mahadet.Key)))
                {
                    sira++;
                    // BA is a direct numeric cast from BorcAlacak, so the two enums must keep
                    // matching values. TutarTl uses BorcTutar unless it is zero, otherwise
                    // AlacakTutar.
                    rz.MahsupSiralar.Add(new MahsupSira
                    {
                        DepKodId = xd.DepKodId,
                        Sira = sira,
                        SirketId = OnburoParams.Sid,
                        BA = (MuhasebeMahsupBA)xd.BorcAlacak,
                        TutarTl = xd.BorcTutar == 0 ? xd.AlacakTutar : xd.BorcTutar,
                        HesapId = xd.HesapId,
                        Aciklama = xd.Aciklama
                    });
                }
                kendiliginden.Add(rz);
            }

            // MahsupTutarDuzelt runs on the finished list, and that same list instance is then
            // returned.
            MahsupTutarDuzelt(kendiliginden);

            return kendiliginden;
        }
        #endregion
    }
}
