/*
 * Computes daily room occupancy from in-memory night records (Geceleme) for the whole hotel, for
 * one room location, or per contract board (Bilbord) of an agency. Each method keeps nights on or
 * after OnburoParams.OnburoTarihi within [ilktar, sontar), drops nights whose reservation is
 * missing, deleted or checks out that same day, groups them by day, and pairs the summed OdaSayisi
 * with a capacity figure. Only days with at least one such night yield a row.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data
{
    using Data = Velrevex.Interface.Data;

    public static class RenvivelDolulukLinqlar
    {
        /// <summary>
        /// One board with its per-day occupancy list, as returned by KontenjanDoluluk.
        /// </summary>
        public class KontenjanDonus
        {
            public Bilbord Bilbord;
            public List<Doluluk> Doluluk;
        }

        /// <summary>
        /// The end date is exclusive: ilktar = 1st and sontar = 4th covers days 1 to 3. Only
        /// reservations with status Konaklayan count. Capacity is the count of rooms whose Hayali
        /// flag is false, so it is the same on every day. It is re-read for each day group.
        /// </summary>
        public static List<Doluluk> OtelDoluluk(DolulukParametre param)
        {
            var liste = (from geceleme in Data.ReadRam<Geceleme>(s => s.Gun >= OnburoParams.OnburoTarihi && s.Silinmis == false && s.Gun >= param.ilktar && s.Gun < param.sontar)
                         let rez = Data.ReadRam<Rez>(geceleme.RezId)
                         where rez != null && rez.Silinmis == false && rez.Status == TipRezStatus.Konaklayan && rez.CoutTarih != geceleme.Gun
                         group geceleme by geceleme.Gun into TarihGrup
                         select new Doluluk
                         {
                             Tarih = TarihGrup.Key,
                             OtelHazirOda = Data.ReadRam<Oda>(oda => oda.Hayali == false).Count(),
                             OtelDoluOda = TarihGrup.Sum(tar => tar.OdaSayisi),
                         }).ToList();

            return liste;

        }

        /// <summary>
        /// Same as OtelDoluluk, with both the nights and the capacity limited to param.odakonumid.
        /// </summary>
        public static List<Doluluk> KonumDoluluk(DolulukParametre param)
        {
            var liste = (from geceleme in Data.ReadRam<Geceleme>(s => s.Gun >= OnburoParams.OnburoTarihi && s.Silinmis == false && s.Gun >= param.ilktar && s.Gun < param.sontar && s.OdaKonumId == param.odakonumid)
                         let rez = Data.ReadRam<Rez>(geceleme.RezId)
                         where rez != null && rez.Silinmis == false && rez.Status == TipRezStatus.Konaklayan && rez.CoutTarih != geceleme.Gun
                         group geceleme by geceleme.Gun into TarihGrup
                         select new Doluluk
                         {
                             Tarih = TarihGrup.Key,
                             OtelHazirOda = Data.ReadRam<Oda>(oda => oda.Hayali == false && oda.OdaKonumId == param.odakonumid).Count(),
                             OtelDoluOda = TarihGrup.Sum(tar => tar.OdaSayisi),
                         }).ToList();

            return liste;
        }

        /// <summary>
        /// Unlike the other methods, reservation status is not checked here, so any non-deleted
        /// reservation counts.
        /// </summary>
        public static List<KontenjanDonus> KontenjanDoluluk(KontenjanParametre param)
        {
            var kotontenjanList = new List<KontenjanDonus>();
            // Boards are matched through the agency's TumBilbordId.
            var acentatumbilid = Data.ReadRam<Acenta>(param.AcentaId).TumBilbordId;
            var bilfkonumlar = VelrevexDbManager.Instance.GetTableList<BilbordFiyatKonum>(false);

            // Keeps the agency's non-deleted boards linked to param.fiyatkonumid, giving one entry
            // per matching link row. Each entry carries all of that board's price-location links.
            // The query is lazy and runs in the foreach below.
            var liste = (from bilbord in Data.ReadRam<Bilbord>(s => s.TumBilbordId == acentatumbilid && s.Silinmis == false)
                         join bfk in bilfkonumlar on bilbord.Id equals bfk.BilbordId
                         where bfk.FiyatKonumId == param.fiyatkonumid
                         select new { bilbord, bfk })
                         .Select(bilbtek => new
                         {
                             bilbtek.bilbord,
                             bilfkonumlar = bilfkonumlar.Where(d => d.BilbordId == bilbtek.bilbord.Id).ToList()
                         });

            foreach (var bilbtek in liste)
            {
                // A night counts for the board when its FiyatKonumId is any of the board's linked
                // price locations.
                var doluluk = (from geceleme in Data.ReadRam<Geceleme>(s => s.Gun >= OnburoParams.OnburoTarihi && s.Silinmis == false && s.Gun >= param.ilktar && s.Gun < param.sontar && bilbtek.bilfkonumlar.Exists(d => d.FiyatKonumId == s.FiyatKonumId))
                               let rez = Data.ReadRam<Rez>(geceleme.RezId)
                               where rez != null && rez.Silinmis == false && rez.CoutTarih != geceleme.Gun
                               group geceleme by geceleme.Gun into TarihGrup
                               select new Doluluk
                               {
                                   Tarih = TarihGrup.Key,
                                   OtelHazirOda = Data.ReadRam<Geceleme>(b => b.BilbordId == bilbtek.bilbord.Id && b.Gun == TarihGrup.Key && b.Silinmis == false).Sum(b => b.OdaSayisi),
                                   OtelDoluOda = TarihGrup.Sum(tar => tar.OdaSayisi),
                               }).ToList();

                kotontenjanList.Add(new KontenjanDonus
                {
                    Bilbord = bilbtek.bilbord,
                    Doluluk = doluluk
                });
            }

            return kotontenjanList;
        }


    }
}
