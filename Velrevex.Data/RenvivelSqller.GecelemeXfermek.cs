/*
 * Builds the rows shown for a set of reservations. It loads the Geceleme, GecelemeDetayEk,
 * GecelemeMusteri, RezDetayEk and Oda tables and chains joins from each Rez to its Geceleme rows
 * and their related rows. It keeps only Geceleme rows whose Gun equals GenelStaticler.NullDay and
 * projects each match into a RezViewPredicate, filling its lookups through ReadRam. The rows are
 * sorted by room name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// A Rez yields one row per matching Geceleme and kept guest row, so a Rez with no Geceleme
        /// is absent from the result; cont goes to every RezViewPredicate constructor.
        /// </summary>
        public static BindingList<RezViewPredicate> GecelemeXfermek0(List<Rez> listerez, IControlRenvivel cont)
        {
            // Geceleme rows with GecelemeDurumu 3 are dropped here, so they never reach the joins
            // below.
            var vargece = VelrevexDbManager.Instance.GetTableList<Geceleme>().Where(truegeceleme => truegeceleme.GecelemeDurumu != 3);
            var vargecedetay = VelrevexDbManager.Instance.GetTableList<GecelemeDetayEk>();
            var vargecemusteri = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>();
            var varrezdetayek = VelrevexDbManager.Instance.GetTableList<RezDetayEk>();
            var tumOdalar = VelrevexDbManager.Instance.GetTableList<Oda>();
            // Produces one entry per GecelemeId, holding the Adsoyad values of its non-deleted
            // guests joined by a backslash and a space. Max only recovers the group key. For
            // example, guests A and B of Geceleme 7 give { 7, "A\ B" }.
            var tumMusIsimler = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>().Join(
                VelrevexDbManager.Instance.GetTableList<Musteri>(), 
                tekGeceMus => tekGeceMus.MusteriId, 
                tekMus => tekMus.Id, 
                (tekGeceMus, tekMus) => new { tekGeceMus, tekMus }).Where(a => a.tekGeceMus.Silinmis == false).Select(a => new {a.tekGeceMus.GecelemeId, a.tekMus.Adsoyad })
                .GroupBy(s => s.GecelemeId).Select(s => new
                {
                    GecelemeId = s.Max(x => x.GecelemeId),
                    AdSoyad = string.Join("\\ ", s.Select(k => k.Adsoyad))
                });
            // Each join wraps the previous result in a new member named a, so the length of an
            // a.a… path counts joins back from the final row; adding or removing a join shifts
            // every path. GecelemeDetayEk is an inner join on the Geceleme Id. The guests,
            // RezDetayEk (keyed by the Rez Id), Oda and name lists are left joins that leave
            // nulls. Guests at ColumnOrder 0, 1 and 2 give two rows, and a Geceleme with no guest
            // rows gives one row with a null Musteri.
            var grupgecerez = listerez.Join(vargece, r => r.Id, gecelist => gecelist.RezId, (r, gecelist) => new { r, gecelist })
            .Join(vargecedetay, a => a.gecelist.Id, gecedetaylist => gecedetaylist.Id, (a, gecedetaylist) => new { a, gecedetaylist }).GroupJoin(
            vargecemusteri, a => a.a.gecelist.Id, gecemusteri => gecemusteri.GecelemeId, (a, tekgecemusteri) => new { a, tekgecemusteri }).SelectMany(a => a.tekgecemusteri.DefaultIfEmpty(), (a, gecemusteri) => new { a, gecemusteri }).GroupJoin(varrezdetayek,
                a => a.a.a.a.r.Id, rezdetayekliste => rezdetayekliste.Id, (a, rezek) => new { a, rezek }).SelectMany(a => a.rezek.DefaultIfEmpty(), (a, rezdetayekliste) => new { a, rezdetayekliste }).GroupJoin(tumOdalar,
            a => a.a.a.a.a.a.gecelist.OdaId, odalar => odalar.Id, (a, tekoda) => new { a, tekoda }).SelectMany(a => a.tekoda.DefaultIfEmpty(), (a, odalar) => new { a, odalar }).GroupJoin(tumMusIsimler,
                a => a.a.a.a.a.a.a.a.gecelist.Id, tumMusIsim => tumMusIsim.GecelemeId, (a, tektumMusIsim) => new { a, tektumMusIsim }).SelectMany(x => x.tektumMusIsim.DefaultIfEmpty(), (a, tumMusIsim) => new { a, tumMusIsim }).Where(
                    a => a.a.a.a.a.a.a.a.a.a.gecelist != null && a.a.a.a.a.a.a.a.a.a.gecelist.Gun == GenelStaticler.NullDay && (a.a.a.a.a.a.a.gecemusteri == null ||
                         a.a.a.a.a.a.a.gecemusteri.ColumnOrder < 2 && a.a.a.a.a.a.a.gecemusteri.Silinmis == false)).Select(a => new RezViewPredicate(cont)
                         {
                             Rez = a.a.a.a.a.a.a.a.a.a.r,
                             Geceleme = a.a.a.a.a.a.a.a.a.a.gecelist,
                             Acenta = Velrevex.Interface.Data.ReadRam<Acenta>(a.a.a.a.a.a.a.a.a.a.gecelist?.AcentaId),
                             Oda = Velrevex.Interface.Data.ReadRam<Model.Onburo.Oda>(Convert.ToInt32(a.a.a.a.a.a.a.a.a.a.gecelist?.OdaId)),
                             OdaKonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(a.a.a.a.a.a.a.a.a.a.gecelist?.OdaKonumId),
                             FiyatKonum = Velrevex.Interface.Data.ReadRam<FiyatKonum>(a.a.a.a.a.a.a.a.a.a.gecelist?.FiyatKonumId),
                             Pansiyon = Velrevex.Interface.Data.ReadRam<Pansiyon>(a.a.a.a.a.a.a.a.a.a.gecelist?.PansiyonId),
                             RezDetayEk = a.a.a.a.a.rezdetayekliste,
                             Ulke = Velrevex.Interface.Data.ReadRam<Ulke>(a.a.a.a.a.rezdetayekliste?.UlkeId),
                             Vip = Velrevex.Interface.Data.ReadRam<Vip>(a.a.a.a.a.rezdetayekliste?.VipId),
                             Odeme = Velrevex.Interface.Data.ReadRam<Odeme>(a.a.a.a.a.a.a.a.a.gecedetaylist?.OdemeId),
                             Pazar = Velrevex.Interface.Data.ReadRam<Pazar>(a.a.a.a.a.a.a.a.a.gecedetaylist?.PazarId),

                             Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(a.a.a.a.a.a.a.gecemusteri?.MusteriId),
                             OdaTemiz = Velrevex.Interface.Data.ReadRam<OdaTemiz>(a.a.a.odalar?.OdaTemizId),
                             TumMisafirler = a.tumMusIsim?.AdSoyad


                         })
            .OrderBy(x => x.Oda?.Adi).ToList();
            // Rows with a null Oda sort first, because the default string comparer places null
            // before any name.
            return new BindingList<RezViewPredicate>(grupgecerez);

        }
        
    }
}
