/*
 * Builds display rows for reservations by matching each one to its stay records, stay details,
 * guests, folios and parent group reservation. It then fills the agency, room, guest and
 * group-name fields from in-memory lookups through ReadRam, and returns the rows as a BindingList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Extensions;
using System.Collections;
using Npgsql;
using System.ComponentModel;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public static BindingList<RezViewPredicate> ListeGetirGrupTekRez(List<Rez> listerez, IControlRenvivel cont,
            IEnumerable<Geceleme> vargece, IEnumerable<GecelemeDetayEk> vargecedetay,
            IEnumerable<GecelemeMusteri> vargecemusteri, IEnumerable<Folio> varfolio, IEnumerable<Rez> varrez)
        {
            // The stay and detail joins are inner, so a reservation with no stay, or a stay with
            // no detail of the same Id, gives no row. The guest, folio and group joins are outer,
            // so each guest-folio combination gives its own row, for example 2 guests and 3 folios
            // give 6 rows.
            var result = (from r in listerez
                          join gecelist in vargece on (int?)r.Id equals gecelist.RezId
                          join gecedetaylist in vargecedetay on gecelist.Id equals gecedetaylist.Id
                          join gecemusteri in vargecemusteri on gecelist.Id equals gecemusteri.GecelemeId into tekgecemusteri
                          from gecemusteri in tekgecemusteri.DefaultIfEmpty()
                          join folioliste in varfolio on (int?)r.Id equals folioliste.RezId into folio
                          from folioliste in folio.DefaultIfEmpty()
                          join gruprez in varrez on r.GrupRezId equals (int?)gruprez.Id into tekgruprez
                          from gruprez in tekgruprez.DefaultIfEmpty()
                          select new RezViewPredicate(cont)
                          {
                              // When there is no group reservation, Convert.ToInt32 turns the null
                              // id into 0, so the group-name lookup uses id 0.
                              Rez = r,
                              Geceleme = gecelist,
                              Acenta = Velrevex.Interface.Data.ReadRam<Acenta>(gecelist?.AcentaId),
                              Oda = Velrevex.Interface.Data.ReadRam<Oda>(Convert.ToInt32((object)gecelist?.OdaId)),
                              Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(gecemusteri?.MusteriId),
                              Folio = folioliste,
                              GrupBilgi = Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32((object)gruprez?.TumBilbordId))?.Adi
                          }).ToList();

            return new BindingList<RezViewPredicate>(result);
        }
    }

}
