/*
 * Builds the bindable room list for a view: each given room is left-joined to its current stay,
 * reservation and guest, and to its cleaning state and maid, then the rows are sorted by room
 * name. A stay counts only if its Gun equals GenelStaticler.NullDay, it belongs to company
 * OnburoParams.Sid, and its reservation is a non-deleted Rez-type reservation with status
 * OdaAtandi.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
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
        /// Stays come from vargece and reservations from varrez; inner joins drop any stay without
        /// a qualifying reservation or a non-deleted guest row with ColumnOrder below 2. A room
        /// with several matches appears once per match, for example twice when guest rows with
        /// ColumnOrder 0 and 1 both exist. The cont argument is passed to every row's constructor.
        /// </summary>
        public static BindingList<OdaViewPredicate> CekOdaPredicate(List<Oda> listeoda, IControlRenvivel cont)
            =>
               new BindingList<OdaViewPredicate>(
            (from o in listeoda
             join subGece in (from _vargece in vargece
                              join _varrez in varrez.Where(r => r.Silinmis == false && r.SirketId == OnburoParams.Sid
                                                                 && r.Turu == RezTuru.Rez
                                                                 && r.Status != TipRezStatus.RezChangeRequestIptal
                                                                 && r.Status != TipRezStatus.AsilIptal
                                                                 && r.Status == TipRezStatus.OdaAtandi)
                                  on _vargece.RezId equals _varrez.Id
                              join gecemusteri in Velrevex.Interface.Data.ReadRam<GecelemeMusteri>(gm => gm.ColumnOrder < 2 && gm.Silinmis == false)
                                  on _vargece.Id equals gecemusteri.GecelemeId
                              where _vargece != null
                                  && _vargece.Gun == GenelStaticler.NullDay
                                  && _vargece.SirketId == OnburoParams.Sid
                                  && (gecemusteri == null ? true : gecemusteri.ColumnOrder < 2 && !gecemusteri.Silinmis)
                              select new { Geceleme = _vargece, Rez = _varrez, GecelemeMusteri = gecemusteri })
                 on o.Id equals subGece.Geceleme.OdaId into subInto
             from _subIntoFrom in subInto.DefaultIfEmpty()
             join odaOdaTemiz in Velrevex.Interface.Data.ReadRam<OdaTemiz>(s => s.Silinmis == false)
                 on new { Id = o.OdaTemizId } equals new { Id = (int?)odaOdaTemiz.Id } into odatemiz
             from odaOdaTemiz in odatemiz.DefaultIfEmpty()
             join odaMaid in Velrevex.Interface.Data.ReadRam<Maid>(s => s.Silinmis == false)
                 on new { Id = o.MaidId } equals new { Id = (int?)odaMaid.Id } into _odaMaid
             from odaOdaMaid in _odaMaid.DefaultIfEmpty()
             select new OdaViewPredicate(cont)
             {
                 // For a room with no matching stay, _subIntoFrom is null, so Rez and Geceleme are
                 // null. Musteri is then looked up with a null id.
                 Oda = o,
                 OdaKonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(o.OdaKonumId),
                 Rez = _subIntoFrom?.Rez,
                 OdaTemiz = odaOdaTemiz,
                 Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(_subIntoFrom?.GecelemeMusteri?.MusteriId),
                 Geceleme = _subIntoFrom?.Geceleme,
                 Maid = odaOdaMaid,
             }).OrderBy(x => x.Oda?.Adi).ToList()
        );
    }
}
