/*
 * Builds a bindable list of reservation view rows for the given reservations. It chains each
 * reservation through stay records, stay details, stay guests, reservation detail extras, rooms,
 * folios, approved account movements and guest names. All related tables are fetched first and
 * then combined in one query. None of its group joins uses a default, so a row appears only when
 * every link in the chain finds a match. The result is sorted by guest name and wrapped in a
 * BindingList.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Every row produced is constructed with cont. listerez supplies the reservation numbers
        /// that drive the first join, so an empty list gives an empty result.
        /// </summary>
        public static BindingList<RezViewPredicate> RezVT_DoldurEskiSql(
            List<Rez> listerez, IControlRenvivel cont)
        {
            var vargece = VelrevexDbManager.Instance.GetTableList<Geceleme>(false);
            var vargecedetay = VelrevexDbManager.Instance.GetTableList<GecelemeDetayEk>(false);
            var vargecemusteri = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false);
            var varrezdetayek = VelrevexDbManager.Instance.GetTableList<RezDetayEk>(false);
            var varOda = VelrevexDbManager.Instance.GetTableList<Oda>(false);
            var varfolio = VelrevexDbManager.Instance.GetTableList<Folio>(false);
            var varHrk = VelrevexDbManager.Instance.GetTableList<Hrk>(false);

            // Pairs each stay-guest number with a non-empty customer name and keeps only the first
            // pair per number, so the later join adds at most one name per guest and never
            // multiplies rows.
            var musteriler = (from gmu in VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false)
                              join mu in VelrevexDbManager.Instance.GetTableList<Musteri>(false)
                                  on gmu.MusteriID equals mu.MusteriID
                              where !string.IsNullOrEmpty(mu.AdSoyad)
                              select new { gmu.GecelemeMusteriNo, mu.AdSoyad })
                             .GroupBy(x => x.GecelemeMusteriNo)
                             .Select(x => x.First());

            // Hrk rows are matched on reservation, the room's start date, shared account code and
            // approval. A room with, say, three approved movements on that date therefore yields
            // three rows, one per amount. Rows whose RezTipID is 5 are dropped after all joins.
            var elist = (from g in listerez
                         join gd in vargece on g.RezNo equals gd.RezNo
                         join gde in vargecedetay on gd.GecelemeNo equals gde.GecelemeNo
                         join gm in vargecemusteri on gde.GecelemeDetayNo equals gm.GecelemeDetayNo
                             into gdm1
                         from gm in gdm1
                         join rde in varrezdetayek on gm.GecelemeMusteriNo equals rde.ParentID
                             into rde1
                         from rde in rde1
                         join rodaliste in varOda on rde.OdaListesiID equals rodaliste.OdaListesiID
                             into rodaliste1
                         from rodaliste in rodaliste1
                         join fol in varfolio on
                                     new { p0 = (int?)g.RezNo, p1 = rodaliste.OdaListesiNo }
                                     equals
                                     new { p0 = fol.RezNo, p1 = fol.RezAdresNo }
                             into fol2
                         from fol in fol2
                         join hrkk in varHrk on
                                     new { p0 = fol.RezNo, p1 = rodaliste.BaslangicTarihi, p2 = fol.OrtakHesapKodu, p3 = true }
                                     equals
                                     new { p0 = hrkk.RezervasyonNo, p1 = hrkk.Tarih, p2 = hrkk.OrtakHesapKodu, p3 = hrkk.IslemOnayi == true }
                                     into hrk
                         from h in hrk.Select(s => new { s.DovizCinsi, s.DovizTutar, s.TlTutar })
                         join mus in musteriler on gm.GecelemeMusteriNo equals mus.GecelemeMusteriNo
                             into mus1
                         from mus in mus1
                         where rde.RezTipID != 5
                         select new RezViewPredicate(cont)
                         {
                             // The join makes rde.ParentID equal gm.GecelemeMusteriNo. A ParentID
                             // of 0 fills only Rez and GecelemeMusteri, while any other value,
                             // e.g. 42, fills only RezDetayEk, Oda and folio. Amounts and the name
                             // are set in both cases.
                             Rez = rde.ParentID == 0 ? g : null,
                             GecelemeMusteri = rde.ParentID == 0 ? gm : null,
                             RezDetayEk = rde.ParentID != 0 ? rde : null,
                             Oda = rde.ParentID != 0 ? rodaliste : null,
                             folio = rde.ParentID != 0 ? fol : null,
                             DovizCinsi = h.DovizCinsi,
                             DovizTutar = h.DovizTutar,
                             TlTutar = h.TlTutar,
                             MusteriAdi = mus.AdSoyad,
                         }).OrderBy(f => f.MusteriAdi).ToList();

            // Wrapping the sorted list in a BindingList lets bound controls receive list change
            // notifications on later additions and removals.
            var list2 = new BindingList<RezViewPredicate>(elist);
            return list2;
        }
    }
}
