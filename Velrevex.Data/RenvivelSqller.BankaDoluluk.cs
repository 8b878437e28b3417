/*
 * Builds bindable lists for the UI: bank definitions sorted by name, and occupancy summaries from
 * night records. Each occupancy method reads the reservation behind every night from the in-memory
 * store and drops nights whose reservation is missing, deleted or checks out that day. It then
 * groups the remaining nights, sums their room counts and sets them against a count of non-Hayali
 * rooms. Every result object is built with the same cont passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Interface;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Npgsql;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Wraps each bank in a BankaViewPredicate sharing cont and orders them by Adi; an empty
        /// input gives an empty list.
        /// </summary>
        public static BindingList<BankaViewPredicate> Tanimlar(List<Banka> listeBanka, IControlRenvivel cont)
        {
            return new BindingList<BankaViewPredicate>(listeBanka
                .Select(_Banka => new BankaViewPredicate(cont) { Banka = _Banka })
                .OrderBy(x => x.Banka.Adi).ToList());
        }

        /// <summary>
        /// Groups nights by Gun, so there is one row per date. The available-room total is all
        /// non-Hayali rooms in every location, and it is counted again for each date group.
        /// </summary>
        public static BindingList<DolulukPredicate> Doluluk(List<Geceleme> listerez, IControlRenvivel cont)
        {
            return new BindingList<DolulukPredicate>(

    listerez.Select(r => new
    {
        r = r,
        rez = Velrevex.Interface.Data.ReadRam<Rez>(r.RezId)
    })
    .Where(a => a.rez != null && a.rez.Silinmis == false && a.rez.CoutTarih != a.r.Gun)
    .GroupBy(
        grup => grup.r.Gun      //KEY
        , a => a.r)                                    //Rows
        .Select(TarihGrup => new { TarihGrup = TarihGrup, OtelDolOda = TarihGrup.Sum(tar => tar.OdaSayisi) })
        .Select(a => new { a, haziroda = Velrevex.Interface.Data.ReadRam<Oda>(oda => oda.Hayali == false).Count() })
        .Select(a => new DolulukPredicate(cont)
        {
            Doluluk = new Doluluk()
            {
                Tarih = a.a.TarihGrup.Key,
                OtelDoluOda = a.a.OtelDolOda,
                OtelHazirOda = a.haziroda,
                OtelDoluluk = Math.Round((decimal)(a.a.OtelDolOda * 100) / (decimal)a.haziroda, 2, MidpointRounding.AwayFromZero)
            }
        })
        .ToList());
        }

        /// <summary>
        /// Groups by OdaKonumId, so there is one row per room location, with no percentage. Id
        /// takes Key.Value, so every counted night needs a non-null location id. Tarih is set to
        /// the location's Adi.
        /// </summary>
        public static BindingList<DolulukPredicateTekGun> DolulukTekGun(List<Geceleme> listegeceleme, IControlRenvivel cont)
        {
            return new BindingList<DolulukPredicateTekGun>(
    listegeceleme.Select(gece => new
    {
        gece = gece,
        rez = Velrevex.Interface.Data.ReadRam<Rez>(gece.RezId)
    })
    .Where(a => a.rez != null && a.rez.Silinmis == false && a.rez.CoutTarih != a.gece.Gun)
    .GroupBy(
        gece => gece.gece.OdaKonumId,
        a => a.gece)
    .Select(KonumGrup => new { KonumGrup = KonumGrup, OtelDolOda = KonumGrup.Sum(tar => tar.OdaSayisi) })
    .Select(a => new { a, haziroda = Velrevex.Interface.Data.ReadRam<Oda>(oda => oda.Hayali == false && oda.OdaKonumId == a.KonumGrup.Key).Count() })
    .Select(a => new DolulukPredicateTekGun(cont)
    {
        Doluluk = new DolulukTekGun()
        {
            Id = a.a.KonumGrup.Key.Value,
            Tarih = Velrevex.Interface.Data.ReadRam<OdaKonum>(a.a.KonumGrup.Key).Adi,
            OtelDoluOda = a.a.OtelDolOda,
            OtelHazirOda = a.haziroda
        }
    })
    .ToList());
        }

        public static BindingList<DolulukPredicate> DolulukGun(List<Geceleme> listerez, IControlRenvivel cont)
        {

            // Returns early on empty input, because FirstOrDefault below would yield null and
            // reading OdaKonumId from it would throw.
            if (listerez.Count == 0)
                return new BindingList<DolulukPredicate>();


            // The location comes from the first record, even if that record is filtered out later.
            // It is used as the room-count filter for every date.
            var konumid = listerez.FirstOrDefault().OdaKonumId;
            return new BindingList<DolulukPredicate>(

            listerez.Select(r => new
            {
                r = r,
                rez = Velrevex.Interface.Data.ReadRam<Rez>(r.RezId)
            })
            .Where(a => a.rez != null && a.rez.Silinmis == false && a.rez.CoutTarih != a.r.Gun)
            .GroupBy(
                grup => grup.r.Gun      //KEY
                , a => a.r)                                    //Rows
                .Select(TarihGrup => new { TarihGrup = TarihGrup, OtelDolOda = TarihGrup.Sum(tar => tar.OdaSayisi) })
                .Select(a => new { a, haziroda = Velrevex.Interface.Data.ReadRam<Oda>(oda => oda.Hayali == false && oda.OdaKonumId == konumid).Count() })
                .Select(a => new DolulukPredicate(cont)
                {
                    Doluluk = new Doluluk()
                    {
                        Tarih = a.a.TarihGrup.Key,
                        OtelDoluOda = a.a.OtelDolOda,
                        OtelHazirOda = a.haziroda,
                        OtelDoluluk = Math.Round((decimal)(a.a.OtelDolOda * 100) / (decimal)a.haziroda, 2, MidpointRounding.AwayFromZero)
                    }
                })
                .ToList());
        }
        /// <summary>
        /// Uses the same date grouping and filters as Doluluk but skips the room lookup and takes
        /// the available count as a constant 50.
        /// </summary>
        public static BindingList<DolulukPredicate> DolulukGun2(List<Geceleme> listerez, IControlRenvivel cont)
        {

            if (listerez.Count == 0)
                return new BindingList<DolulukPredicate>();

            return new BindingList<DolulukPredicate>(

            listerez.Select(r => new
            {
                r = r,
                rez = Velrevex.Interface.Data.ReadRam<Rez>(r.RezId)
            })
            .Where(a => a.rez != null && a.rez.Silinmis == false && a.rez.CoutTarih != a.r.Gun)
            .GroupBy(
                grup => grup.r.Gun      //KEY
                , a => a.r)                                    //Rows
                .Select(TarihGrup => new { TarihGrup = TarihGrup, OtelDolOda = TarihGrup.Sum(tar => tar.OdaSayisi) })
                .Select(a => new { a })
                .Select(a => new DolulukPredicate(cont)
                {
                    Doluluk = new Doluluk()
                    {
                        Tarih = a.a.TarihGrup.Key,
                        OtelDoluOda = a.a.OtelDolOda,
                        OtelHazirOda = 50,
                        OtelDoluluk = Math.Round((decimal)(a.a.OtelDolOda * 100) / (decimal)50, 2, MidpointRounding.AwayFromZero)
                    }
                })
                .ToList());
        }
    }
}
