/*
 * Builds the rows for a room rack from in-memory data with ReadRam. It loads every non-deleted
 * Oda. It left-joins each Oda with the current day's Geceleme, its Rez and its GecelemeMusteri,
 * then left-joins the OdaTemiz. It then looks up the OdaKonum and Musteri by id and sorts the rows
 * by Oda.Adi. The result is stored in the public field and also returned.
 */
using System.Linq;
using Velrevex.Interface;
using Velrevex.Data;
using System.Collections.Generic;

namespace Velrevex.Base.DevTools.RoomRackManagerFolder
{
    public class RoomRackDbManager
    {
        /// <summary>
        /// Holds the result of the latest GetAll call. Each call replaces the whole list.
        /// </summary>
        public List<OdaViewPredicate> odaViewPredicates = new List<OdaViewPredicate>();

        public List<OdaViewPredicate> GetAll()
        {
            // ToList reads the Oda rows once, so the outer query iterates a fixed list.
            var odalarListRam = Interface.Data.ReadRam<Data.Model.Onburo.Oda>(x => x.Silinmis == false).ToList();

            // The subquery keeps a Geceleme only for OnburoParams.OnburoTarihi and Sid, and only
            // when its Rez is a Rezervasyon that is either Occ or CheckIn on that same date. The
            // "into ... DefaultIfEmpty" pairs make both joins left outer joins, so an Oda with no
            // match still yields a row. Because the GecelemeMusteri join is inner, an Oda appears
            // once per matching row with ColumnOrder 0 or 1. For example, two such rows give two
            // entries for that Oda.
            odaViewPredicates = (from o in odalarListRam
                                 join subGece in
                                     (from _vargece in Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(g => g.Gun == OnburoParams.OnburoTarihi && g.Silinmis == false && g.SirketId == OnburoParams.Sid)
                                      join _varrez in Interface.Data.ReadRam<Data.Model.Onburo.Rez>(r => r.Silinmis == false
                                              && r.SirketId == OnburoParams.Sid
                                              && (int)r.Turu == (int)RezTurType.Rezervasyon
                                              && (int)r.Status != (int)RezStatusType.CheckOut
                                              && (int)r.Status != (int)RezStatusType.NoShow
                                              && ((int)r.Status == (int)RezStatusType.Occ || ((int)r.Status == (int)RezStatusType.CheckIn
                                              && r.CinTarih == OnburoParams.OnburoTarihi)))
                                      on _vargece.RezId equals _varrez.Id
                                      join gecemusteri in Interface.Data.ReadRam<Data.Model.Onburo.GecelemeMusteri>(gm => gm.ColumnOrder < 2 && gm.Silinmis == false)
                                      on _vargece.Id equals gecemusteri.GecelemeId
                                      select new { Geceleme = _vargece, Rez = _varrez, GecelemeMusteri = gecemusteri })
                                  on o.Id equals subGece.Geceleme.OdaId into subInto
                                 from _subIntoFrom in subInto.DefaultIfEmpty()
                                 join odaTemiz in Interface.Data.ReadRam<Data.Model.Onburo.OdaTemiz>(s => s.Silinmis == false)
                                 on o.OdaTemizId equals odaTemiz.Id into odatemiz
                                 from odaOdaTemiz in odatemiz.DefaultIfEmpty()
                                 select new OdaViewPredicate
                                 {
                                     // _subIntoFrom is null for an unmatched Oda, so the "?."
                                     // operators leave Rez, Geceleme and the Musteri id null.
                                     Oda = o,
                                     OdaKonum = Interface.Data.ReadRam<Data.Model.Onburo.OdaKonum>(o.OdaKonumId),
                                     Rez = _subIntoFrom?.Rez,
                                     OdaTemiz = odaOdaTemiz,
                                     Musteri = Interface.Data.ReadRam<Data.Model.Ortak.Musteri>(_subIntoFrom?.GecelemeMusteri?.MusteriId),
                                     Geceleme = _subIntoFrom?.Geceleme,
                                 }).OrderBy(x => x.Oda.Adi).ToList();

            return odaViewPredicates;
        }
    }
}
