/*
 * Builds the grid rows for a set of reservations by joining each reservation to its nights, night
 * details, night guests, reservation extras and rooms in one LINQ query over lists loaded through
 * VelrevexDbManager. Related records are then read by id through RamData.ReadRam. The rows are
 * sorted by room name and returned as a BindingList.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Odalar = Velrevex.Data.Model.Onburo.Oda;
using OdaKonumlar = Velrevex.Data.Model.Onburo.OdaKonum;
using FiyatKonumlar = Velrevex.Data.Model.Onburo.FiyatKonum;
using Pansiyonlar = Velrevex.Data.Model.Onburo.Pansiyon;
using Acentalar = Velrevex.Data.Model.Onburo.Acenta;
using Vipler = Velrevex.Data.Model.Onburo.Vip;
using Odemeler = Velrevex.Data.Model.Onburo.Odeme;
using Pazarlar = Velrevex.Data.Model.Onburo.Pazar;
using Ulkeler = Velrevex.Data.Model.Onburo.Ulke;
using Odatemizlik = Velrevex.Data.Model.Onburo.OdaTemiz;
using Rezler = Velrevex.Data.Model.Onburo.Rez;
using RamData = Velrevex.Interface.Data;
using System.Collections.Concurrent;
using Gececeleme = Velrevex.Data.Model.Onburo.Geceleme;
using GecedetayEk = Velrevex.Data.Model.Onburo.GecelemeDetayEk;
using GecemusteriList = Velrevex.Data.Model.Onburo.GecelemeMusteri;
using RezdetayEk = Velrevex.Data.Model.Onburo.RezDetayEk;
using System.ComponentModel;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Every returned row is built with this same cont instance.
        /// </summary>
        public static BindingList<RezViewPredicate> RBaglantila(List<Rezler> listerez, IControlRenvivel cont)
        {
            // These four tables are loaded before the query is built. The room, guest and customer
            // tables are fetched where they are joined.
            List<Gececeleme> vargece = VelrevexDbManager.Instance.GetTableList<Gececeleme>();
            List<GecedetayEk> vargecedetay = VelrevexDbManager.Instance.GetTableList<GecedetayEk>();
            List<GecemusteriList> vargecemusteri = VelrevexDbManager.Instance.GetTableList<GecemusteriList>();
            List<RezdetayEk> varrezdetayek = VelrevexDbManager.Instance.GetTableList<RezdetayEk>();
            // Only the night join drops rows, so a reservation with no Geceleme yields nothing;
            // every other join leaves its variable null on no match. Each matching detail, guest
            // or extra row multiplies the output: a night with guests at ColumnOrder 0 and 1 gives
            // two rows. The where keeps nights whose Gun equals GenelStaticler.NullDay and
            // non-deleted guests below ColumnOrder 2. A night whose guests are all deleted or at
            // ColumnOrder 2 or higher is dropped, since no null guest row remains to pass.
            var VarGece = from r in listerez
                          join gece in vargece on r.Id equals gece.RezId into gecelist
                          from gece in gecelist
                          join gecedetay in vargecedetay on gece.Id equals gecedetay.Id into gecedetaylists
                          from gecedetaylist in gecedetaylists.DefaultIfEmpty()
                          join gecemusteri in vargecemusteri on gece.Id equals gecemusteri.GecelemeId into gecemusterilist
                          from gecemusteri in gecemusterilist.DefaultIfEmpty()
                          join rezek in varrezdetayek on r.Id equals rezek.Id into rezeklist
                          from rezdetayekliste in rezeklist.DefaultIfEmpty()
                          join odalar in VelrevexDbManager.Instance.GetTableList<Odalar>() on gece.OdaId equals odalar.Id
                          into odaslistler
                          from odalar in odaslistler.DefaultIfEmpty()
                          join tumMusIsim in (from tekGeceMus in VelrevexDbManager.Instance.GetTableList<GecemusteriList>()
                                              join tekMus in VelrevexDbManager.Instance.GetTableList<Musteri>() on tekGeceMus.MusteriId equals tekMus.Id
                                              where !tekGeceMus.Silinmis
                                              select new { tekGeceMus, tekMus })
                                              .Select(a => new { a.tekGeceMus.GecelemeId, AdSoyad = a.tekMus.Adsoyad })
                                              .GroupBy(s => s.GecelemeId)
                                              .Select(s => new { GecelemeId = s.Key, AdSoyad = string.Join(@"\ ", s.Select(k => k.AdSoyad)) })
                          on gece.Id equals tumMusIsim.GecelemeId into tektumMusisimlist
                          from tumMusIsim in tektumMusisimlist.DefaultIfEmpty()
                          where gece != null && gece.Gun == GenelStaticler.NullDay && (gecemusteri == null || (gecemusteri.ColumnOrder < 2 && !gecemusteri.Silinmis))

                          select new RezViewPredicate(cont)
                          {
                              // Oda is read by the converted OdaId; the joined odalar row only
                              // supplies OdaTemizId. Ulke and Vip take null ids when the
                              // reservation extra is missing, and Odeme and Pazar do the same when
                              // the night detail is missing. TumMisafirler joins every non-deleted
                              // guest name of the night with a backslash and a space, so guests A
                              // and B give A\ B, and it is null when the night has none.
                              Rez = r,
                              Geceleme = gece,
                              Acenta = RamData.ReadRam<Acentalar>(gece?.AcentaId),
                              Oda = RamData.ReadRam<Odalar>(Convert.ToInt32(gece?.OdaId)),
                              OdaKonum = RamData.ReadRam<OdaKonumlar>(gece?.OdaKonumId),
                              FiyatKonum = RamData.ReadRam<FiyatKonumlar>(gece?.FiyatKonumId),
                              Pansiyon = RamData.ReadRam<Pansiyonlar>(gece?.PansiyonId),
                              RezDetayEk = rezdetayekliste,
                              Ulke = RamData.ReadRam<Ulkeler>(rezdetayekliste?.UlkeId),
                              Vip = RamData.ReadRam<Vipler>(rezdetayekliste?.VipId),
                              Odeme = RamData.ReadRam<Odemeler>(gecedetaylist?.OdemeId),
                              Pazar = RamData.ReadRam<Pazarlar>(gecedetaylist?.PazarId),
                              Musteri = RamData.ReadRam<Musteri>(gecemusteri?.MusteriId), // Tek müşteri görünümü için.
                              OdaTemiz = RamData.ReadRam<Odatemizlik>(odalar?.OdaTemizId),
                              TumMisafirler = tumMusIsim?.AdSoyad
                          };

            // A row with no room has a null Oda?.Adi, which the default string ordering puts
            // first.
            var varBolum = from g in VarGece
                           orderby g.Oda?.Adi
                           select g; ;
            // ToList runs the whole query here, and the BindingList wraps the result for data
            // binding.
            return new BindingList<RezViewPredicate>(varBolum.ToList());
        }
    }
}
