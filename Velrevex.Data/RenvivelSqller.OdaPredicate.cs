/*
 * Builds a bindable list of room rows, each combining a room with its current stay, reservation,
 * guest, cleaning state and maid, sorted by room name. Stays from vargece are matched to in-house
 * reservations and guest links read from RAM, then left-joined to the rooms. Cleaning state and
 * maid are left-joined by id the same way, while location and guest are looked up row by row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Newtonsoft.Json;
using Npgsql;
using Npgsql.PostgresTypes;
using NpgsqlTypes;

namespace Velrevex.Data
{
   public static partial class RenvivelSqller
   {


        #region OdaPredicate

        /// <summary>
        /// A room matching several stays or guest links yields one row per match, because each left
        /// join flattens its group; cont is handed to every row's constructor.
        /// </summary>
        public static BindingList<OdaViewPredicate> OdaPredicate(this List<Oda> listeoda,IControlRenvivel cont)
        {
            // Only stays with Gun equal to GenelStaticler.NullDay and guest links with ColumnOrder
            // 0 or 1 qualify; the guest join is inner, so a stay lacking such a link drops out. A
            // room with no qualifying stay, such as an empty room, still yields one row whose Rez,
            // Geceleme and Musteri are null.
            return new BindingList<OdaViewPredicate>(
                listeoda
                    .GroupJoin(vargece.Join(varrez.Where(r => !r.Silinmis && r.SirketId == OnburoParams.Sid && r.Turu == RezTuru.Rezervasyon && r.Status != TipRezStatus.Iptal && r.Status != TipRezStatus.NoShow && r.Status == TipRezStatus.Konaklayan),
                                _vargece => _vargece.RezId, _varrez => new Nullable<int>(_varrez.Id), (_vargece, _varrez) => new { _vargece, _varrez })
                            .Join(Interface.Data.ReadRam<GecelemeMusteri>(gm => gm.ColumnOrder < 2 && gm.Silinmis == false),
                                a => a._vargece.Id, gecemusteri => gecemusteri.GecelemeId, (a, gecemusteri) => new { a, gecemusteri })
                            .Where(a => a.a._vargece != null && a.a._vargece.Gun == GenelStaticler.NullDay && a.a._vargece.SirketId == OnburoParams.Sid && (a.gecemusteri == null || a.gecemusteri.ColumnOrder < 2 && !a.gecemusteri.Silinmis))
                            .Select(a => new { Geceleme = a.a._vargece, Rez = a.a._varrez, GecelemeMusteri = a.gecemusteri }),
                        o => new Nullable<int>(o.Id), subGece => subGece.Geceleme.OdaId, (o, subInto) => new { o, subInto })
                    .SelectMany(a => a.subInto.DefaultIfEmpty()
                        , (a, _subIntoFrom) => new { a, _subIntoFrom }).GroupJoin(Interface.Data.ReadRam<OdaTemiz>(s => s.Silinmis == false),
                        a => new { Id = a.a.o.OdaTemizId }, odaOdaTemiz => new { Id = new Nullable<int>(odaOdaTemiz.Id) }, (a, odatemiz) => new { a, odatemiz }).SelectMany(a => a.odatemiz.DefaultIfEmpty()
                        , (a, odaOdaTemiz) => new { a, odaOdaTemiz }).GroupJoin(Interface.Data.ReadRam<Maid>(s => s.Silinmis == false),
                        a => new { Id = a.a.a.a.o.MaidId }, odaMaid => new { Id = new Nullable<int>(odaMaid.Id) }, (a, _odaMaid) => new { a, _odaMaid }).SelectMany(a => a._odaMaid.DefaultIfEmpty()
                        , (a, odaOdaMaid) => new OdaViewPredicate(cont) { Oda = a.a.a.a.a.o, OdaKonum = Interface.Data.ReadRam<OdaKonum>(a.a.a.a.a.o.OdaKonumId), Rez = a.a.a.a._subIntoFrom?.Rez, OdaTemiz = a.a.odaOdaTemiz , Musteri = Interface.Data.ReadRam<Musteri>(a.a.a.a._subIntoFrom?.GecelemeMusteri?.MusteriId),Geceleme = a.a.a.a._subIntoFrom?.Geceleme ,Maid = odaOdaMaid }).OrderBy(x => x.Oda?.Adi).ToList());
        }

        #endregion
    }
}
