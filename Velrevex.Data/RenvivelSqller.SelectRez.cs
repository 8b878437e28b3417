/*
 * Builds a bindable list of reservation view rows by pairing each reservation with its matching
 * night records and attaching optional extra-detail, billboard and rate rows from the database
 * manager's tables. Agency and board type are read by id through the interface data store, and
 * each row receives the caller's control.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Night records are inner-joined on RezId, so reservations without one are dropped and a
        /// reservation with several qualifying nights yields several rows. The other three tables
        /// are left joins, leaving those properties null when no id matches. Only nights whose Gun
        /// equals NullDay are kept.
        /// </summary>
        internal static BindingList<RezViewPredicate> select_rez(List<Geceleme> vargece, List<Rez> listerez, IControlRenvivel cont) =>
            new BindingList<RezViewPredicate>(
                (
                    from r in listerez
                    join gecegruplist in vargece on (int?)r.Id equals gecegruplist.RezId
                    join rezdetayekliste in VelrevexDbManager.Instance.GetTableList<RezDetayEk>(false) on r.Id equals rezdetayekliste.Id
                    into rezek
                    from rezdetayekliste in rezek.DefaultIfEmpty()
                    join tumbilliste in VelrevexDbManager.Instance.GetTableList<TumBilbord>(false) on r.TumBilbordId equals tumbilliste.Id
                    into tumbil
                    from tumbilliste in tumbil.DefaultIfEmpty()
                    join rateliste in VelrevexDbManager.Instance.GetTableList<Rate>(false) on r.RateId equals rateliste.Id
                    into tumrate
                    from rateliste in tumrate.DefaultIfEmpty()
                    where gecegruplist != null && gecegruplist.Gun == GenelStaticler.NullDay
                    select new RezViewPredicate(cont)
                    {
                        // Agency and board type are taken from the night record's ids, not from
                        // the reservation.
                        Rez = r,
                        Geceleme = gecegruplist,
                        Acenta = Velrevex.Interface.Data.ReadRam<Acenta>(gecegruplist.AcentaId),
                        Pansiyon = Velrevex.Interface.Data.ReadRam<Pansiyon>(gecegruplist.PansiyonId),
                        RezDetayEk = rezdetayekliste,
                        TumBilbord = tumbilliste,
                        Rate = rateliste
                    }
                ).ToList());
    }
}
