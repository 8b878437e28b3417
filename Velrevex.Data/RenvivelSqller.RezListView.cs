/*
 * Builds a bindable list of reservation view rows for a control by joining the given reservations
 * with the vargece, vargecedetay, vargecemusteri, varfolio and varrez collections and resolving
 * related entities through ReadRam lookups. The query is deferred and materialized once when the
 * list is built.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model;
using Velrevex.Extensions;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Rezervasyon Repository View...
        /// </summary>
        public static BindingList<RezViewPredicate> rezlistview(List<Rez> listerez, IControlRenvivel cont)
        {
            // Night and night-detail joins are inner, so reservations without them drop out, while
            // guest, folio and group joins are left joins that multiply rows. For example, one
            // reservation with two nights, one of them with two guests, and one folio yields three
            // rows. Rows are kept when there is no group, when the group's billboard lookup
            // returns null, or when its name is "TRANSFER" or "Transfer"; a null group id converts
            // to 0 before the lookup.
            var reslist = (from r in listerez
                           join gecelist in vargece on r.Id equals gecelist.RezId
                           join gecedetaylist in vargecedetay on gecelist.Id equals gecedetaylist.Id
                           join gecemusteri in vargecemusteri on gecelist.Id equals gecemusteri.GecelemeId
                           into tekgecemusteri
                           from gecemusteri in tekgecemusteri.DefaultIfEmpty()
                           join folioliste in varfolio on r.Id equals folioliste.RezId
                           into folio
                           from folioliste in folio.DefaultIfEmpty()
                           join gruprez in varrez on r.GrupRezId equals gruprez.Id
                           into tekgruprez
                           from gruprez in tekgruprez.DefaultIfEmpty()
                           where Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32(gruprez?.TumBilbordId)) == null
                           || Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32(gruprez?.TumBilbordId)).Adi == "TRANSFER"
                           || Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32(gruprez?.TumBilbordId)).Adi == "Transfer"
                           || gruprez == null
                           select new RezViewPredicate(cont)
                           {
                               // Acenta, Oda and Musteri come from ReadRam lookups keyed by ids on
                               // the night and guest rows, and may be null when those rows or
                               // entries are missing.
                               Rez = r,
                               Geceleme = gecelist,
                               Acenta = Velrevex.Interface.Data.ReadRam<Acenta>(gecelist?.AcentaId),
                               Oda = Velrevex.Interface.Data.ReadRam<Oda>(Convert.ToInt32(gecelist?.OdaId)),
                               Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(gecemusteri?.MusteriId),
                               Folio = folioliste,
                               GrupBilgi = Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32(gruprez?.TumBilbordId))?.Adi
                           }
                         );

            // ToList runs the whole query here, including every ReadRam lookup, before the rows
            // are wrapped for binding.
            return new BindingList<RezViewPredicate>(reslist.ToList());
        }
    }
}
