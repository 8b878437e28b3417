/*
 * Builds a bindable list of reservation view rows by joining the given reservations with in-memory
 * collections of stays, stay details, stay customers, folios and group reservations, then
 * resolving related records through ReadRam. Stays and stay details are inner joins, so a
 * reservation without a matching stay and detail gives no row. Customer, folio and group
 * reservation are left joins and give null when unmatched. Cancelled stays are filtered out.
 */
using System.Collections.Generic;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Npgsql;
using Velrevex.Data.Model.Ortak;
using NpgsqlTypes;
using System;
using System.ComponentModel;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Emits one row per matching combination: a reservation with two active stays and two
        /// folios yields four rows, each passed the same cont.
        /// </summary>
        public static BindingList<RezViewPredicate> RezPredicateList(List<Rez> listerez, IControlRenvivel cont) =>
            new BindingList<RezViewPredicate>(
            (from r in listerez //Tüm Rezler Rez
             join gecelist in vargece
             on r.Id equals gecelist.RezId //Gecelemerle Joinle

             join gecedetaylist in vargecedetay
             on gecelist.Id equals gecedetaylist.Id //gecelere bağlı Geceleme Detayları GecelemeDetayEk

             join gecemusteri in vargecemusteri
             on gecelist.Id equals gecemusteri.GecelemeId into tekgecemusteri // Gecelemelerden Müşteri id'lerini bul 
             from gecemusteri in tekgecemusteri.DefaultIfEmpty()

             join folioliste in varfolio
             on r.Id equals folioliste.RezId into folio // Folio Tablosunu joinle
             from folioliste in folio.DefaultIfEmpty()

             join gruprez in varrez
             on r.GrupRezId equals gruprez.Id into tekgruprez // Rez tablosunu join b Grup rez için
             from gruprez in tekgruprez.DefaultIfEmpty()

             where gecelist.IptalMi == false

             select new RezViewPredicate(cont)
             {
                 // When gruprez is null, Convert.ToInt32 of a null value gives 0, so ReadRam is
                 // called with id 0 instead of null.
                 Rez = r,
                 Geceleme = gecelist,
                 Acenta = (gecelist?.AcentaId).ReadRam<Acenta>(),
                 Oda = Convert.ToInt32(gecelist?.OdaId).ReadRam<Oda>(),
                 Musteri = (gecemusteri?.MusteriId).ReadRam<Musteri>(),
                 Folio = folioliste,

                 GrupBilgi = Convert.ToInt32(gruprez?.TumBilbordId).ReadRam<TumBilbord>()?.Adi,
             }).ToList());
    }
}
