/*
 * Builds the grouped mahsup list for one date. Group sales rows from OnburoHelper.GrupMahsupSatis
 * are resolved to their base, VAT and total account codes, and each is split into base, VAT and
 * accommodation-tax amounts. The rows are then summed per total account code into debit and credit
 * columns. The account rows are numbered from 1 in descending debit order. When eskodu equals
 * Depkod.AcentaHesapKodu, two balancing rows for acenteust and acentaikinci are appended, and an
 * empty grouping raises DevException instead of returning a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Each sales row is paired with every entry of konakVergiler, or with one null entry when
        /// the sequence is empty. The entry's rate decides which split formula fills the amounts.
        /// </summary>
        public static List<ListeMahsup> GrupMahsupListesi(OnburoContext ctx, DateTime dt, string eskodu,
            IEnumerable<KonaklamaVergisi> konakVergiler, string acenteust, string acentaikinci)
        {
            // AsEnumerable moves the projection into memory, so each of the three account lookups
            // runs its own FirstOrDefault against ctx.Defhesap for every row. A null account id
            // leaves the account null, and its code later becomes null through ?.Kodu.
            var mahsups = OnburoHelper.GrupMahsupSatis(dt).AsEnumerable().Select(a => new
                {
                    a.mahm,
                    a.depim,
                    a.kdvm,
                    hesapmatrah = a.heskod.MatrahHesapId != null ? ctx.Defhesap.FirstOrDefault(y => y.Id == a.heskod.MatrahHesapId) : null,
                    hesapkdv = a.kdvm.KdvHesapId != null ? ctx.Defhesap.FirstOrDefault(y => y.Id == a.kdvm.KdvHesapId) : null,
                    hesaptoplam = a.depheskod.ToplamHesapId != null ? ctx.Defhesap.FirstOrDefault(y => y.Id == a.depheskod.ToplamHesapId) : null
                });
            // Only rows with DepkodId 0 and the KonaklamaVergisi flag pass the filter, so grouping
            // on those two fields yields at most one group, and FirstOrDefault keeps one row of
            // it. The result is at most one accommodation-tax base account code.
            var tekKvHeskodlar =
                ctx.OnburoDepkodHeskods.Where(x => x.DepkodId == 0 && x.KonaklamaVergisi)
                    .AsEnumerable()
                    .GroupBy(x => new {x.DepkodId, x.KonaklamaVergisi})
                    .Select(x => x.FirstOrDefault())
                    .Select(x => new {x.DepkodId, x.MatrahHesapKodu});
            // This is a left join on DepkodId. Sales rows whose DepkodId is 0 receive that code as
            // KvHesapKodu, while every other row, including one with a null DepkodId, gets null
            // through DefaultIfEmpty.
            var mahsupgrp = mahsups.GroupJoin(tekKvHeskodlar, a => a.mahm.DepkodId, kvHeskod => (int?) kvHeskod.DepkodId, (a, tekKvHeskod) => new {a, tekKvHeskod})
                .SelectMany(a => a.tekKvHeskod.DefaultIfEmpty(), (a, kvHeskod) => new {a, kvHeskod});
            // A null or zero tax rate converts to 0 and selects the VAT-only split: Tutar 118 with
            // VAT 18 gives a base of 118/1.18 = 100.00 and VAT of 18.00. A nonzero rate fills the
            // Kvli fields instead, dividing the rounded total by (100+VAT+tax)/100. With tax 2 the
            // divisor is 1.20, the base is 98.33, VAT is 98.333*0.18 = 17.70 and tax is
            // 98.333*0.02 = 1.97. The unused set of fields is zero, and Folioid is kept only for
            // Pansiyon departments, otherwise 0.
            var mahsupgrp2 = mahsupgrp.SelectMany(
                a => konakVergiler.DefaultIfEmpty(),
                (a, konakvergi) => new
                {
                    Folioid = a.a.a.depim.DepartmanTipi == DepartmanTipi.Pansiyon ? a.a.a.mahm.FolioId : 0,
                    DepartmanId = a.a.a.depim.Id,
                    BorcAlacak = a.a.a.depim.BA,
                    KdvOran = (int?)a.a.a.kdvm.Oran,
                    MatrahHesapKodu = a.a.a.hesapmatrah?.Kodu,
                    KdvHesapKodu = a.a.a.hesapkdv?.Kodu,
                    ToplamHesapKodu = a.a.a.hesaptoplam?.Kodu,
                    KvHesapKodu = a.kvHeskod?.MatrahHesapKodu,
                    ToplamTutar = Math.Round(a.a.a.mahm.Tutar, 2, MidpointRounding.AwayFromZero),
                    MatrahTutari = Convert.ToDecimal(Convert.ToDecimal(konakvergi?.Oran)==decimal.Zero?Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar) / ((new decimal(100) + Convert.ToDecimal(a.a.a.kdvm.Oran))/new decimal(100)),2,MidpointRounding.AwayFromZero):decimal.Zero),
                    KdvTutar = Convert.ToDecimal(Convert.ToDecimal(konakvergi?.Oran) == decimal.Zero ? Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar) - Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar) / ((new decimal(100) + Convert.ToDecimal(a.a.a.kdvm.Oran)) / new decimal(100)), 2, MidpointRounding.AwayFromZero),2,MidpointRounding.AwayFromZero):decimal.Zero),
                    KvliKdvTutar = Convert.ToDecimal(Convert.ToDecimal(konakvergi?.Oran) != decimal.Zero ? Math.Round(Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar), 2, MidpointRounding.AwayFromZero) / ((new decimal(100) + Convert.ToDecimal(a.a.a.kdvm.Oran) + Convert.ToDecimal(konakvergi?.Oran)) / new decimal(100)) * (Convert.ToDecimal(a.a.a.kdvm.Oran) / 100), 2, MidpointRounding.AwayFromZero):decimal.Zero),
                    KvliKvTutar = Convert.ToDecimal(Convert.ToDecimal(konakvergi?.Oran) != decimal.Zero ? Math.Round(Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar), 2, MidpointRounding.AwayFromZero) / ((new decimal(100) + Convert.ToDecimal(a.a.a.kdvm.Oran) + Convert.ToDecimal(konakvergi?.Oran)) / new decimal(100)) * (Convert.ToDecimal(konakvergi?.Oran) / 100), 2, MidpointRounding.AwayFromZero):decimal.Zero),
                    KvliMatrahTutar = Convert.ToDecimal(Convert.ToDecimal(konakvergi?.Oran) != decimal.Zero ? Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar) / ((new decimal(100) + Convert.ToDecimal(a.a.a.kdvm.Oran) + Convert.ToDecimal(konakvergi?.Oran)) / new decimal(100)),2,MidpointRounding.AwayFromZero):decimal.Zero),
                    KvliToplamTutar = Convert.ToDecimal(Convert.ToDecimal(konakvergi?.Oran) != decimal.Zero ? Math.Round(Convert.ToDecimal(a.a.a.mahm.Tutar), 2, MidpointRounding.AwayFromZero) : decimal.Zero),
                    AciklamaTip = a.a.a.depim.DepartmanTipi,
                    KonakVergiOran = Convert.ToDecimal(konakvergi?.Oran)
                }
            );
            // Rows that share all nine key fields are merged into one. Because Folioid is 0
            // outside Pansiyon, rows of other departments merge across folios.
            var gruporhggrp =
                mahsupgrp2.GroupBy(
                    a => new
                    {
                        a.Folioid,
                        a.DepartmanId,
                        a.BorcAlacak,
                        a.KdvOran,
                        a.MatrahHesapKodu,
                        a.KdvHesapKodu,
                        a.ToplamHesapKodu,
                        a.KvHesapKodu,
                        a.KonakVergiOran
                    }).Select(
                    s =>
                    {
                        // The first row's department type chooses description code 999 for
                        // Pansiyon and 998 for any other type.
                        var aciklamaTipi = s.Select(c => c.AciklamaTip).FirstOrDefault();
                        var toplamTutar = s.Sum(c => c.ToplamTutar);
                        // Both VAT fields are added, which is safe because each row has only one
                        // of KdvTutar and KvliKdvTutar nonzero.
                        var kdvTutar = s.Sum(c => c.KdvTutar + c.KvliKdvTutar);
                        var kvTutar = s.Sum(c => c.KvliKvTutar);
                        // The base is recomputed as total minus VAT minus tax rather than summed,
                        // so rounding differences land in the base. For example, 118.00 - 17.70 -
                        // 1.97 = 98.33.
                        return new
                        {
                            Folioid = s.Key.Folioid,
                            DepartmanId = s.Key.DepartmanId,
                            BorcAlacak = s.Key.BorcAlacak,
                            KdvOran = s.Key.KdvOran,
                            MatrahHesapKodu = s.Key.MatrahHesapKodu,
                            KdvHesapKodu = s.Key.KdvHesapKodu,
                            ToplamHesapKodu = s.Key.ToplamHesapKodu,
                            KvHesapKodu = s.Key.KvHesapKodu,
                            AciklamaKodu = aciklamaTipi == DepartmanTipi.Pansiyon ? "999" : "998",
                            ToplamTutar = toplamTutar,
                            MatrahTutari = Math.Round(Convert.ToDecimal(toplamTutar) - kdvTutar - kvTutar, 2, MidpointRounding.AwayFromZero),
                            KdvTutar = kdvTutar,
                            KvTutar = kvTutar
                        };
                    })
                    .OrderBy(x => x.Folioid)
                    .ToList();
            // Debit-side groups are summed per total account code. A null code forms its own
            // group.
            var havuzBorc = gruporhggrp.Where(x => x.BorcAlacak == BorcAlacak.Borclandirma)
                .GroupBy(y => new {y.ToplamHesapKodu})
                .Select(borclar => new havuzborc
                {
                    BorcToplam = borclar.Sum(c => c.ToplamTutar),
                    HesapKodu = borclar.Key.ToplamHesapKodu
                });
            // Credit-side groups are summed per total account code in the same way as the debits
            // above.
            var havuzAlac = gruporhggrp.Where(x => x.BorcAlacak == BorcAlacak.Alacaklandirma)
                .GroupBy(y => new {y.ToplamHesapKodu})
                .Select(alaclar => new havuzalac
                {
                    AlacToplam = alaclar.Sum(c => c.ToplamTutar),
                    HesapKodu = alaclar.Key.ToplamHesapKodu
                });
            // FullOuterJoin keeps codes that appear on only one side, leaving the missing side
            // null. The code is taken from whichever side exists.
            var borcvsalac = havuzBorc.FullOuterJoin(havuzAlac, borc => borc.HesapKodu, alac => alac.HesapKodu,
                (borc, alac) => new
                {
                    BorcToplam = borc?.BorcToplam,
                    AlacToplam = alac?.AlacToplam,
                    HesapKodu = borc?.HesapKodu ?? alac.HesapKodu
                });
            // Convert.ToDecimal turns a missing debit or credit total into 0, so every row carries
            // both columns.
            var listMah = borcvsalac.Select(a => new ListeMahsup
            {
                BorcToplam = Convert.ToDecimal(a.BorcToplam),
                AlacToplam = Convert.ToDecimal(a.AlacToplam),
                HesapKodu = a.HesapKodu,
                Adet = 1
            });
            // The Select lambda captures satir and increments it once per row, so rows are
            // numbered 1, 2, 3 in descending debit order. ToList runs the query only once, which
            // keeps the numbering from being repeated.
            var satir = 1;
            var listMahsup =
                listMah.AsEnumerable()
                    .OrderByDescending(c => c.BorcToplam)
                    .Select(a => new ListeMahsup
                    {
                        BorcToplam = (decimal) a.BorcToplam.ToDoubleRound(),
                        AlacToplam = (decimal) a.AlacToplam.ToDoubleRound(),
                        HesapKodu = a.HesapKodu,
                        Adet = satir++
                    })
                    .ToList();
            // For the agency code, two rows are appended after numbering. The first credits
            // acenteust with the net of all debits minus credits, so a list with debits 500 and
            // credits 300 gets a credit of 200.
            if (eskodu == Depkod.AcentaHesapKodu)
            {
                // DefaultIfEmpty makes Max return 0 on an empty list, so the appended row is then
                // numbered 1.
                var toplam = listMahsup.Select(x => x.Adet).DefaultIfEmpty().Max();
                listMahsup.Add(
                    new ListeMahsup
                    {
                        BorcToplam = 0,
                        AlacToplam = (decimal) (listMahsup.Sum(x => x.BorcToplam - x.AlacToplam)).ToDoubleRound(),
                        HesapKodu = acenteust,
                        Adet = toplam + 1
                    }
                );
                // The second row takes the row above's credit negated (the sum now includes that row).
                listMahsup.Add(
                    new ListeMahsup
                    {
                        BorcToplam = Convert.ToDecimal(0),
                        AlacToplam = -listMahsup.Last().AlacToplam,
                        HesapKodu = acentaikinci,
                        Adet = listMahsup.Select(x => x.Adet).DefaultIfEmpty().Max() + 1
                    }
                );
            }

            // This check runs after the list and any agency rows are built. With no grouped sales
            // the method throws DevException, and none of that work is returned.
            if (gruporhggrp.Count == 0) throw new DevException(DevErrors.Konum1, DevErrorTip.OtelGw);
            switch (eskodu)
            {
                case Depkod.AcentaHesapKodu:
                    var airecleze =
                        ctx.OnburoAcenteHeskods.AsEnumerable().Join(ctx.HesKodlars, aceheskod => aceheskod.HeskodId, heskodum => heskodum.Id,
                                (aceheskod, heskodum) => new {aceheskod, heskodum})
                            .GroupJoin(ctx.Defhesap, a => a.heskodum.ToplamHesapId, hestoplamkodum => (int?) hestoplamkodum.Id,
                                (a, hestoplam) => new {a, hestoplam})
                            .SelectMany(a => a.hestoplam.DefaultIfEmpty(),
                                (a, hestoplamkodum) => new
                                {
                                    a.a.aceheskod.AcentaId,
                                    hestoplamkodu = hestoplamkodum?.Kodu
                                }).ToList();
                    break;
                case Depkod.RestaurantHesapKodu:
                    var restrct = ctx.OnburoAcenteHeskods.AsEnumerable().Join(ctx.HesKodlars, aceheskod => aceheskod.HeskodId, heskodum => heskodum.Id, (aceheskod, heskodum) => new
                        {
                            aceheskod,
                            heskodum
                        })
                        .GroupJoin(ctx.Defhesap, a => a.heskodum.ToplamHesapId, hestoplamkodum => (int?) hestoplamkodum.Id, (a, hestoplam) => new
                        {
                            a,
                            hestoplam
                        })
                        .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new
                        {
                            AcentaId = a.a.aceheskod.AcentaId,
                            hestoplamkodu = hestoplamkodum?.Kodu
                        }).ToList();
                    break;
                case Depkod.MuhasebeHesapKodu:
                    break;
                default:
                    var digerHesaplar = ctx.OnburoAcenteHeskods.AsEnumerable().Join(ctx.HesKodlars, aceheskod => aceheskod.HeskodId, heskodum => heskodum.Id,
                            (aceheskod, heskodum) => new {aceheskod, heskodum})
                        .GroupJoin(ctx.Defhesap, a => a.heskodum.ToplamHesapId, hestoplamkodum => (int?) hestoplamkodum.Id,
                            (a, hestoplam) => new {a, hestoplam})
                        .SelectMany(a => a.hestoplam.DefaultIfEmpty(),
                            (a, hestoplamkodum) => new
                            {
                                AcentaId = a.a.aceheskod.AcentaId,
                                hestoplamkodu = hestoplamkodum?.Kodu
                            }).ToList();
                    break;
            }

            // The list holds the numbered account totals, followed by the two agency rows when
            // eskodu is the agency code.
            return listMahsup;
        }
    }
}
