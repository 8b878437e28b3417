/*
 * Builds a binding list of reservation-and-room pairs by chaining left outer joins of the given
 * reservations against the class's shared collections `vargece`, `vargecemusteri`, `varrezdetayek`
 * and `varOda`, then filtering the joined rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Npgsql;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// One result item is produced per surviving joined row, so a reservation can appear
        /// several times.
        /// </summary>
        private static BindingList<RezViewPredicate> KonbertToBindingList(List<Rez> listerez, IControlRenvivel cont)
        {
            // Each GroupJoin/SelectMany pair adds one `.a` level, so deeper members need longer
            // chains. Because `gecelist` must be non-null, reservations without a matching
            // 1900-01-01 `vargece` row are dropped. A room comes from that row's `OdaId`.
            return new BindingList<RezViewPredicate>(listerez.GroupJoin(vargece, r => new { RezId = (int?)r.Id, Gun = DateTime.Parse("1900-01-01") }, geceleme => new { geceleme.RezId, geceleme.Gun }, (r, gece) => new { r, gece }).SelectMany(a => a.gece.DefaultIfEmpty(), (a, gecelist) => new { a, gecelist })
.GroupJoin(vargecemusteri, a => a.gecelist?.Id, gecemusteri => (int?)gecemusteri.GecelemeId, (a, tekgecemusteri) => new { a, tekgecemusteri })
.SelectMany(a => a.tekgecemusteri.DefaultIfEmpty(), (a, gecemusteri) => new { a, gecemusteri })
.GroupJoin(varrezdetayek, a => a.a.a.a.r.Id, rezdetayekliste => rezdetayekliste.Id, (a, rezek) => new { a, rezek })
.SelectMany(a => a.rezek.DefaultIfEmpty(), (a, rezdetayekliste) => new { a, rezdetayekliste })
.GroupJoin(varOda, a => a.a.a.a.a.gecelist?.OdaId, odasi => (int?)odasi.Id, (a, oda) => new { a, oda })
.SelectMany(a => a.oda.DefaultIfEmpty(), (a, odasi) => new { a, odasi })
.Where(a => a.a.a.a.a.a.a.gecelist != null && a.a.a.a.a.a.a.gecelist.FiyatKonumId != null &&
            (a.a.a.a.a.gecemusteri == null || a.a.a.a.a.gecemusteri.ColumnOrder < 2 && !a.a.a.a.a.gecemusteri.Silinmis))
.Select(a => new RezViewPredicate()
{
    Rez = a.a.a.a.a.a.a.a.r,
    Oda = a.odasi
}).ToList());
        }
    }
}
