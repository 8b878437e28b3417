/*
 * Builds a bindable list of reservation display rows, sorted by room name, by joining in-memory
 * reservations with stay, stay-detail, guest, extra-detail and room tables fetched from the
 * database manager. Reservations with no matching stay or stay detail drop out, while missing
 * guest, extra-detail, room or guest-name entries leave nulls. Lookup values such as agency,
 * board, country and payment are resolved per row through the RAM cache by id. Each resulting view
 * object is constructed with the supplied control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;

namespace Velrevex.Data
{
    /// <summary>
    /// BELLEKTE LİSTE VE GRUPLAMA işlemlerimizi yapmamızı sağlıyor.
    /// +: Grup işlemi : Groupby
    /// +: Listeler üzerinden sqleki gibi INNER JOIN LEFT JOIN gibi db den çektiğimiz eşit alanları eşleştirerek
    /// satırları görüntü nesnelerine taşırız.
    /// </summary>
    public static partial class RenvivelSqller
    {
        #region JoinsEtGroups

        /// <summary>
        /// Returns one row per kept combination of reservation, stay and guest; an empty input list
        /// gives an empty list. Rows are ordered by room name, and rows whose Oda is null sort
        /// first under the default string comparer. A null OdaId reaches ReadRam as 0 through
        /// Convert.ToInt32.
        /// </summary>
        public static BindingList<RezViewPredicate> RezGrupla(this List<Rez> listerez, IControlRenvivel cont)
        {
            // These table lists are read once and reused inside the query; the room and customer
            // tables are read inline further down.
            var vargece = VelrevexDbManager.Instance.GetTableList<Geceleme>();
            // Stay details are matched on the stay's own Id, so a detail row shares its primary
            // key with its Geceleme row.
            var vargecedetay = VelrevexDbManager.Instance.GetTableList<GecelemeDetayEk>();
            var vargecemusteri = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>();
            // Extra reservation details are matched on Rez.Id and are left-joined, so a
            // reservation without one gets null RezDetayEk, Ulke and Vip.
            var varrezdetayek = VelrevexDbManager.Instance.GetTableList<RezDetayEk>();

            // Each join wraps the previous anonymous object, so the chains of a. grow with every
            // step; after the last SelectMany the reservation sits ten levels deep. Rows are kept
            // only for stays whose Gun equals GenelStaticler.NullDay and whose guest row is absent
            // or has ColumnOrder below 2 and is not deleted, so a stay with non-deleted guests at
            // orders 0 and 1 yields two rows. TumMisafirler comes from grouping non-deleted guests
            // joined to Musteri by stay: names A and B for one stay become "A\ B".
            return new BindingList<RezViewPredicate>(listerez
                .Join(vargece, r => (int?)r.Id, gecelist => gecelist.RezId, (r, gecelist) => new { r, gecelist })
                .Join(vargecedetay, a => a.gecelist.Id, gecedetaylist => gecedetaylist.Id, (a, gecedetaylist) => new { a, gecedetaylist })
                .GroupJoin(vargecemusteri,
                    a => a.a.gecelist.Id, gecemusteri => gecemusteri.GecelemeId, (a, tekgecemusteri) => new { a, tekgecemusteri })
                .SelectMany(a => a.tekgecemusteri.DefaultIfEmpty(), (a, gecemusteri) => new { a, gecemusteri })
                .GroupJoin(varrezdetayek,
                    a => a.a.a.a.r.Id, rezdetayekliste => rezdetayekliste.Id, (a, rezek) => new { a, rezek })
                .SelectMany(a => a.rezek.DefaultIfEmpty(), (a, rezdetayekliste) => new { a, rezdetayekliste })
                .GroupJoin(VelrevexDbManager.Instance.GetTableList<Oda>(),
                    a => a.a.a.a.a.a.gecelist.OdaId, odalar => (int?)odalar.Id, (a, tekoda) => new { a, tekoda })
                .SelectMany(a => a.tekoda.DefaultIfEmpty(), (a, odalar) => new { a, odalar })
                .GroupJoin(
                    VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>().Join(VelrevexDbManager.Instance.GetTableList<Musteri>(),
                        tekGeceMus => tekGeceMus.MusteriId, tekMus => tekMus.Id, (tekGeceMus, tekMus) => new { tekGeceMus, tekMus }).
                    Where(a => a.tekGeceMus.Silinmis == false).Select(a => new { a.tekGeceMus.GecelemeId, AdSoyad = a.tekMus.Adsoyad }).GroupBy(s => s.GecelemeId).Select(s => new { GecelemeId = s.Max(x => x.GecelemeId), AdSoyad = string.Join("\\ ", s.Select(k => k.AdSoyad)) }),
                    a => a.a.a.a.a.a.a.a.gecelist.Id, tumMusIsim => tumMusIsim.GecelemeId, (a, tektumMusIsim) => new { a, tektumMusIsim })
                .SelectMany(
                        a => a.tektumMusIsim.DefaultIfEmpty(), (a, tumMusIsim) => new { a, tumMusIsim }
                        ).
                //Filtreledim burada
                Where(a => a.a.a.a.a.a.a.a.a.a.gecelist != null && a.a.a.a.a.a.a.a.a.a.gecelist.Gun == GenelStaticler.NullDay && (a.a.a.a.a.a.a.gecemusteri == null || a.a.a.a.a.a.a.gecemusteri.ColumnOrder < 2 && a.a.a.a.a.a.a.gecemusteri.Silinmis == false)).
                Select(a => new RezViewPredicate(cont)
                {
                    Rez = a.a.a.a.a.a.a.a.a.a.r,
                    Geceleme = a.a.a.a.a.a.a.a.a.a.gecelist,
                    Acenta = Interface.Data.ReadRam<Acenta>(a.a.a.a.a.a.a.a.a.a.gecelist?.AcentaId),
                    Oda = Interface.Data.ReadRam<Oda>(Convert.ToInt32(a.a.a.a.a.a.a.a.a.a.gecelist?.OdaId)),
                    OdaKonum = Interface.Data.ReadRam<OdaKonum>(a.a.a.a.a.a.a.a.a.a.gecelist?.OdaKonumId),
                    FiyatKonum = Interface.Data.ReadRam<FiyatKonum>(a.a.a.a.a.a.a.a.a.a.gecelist?.FiyatKonumId),
                    Pansiyon = Interface.Data.ReadRam<Pansiyon>(a.a.a.a.a.a.a.a.a.a.gecelist?.PansiyonId),
                    RezDetayEk = a.a.a.a.a.rezdetayekliste,
                    Ulke = Interface.Data.ReadRam<Ulke>(a.a.a.a.a.rezdetayekliste?.UlkeId),
                    Vip = Interface.Data.ReadRam<Vip>(a.a.a.a.a.rezdetayekliste?.VipId),
                    Odeme = Interface.Data.ReadRam<Odeme>(a.a.a.a.a.a.a.a.a.gecedetaylist?.OdemeId),
                    Pazar = Interface.Data.ReadRam<Pazar>(a.a.a.a.a.a.a.a.a.gecedetaylist?.PazarId),
                    Musteri = Interface.Data.ReadRam<Musteri>(a.a.a.a.a.a.a.gecemusteri?.MusteriId),
                    OdaTemiz = Interface.Data.ReadRam<OdaTemiz>(a.a.a.odalar?.OdaTemizId),
                    TumMisafirler = a.tumMusIsim?.AdSoyad

                }).OrderBy(x=>x.Oda?.Adi).
                ToList());
        }
        #endregion
    }
}
