/*
 * Turns a list of reservations into a bindable list of room rows for display. Each reservation is
 * matched to its stay records and their details. Each stay then picks up its room, its main
 * guest's name, summed debit and credit movements, and a text taken from the reservation's
 * creation log entry. Stays whose room is not found are dropped, and the rows come back ordered by
 * that text.
 */
using Velrevex.Extensions;
using Velrevex.Data.Context;
using Velrevex.Data.DataModels;
using Velrevex.Data.Model.Env;
using Velrevex.Data.Model.Model.Logic;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.SatisKanali;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Interface;
using Npgsql;
using Velrevex.Data.Util;
using Velrevex.Velrevex.Data.Util;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Extension on the reservation list: cont only picks the data context that supplies the
        /// log messages, while the stay, room, folio and movement sets used in the joins are not
        /// passed in.
        /// </summary>
        public static BindingList<RezViewPredicate> RezOdalariListele(this List<Rez> listerez,IControlRenvivel cont)
        {
            // Stays and stay details are inner joins, so a reservation with no stay or no detail
            // yields no row, and one with several yields one row per match. Guest, extra detail
            // and name use Take(1) or First to keep at most one match, but the folio join with
            // Sabit 1 does not. Movements must match the stay's date, stay id and the istahsil
            // flag; since they are already filtered by reservation, grouping by RezId gives one
            // group, so Borc 100 and 50 sum to 150, or null when none match. The main guest comes
            // from stay-guest links marked Ana, joined to the customer table.
            return new BindingList<RezViewPredicate>((from rez in listerez
                                                      join dgece_son in vargece on rez.Id equals dgece_son.RezId
                                                      join dgecedetay in vargecedetay on dgece_son.Id equals dgecedetay.GecelemeId
                                                      join dgecemusteri in vargecemusteri on dgece_son.Id equals dgecemusteri.GecelemeId into dgecemusteri_array
                                                      from dgecemusteri in dgecemusteri_array.Take(1).DefaultIfEmpty()
                                                      join dons in varrezdetayek on rez.Id equals dons.RezId into dons_array
                                                      from dons in dons_array.Take(1).DefaultIfEmpty()
                                                      join dOda in varOda on dgece_son.OdaId equals dOda.Id into dOda_array
                                                      from dOda in dOda_array.DefaultIfEmpty()
                                                      join dsabit in varfolio on new { RezId = (int?)rez.Id, Sabit = 1 } equals new { dsabit.RezId, dsabit.Sabit } into dsabit_array
                                                      from dsabit in dsabit_array.DefaultIfEmpty()
                                                      join dhrk in varHrk on new { RezId = (int?)rez.Id, dgece_son.Tarih, GecelemeId = dgece_son.Id, Tahsil = istahsil } equals new { dhrk.RezId, dhrk.Tarih, dhrk.GecelemeId, dhrk.Tahsil } into dhrk_array
                                                      from dhrk in dhrk_array.GroupBy(h => h.RezId)
                                                                             .Select(g => new { RezId = g.Key, Borc = g.Sum(h => h.Borc), Alacak = g.Sum(h => h.Alacak) })
                                                                             .DefaultIfEmpty()
                                                      join dm in (from gm in VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false)
                                                                  join m in VelrevexDbManager.Instance.GetTableList<Model.Ortak.Musteri>(false) on gm.MusteriId equals m.Id
                                                                  where gm.Ana
                                                                  select new { gm.GecelemeId, m.AdSoyad })
                                                                 .GroupBy(x => x.GecelemeId)
                                                                 .Select(g => g.First())
                                                           on dgece_son.Id equals dm.GecelemeId into dm_array
                                                      from dm in dm_array.DefaultIfEmpty()
                                                      where dOda != null
                                                      select new RezViewPredicate
                                                      {
                                                          // Text comes from the reservation's log messages:
                                                          // only Create entries count, the one with the
                                                          // highest Ara wins, and its text goes through
                                                          // SelectSoDateStrValues and ToParse, giving null
                                                          // when there is no such entry.
                                                          Id = rez.Id,
                                                          OdaNo = dOda.OdaNo,
                                                          MusteriAdi = dm?.AdSoyad,
                                                          Borc = dhrk?.Borc,
                                                          Alacak = dhrk?.Alacak,
                                                          Text = (from dlog in DataStatic.GetItem(cont).MesajlarStrExt(rez.Id, GlobalStatic.sb_reservationid)
                                                                  orderby dlog.Ara descending
                                                                  where dlog.Log_Yapilan == LogActionType.Create
                                                                  select dlog.Text).FirstOrDefault()?.SelectSoDateStrValues()?.ToParse()
                                                      })
                                                     .OrderBy(a => a.Text)
                                                     .ToList());

        }
    }
}
