/*
 * Builds the list of room rows by joining each given room with its undated night records and their
 * reservation, guest, cleaning state and maid, all read from in-memory data through Data.ReadRam.
 * One LINQ query picks qualifying night-guest pairs in a subquery, then left-joins them to the
 * rooms, so a room with no match still appears once. Rows are sorted by room name and wrapped in a
 * BindingList.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Npgsql;

namespace Velrevex.Data
{
    using Data = Velrevex.Interface.Data;

    public static partial class RenvivelSqller
    {
        #region InternetDataInsertControl

        /// <summary>
        /// Each room in listeoda gives one row per matching night-guest pair, or one row with null
        /// Rez, Geceleme and Musteri when none matches.
        /// </summary>
        public static BindingList<OdaViewPredicate> OdaViewSelect(List<Oda> listeoda,IControlRenvivel cont)
        {
            // A reservation qualifies only if it is an undeleted OdaHizmeti of the current company
            // and is either awaiting approval or approved with check-in on the front-office date.
            // Its night must have Gun equal to NullDay and a guest with ColumnOrder below 2,
            // because the guest join is inner. A null OdaTemizId or MaidId leaves that field null.
            // The last value is null for Yok, the room's OnbReferansId for StandardReferans, and
            // otherwise its location's.
            return new BindingList<OdaViewPredicate>((from a in
                    from o in listeoda
                        join subGece in (from _vargece in Data.ReadRam<Geceleme>()
                            join _varrez in Data.ReadRam<Rez>().Where(r => (r.Silinmis == false && r.SirketId == OnburoParams.Sid && (r.Turu == RezTuru.OdaHizmeti) && (r.Status != TipRezStatus.CheckIn) && (r.Status != TipRezStatus.CheckOut) && (r.Status == TipRezStatus.OnayyBekler || (r.Status == TipRezStatus.Onayli && r.CinTarih == OnburoParams.OnburoTarihi)))) on _vargece.RezId equals _varrez.Id        
                            join gecemusteri in Data.ReadRam<GecelemeMusteri>(gm => (gm.ColumnOrder < 2 && gm.Silinmis == false)) on _vargece.Id equals gecemusteri.GecelemeId
                            where _vargece != null && _vargece.Gun == GenelStaticler.NullDay && _vargece.SirketId == OnburoParams.Sid && (gecemusteri == null || (gecemusteri.ColumnOrder < 2 && gecemusteri.Silinmis == false))
                            select new { Geceleme = _vargece, Rez = _varrez, GecelemeMusteri = gecemusteri }
                            ) on o.Id equals subGece.Geceleme.OdaId into subInto
                        from subGece in subInto.DefaultIfEmpty()
                        join odaTemiz in Data.ReadRam<OdaTemiz>(s => s.Silinmis == false) on new { Id = o.OdaTemizId } equals new { Id = (int?)odaTemiz.Id } into _odaOdaOdaTemiz
                        from odaOdaTemiz in _odaOdaOdaTemiz.DefaultIfEmpty()
                        join odaMaid in Data.ReadRam<Maid>(s => s.Silinmis == false) on new { Id = o.MaidId } equals new { Id = (int?)odaMaid.Id } into _odaOdaMaid
                        from odaOdaMaid in _odaOdaMaid.DefaultIfEmpty()
                        select new OdaViewPredicate(cont) {Oda = o,OdaKonum =Data.ReadRam<OdaKonum>(o.OdaKonumId), Rez = subGece?.Rez, OdaTemiz = odaOdaTemiz, Musteri = Data.ReadRam<Musteri>(subGece?.GecelemeMusteri?.MusteriId), Geceleme = subGece?.Geceleme, Maid = odaOdaMaid
                            ,R = Kullanici.RefNereden==ReferansNereden.Yok? null : Kullanici.RefNereden==ReferansNereden.StandardReferans? Data.ReadRam<Oda>(o.Id)?.OnbReferansId : Data.ReadRam<OdaKonum>(Data.ReadRam<Oda>(o.Id)?.OdaKonumId)?.OnbReferansId}
                    orderby a.Oda?.Adi select a).ToList());
        }//End Method OdaView

        #endregion
    }
}
