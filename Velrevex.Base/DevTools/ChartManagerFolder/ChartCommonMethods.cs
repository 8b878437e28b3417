/*
 * Builds chart and map data from in-memory reads of rooms, nightly stays (Geceleme), reservations
 * and countries. Each method reads its own data through Velrevex.Interface.Data.ReadRam, counts or
 * groups the records, and wraps the counts in ChartModel items inside a BindingList<object>.
 * mapModels is the exception and returns one MapModel per country ISO code. The methods share no
 * state, so they can be called in any order; dates come from the parameter objects passed in.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools.MapControlManagerFolder;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    public class ChartCommonMethods
    {
        /// <summary>
        /// Counts occupied, free and hayali rooms for the single date in parameters["tarih"],
        /// giving three ChartModel entries in the "Oda Doluluk" series.
        /// </summary>
        public BindingList<object> OdaDoluBos(BaseSourceParameter baseSourceParameter)
        {
            // With an empty parameter collection nothing is read and an empty list is returned.
            if (baseSourceParameter.parameters.Count <= 0)
                return new BindingList<object>();

            Stopwatch stp = Stopwatch.StartNew();
            var tarih = DateTime.Parse(baseSourceParameter.parameters["tarih"].ToString());
            var chartModels = new BindingList<object>();
            var rooms = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Silinmis == false);
            var gecelemeRam = Velrevex.Interface.Data.ReadRam<Geceleme>(x => x.Gun == tarih);
            var RoomUseCount = 0;
            var RoomNotUseCount = 0;
            var hayaliroomcount = 0;

            foreach (var room in rooms)
            {
                // Only the first stay found for the room on that day decides whether it is
                // occupied.
                var geception = gecelemeRam.Where(x => x.OdaId == room.Id).FirstOrDefault();

                // The hayali count is kept apart from the other two, so a hayali room is also
                // counted as occupied or free.
                if (Convert.ToBoolean(room.Hayali))
                    hayaliroomcount++;
                if (geception == null)
                    RoomNotUseCount++;
                else
                {
                    var rez = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Id == geception.RezId).FirstOrDefault();
                    // A stay counts as occupied only when its reservation is Check_In or
                    // Check_Out; any other status counts the room as free.
                    if (rez.Status == TipRezStatus.Check_Out || rez.Status == TipRezStatus.Check_In)
                        RoomUseCount++;
                    else
                        RoomNotUseCount++;
                }
            }

            // Every ChartModel in this class gets int.MaxValue as its fourth argument.
            chartModels.Add(new ChartModel("Oda Doluluk", "Dolu Oda", RoomUseCount, 2147483647));
            chartModels.Add(new ChartModel("Oda Doluluk", "Boş Oda", RoomNotUseCount, 2147483647));
            chartModels.Add(new ChartModel("Oda Doluluk", "Hayali Oda", hayaliroomcount, 2147483647));

            stp.Stop();
            var elaps = stp.ElapsedMilliseconds;
            return chartModels;
        }

        /// <summary>
        /// Builds per-day occupied and free room counts for every day from baslangicTarihi to
        /// bitisTarihi inclusive, in two series, "Dolu Oda" and "Boş Oda".
        /// </summary>
        public BindingList<object> OdaDoluBosTek(IMethodDataSourceParameters methodDataSourceParameters)
        {
            DateTime dateTimeGiris = (DateTime)methodDataSourceParameters.GetVariable("baslangicTarihi");
            DateTime dateTimeCikis = (DateTime)methodDataSourceParameters.GetVariable("bitisTarihi");
            var odaGecelemeler = Velrevex.Interface.Data.ReadRam<Geceleme>(x => x.Silinmis == false && x.Gun >= dateTimeGiris && x.Gun <= dateTimeCikis && x.Gun != GenelStaticler.NullDay); ;
            BindingList<object> chartModels = new BindingList<object>();
            List<string> tıkanmışTarihler = new List<string>();
            // Whole days between the ends; the loop below runs to <= this value, so 1st to 3rd
            // gives 2 and covers three days.
            var danceContinue = (dateTimeCikis - dateTimeGiris).Days;
            tıkanmışTarihler.Add(dateTimeGiris.ToShortDateString());
            var rezRam = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Silinmis == false);
            var odalar = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Silinmis == false && x.Hayali == false);
            // Keeps stays of Room-type reservations that are No_Show, Check_Out or Check_In, and
            // drops the check-out day because that night is not stayed.
            var chartModel = odaGecelemeler.Join(rezRam, gece => gece.RezId, rez => rez.Id, (gece, rez) => new { gece, rez })
                .Where(a => a.rez.Turu == RezTuru.Room && ((a.rez.Status == TipRezStatus.No_Show && a.gece.Gun != a.rez.CoutTarih) || a.rez.Status == TipRezStatus.Check_Out || a.rez.Status == TipRezStatus.Check_In) && a.gece.Gun != a.rez.CoutTarih).Select(a => new { gunum = a.gece.Gun, rez = a.rez });
            // Days are keyed by short date string. Free rooms are the non-hayali rooms minus that
            // day's stays; for example, 40 rooms with 12 stays gives 28.
            var metrices = chartModel.GroupBy(x => x.gunum)
                    .Select(n => new { metricName = n.Key.ToShortDateString(), metricCount = n.Count(), metricOtherCount = odalar.Count() - n.Count() })
                    .OrderBy(x => Convert.ToDateTime(x.metricName)).ToList();

            for (int i = 0; i <= danceContinue; i++)
            {
                var tempDateString = dateTimeGiris.AddDays(i).ToShortDateString();
                // Days with no stays are added with 0 occupied and all rooms free. The anonymous
                // type has the same property names and order, so it can join the list.
                if (!metrices.Any(x => x.metricName == tempDateString))
                {
                    metrices.Add(new { metricName = tempDateString, metricCount = 0, metricOtherCount = odalar.Count() });
                }
            }
            // Sorted again because gap days were appended at the end; the strings are parsed back
            // to dates to sort them.
            metrices = metrices.OrderBy(x => DateTime.Parse(x.metricName)).ToList();
            chartModels = new BindingList<object>();
            foreach (var item in metrices)
            {
                chartModels.Add(new ChartModel("Dolu Oda", item.metricName, item.metricCount, 2147483647));
                chartModels.Add(new ChartModel("Boş Oda", item.metricName, item.metricOtherCount, 2147483647));
            }

            return chartModels;
        }

        /// <summary>
        /// Counts per day the reservations checking in (CinTarih with Check_In) and out (CoutTarih
        /// with Check_Out). The loop uses &lt;, so the end date is left out: 1st to 3rd covers the
        /// 1st and 2nd.
        /// </summary>
        public BindingList<object> gelenGiden(BaseSourceParameter baseSourceParameter)
        {
            DateTime baslangic = (DateTime)baseSourceParameter.parameters["baslangicTarih"];
            DateTime bitis = (DateTime)baseSourceParameter.parameters["bitisTarihi"];
            TimeSpan zaman = bitis - baslangic;
            var rezList = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Silinmis == false).ToList();
            var chartModels = new BindingList<object>();
            for (int i = 0; i < zaman.Days; i++)
            {
                DateTime dateTime = baslangic.AddDays(i);
                // DateTime equality also compares the time of day, so only dates that match the
                // loop day exactly are counted.
                int count = rezList.Count(x => x.CinTarih == dateTime && x.Status == TipRezStatus.Check_In);
                int counter = rezList.Count(x => x.CoutTarih == dateTime && x.Status == TipRezStatus.Check_Out);
                string Check_In = "Check In";
                string Check_Out = "Check Out";
                chartModels.Add(new ChartModel(Check_In, dateTime.ToShortDateString(), count, 2147483647));
                chartModels.Add(new ChartModel(Check_Out, dateTime.ToShortDateString(), counter, 2147483647));
            }

            return chartModels;
        }

        /// <summary>
        /// Ignores its parameter and loads rows through the "PreGelrez" predicate, then gives one
        /// ChartModel per agency id holding the agency name and its row count.
        /// </summary>
        public BindingList<object> AcentaBazliGelenGiden(BaseSourceParameter baseSourceParameter)
        {
            var predicateGelRez = RenvivelSqller.GetRenvivelPre("PreGelrez");
            var gelRez = (BindingList<RezViewPredicate>)predicateGelRez.GetList(new VelrevexGridControl(), true);
            // The name comes from the first row with the group's id, and the recount over gelRez
            // equals the group size.
            var a4 = from x in gelRez
                     group x by x.Acenta.Id into gr
                     select new ChartModel("Acenta Bazli", gelRez.Where(x => x.Acenta.Id == gr.Key).FirstOrDefault().Acenta.Adi, gelRez.Count(x => x.Acenta.Id == gr.Key), 2147483647);
            return new BindingList<object>(((IEnumerable<object>)a4).ToList());
        }

        /// <summary>
        /// Counts checked-out Room reservations per country ISO code for a map.
        /// </summary>
        public IList<MapModel> mapModels()
        {
            var random = new Random();
            IList<MapModel> mapModels = new List<MapModel>();
            var rezRam = Velrevex.Interface.Data.ReadRam<Rez>(x => (int)x.Status == (int)TipRezStatus.Check_Out && (int)x.Turu == (int)RezTuru.Room);
            var rezDetayEkRam = Velrevex.Interface.Data.ReadRam<RezDetayEk>(x => x.Silinmis == false);
            var ulkeRam = Velrevex.Interface.Data.ReadRam<Ulke>(x => x.Silinmis == false && x.IsoKodu != null);
            // Reservations are matched to RezDetayEk by the same Id, then to a country by UlkeId.
            // GroupJoin followed by SelectMany drops reservations with no country that has an
            // IsoKodu.
            var metrices = rezRam.Join(rezDetayEkRam, r => r.Id, rde => rde.Id, (r, rde) => new { r, rde })
                .GroupJoin(ulkeRam, a => a.rde.UlkeId, u => u.Id, (a, gj) => new { a, gj }).SelectMany(a => a.gj, (a, sub) => new { iso = sub.IsoKodu });
            var d = metrices.GroupBy(x => x.iso);

            var metrice = d.Select(x => new MapModel()
            {
                CountryCode = x.Key,
                CountryValue = x.Count()
            }).ToList();
            return metrice;
        }
    }
}
