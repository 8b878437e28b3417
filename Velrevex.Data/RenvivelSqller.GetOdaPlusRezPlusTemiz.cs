/*
 * Builds a sorted, bindable list with one row per room, showing the room's current stay
 * (reservation, night record and guest), its cleaning record, its location and a status name.
 * Night records with the null day and open lodging reservations for the current company are loaded
 * once, up front. A local function then joins the rooms to these lists. Left joins keep rooms that
 * have no stay or no cleaning record. The rows are ordered by room name.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public static BindingList<OdaViewPredicate> GetOdaPlusRezPlusTemiz(this DateTime onbDate, IControlRenvivel cont)
        {
            // Only night records whose day equals GenelStaticler.NullDay are kept; the joins below
            // match rooms only against these.
            List<Geceleme> vargece = Velrevex.Interface.Data.ReadRam<Geceleme>(_vargece => _vargece.Gun == GenelStaticler.NullDay && _vargece.SirketId == OnburoParams.Sid).ToList();
            // Open lodging reservations are those that are not deleted and whose status is neither
            // Cikti nor Cikis.
            List<Rez> varrez = Velrevex.Interface.Data.ReadRam<Rez>(r => r.Silinmis == false && r.SirketId == OnburoParams.Sid && r.Turu == RezTuru.Konaklama && r.Status != TipRezStatus.Cikti && r.Status != TipRezStatus.Cikis).ToList();

            BindingList<OdaViewPredicate> OdaListesiOlustur(List<Oda> listeoda, IControlRenvivel control)
            {
                // The inner query uses inner joins, so a night record with no matching reservation
                // or no guest row with ColumnOrder below 2 drops out. Each matching guest row
                // yields its own row, so a stay with guest rows ordered 0 and 1 shows that room
                // twice.
                var liste1 = from o in listeoda
                             join sub in (from sm in vargece
                                          join rz in varrez.Where(r => r.Silinmis == false && r.SirketId == OnburoParams.Sid && r.Turu == RezTuru.Konaklama && r.Status != TipRezStatus.Cikti && r.Status != TipRezStatus.Cikis)
                                          on sm.RezId equals (int?)rz.Id
                                          join gs in Velrevex.Interface.Data.ReadRam<GecelemeMusteri>(gm => gm.ColumnOrder < 2 && gm.Silinmis == false)
                                          on sm.Id equals gs.GecelemeId
                                          where (sm != null && sm.Gun == GenelStaticler.NullDay && sm.SirketId == OnburoParams.Sid) &&
                                            (gs == null || (gs.ColumnOrder < 2 && gs.Silinmis == false))
                                          select new
                                          {
                                              Geceleme = sm,
                                              Rez = rz,
                                              GecelemeMusteri = gs
                                          })
                             on (int?)o.Id equals sub.Geceleme.OdaId
                             into subInto
                             from _subIntoFrom in subInto.DefaultIfEmpty()
                             join ozz in Velrevex.Interface.Data.ReadRam<OdaTemiz>(s => s.Silinmis == false)
                             on new
                             {
                                 // Both anonymous keys use the same property name and the type
                                 // int?, which the join needs for their types to match. A room
                                 // whose OdaTemizId is null gets a null OdaTemiz.
                                 a = o.OdaTemizId
                             }
                             equals new
                             {
                                 a = (int?)ozz.Id
                             }
                             into ozzlarj
                             from odatemiz in ozzlarj.DefaultIfEmpty()
                             select new OdaViewPredicate(control)
                             {
                                 Oda = o,
                                 OdaKonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(o.OdaKonumId),
                                 Rez = _subIntoFrom?.Rez,
                                 OdaTemiz = odatemiz,
                                 Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(_subIntoFrom?.GecelemeMusteri?.MusteriId),
                                 Geceleme = _subIntoFrom?.Geceleme,
                                 ListeDurumu = _subIntoFrom?.Rez == null ? "" : Enum.GetName(typeof(TipRezStatus), _subIntoFrom?.Rez.Status).ToString()
                             };
                // The null-conditional keeps the sort from throwing when a row has no room.
                return new BindingList<OdaViewPredicate>(liste1.OrderBy(x => x.Oda?.Adi).ToList());
            }

            // All cached rooms are read with no company filter; only the stays are limited to the
            // current company.
            return OdaListesiOlustur(Velrevex.Interface.Data.ReadRam<Oda>(o => true).ToList(), cont);
        }
    }
}
