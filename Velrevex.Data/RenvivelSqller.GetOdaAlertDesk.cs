/*
 * Builds a sorted BindingList of OdaViewPredicate rows from in-memory data. Each Oda in listeoda
 * is left-joined to the vargece records that have a matching Rez, then left-joined to a
 * non-deleted OdaTemiz. OdaKonum, Kat, Maid and Acenta are then read by id for each row. The rows
 * are sorted by the Oda's Adi and wrapped for binding.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        #region Agenda ❦=== Agenda Methods ===

        /// <summary>
        /// Each Oda yields one row per matching Geceleme, or one row with null Rez and Geceleme
        /// when none match. A Geceleme matches when its Gun equals GenelStaticler.NullDay and its
        /// SirketId equals OnburoParams.Sid. Its Rez must be non-deleted, of type Oda, and either
        /// confirmed or pending with CinTarih on OnburoParams.OnburoTarihi.
        /// </summary>
        private static BindingList<OdaViewPredicate> GetOdaAlertDesk(List<Geceleme> vargece, List<Oda> listeoda, IControlRenvivel cont)
        =>  new BindingList<OdaViewPredicate>(
              (from o in listeoda
               join subGece in
                   (from _vargece in vargece
                    join _varrez in Interface.Data.ReadRam<Rez>(r => r.Silinmis == false &&
                                                                     r.SirketId == OnburoParams.Sid &&
                                                                     r.Turu == EnRezTuru.Oda &&
                                                                     (r.Status != EnRezStatus.Muhasebe || r.Status != EnRezStatus.VadeAkti) &&
                                                                     (r.Status == EnRezStatus.Onay || r.Status == EnRezStatus.Beklemede && r.CinTarih == OnburoParams.OnburoTarihi))
                    on _vargece.RezId equals _varrez.Id
                    where _vargece != null &&
                          _vargece.Gun == GenelStaticler.NullDay &&
                          _vargece.SirketId == OnburoParams.Sid
                    select new { Geceleme = _vargece, Rez = _varrez })
               on o.Id equals subGece.Geceleme.OdaId
               into subInto
               from _subIntoFrom in subInto.DefaultIfEmpty()
               join odaOdaTemiz in Interface.Data.ReadRam<OdaTemiz>(s => s.Silinmis == false)
               on new { o.OdaTemizId } equals new { OdaTemizId = (int?)odaOdaTemiz.Id }
               into odatemiz
               from odaOdaTemiz in odatemiz.DefaultIfEmpty()
               select new OdaViewPredicate(cont)
               {
                   // OdaTemiz is null when the Oda's nullable OdaTemizId is null or has no
                   // non-deleted match. Musteri and TumMisafirler are always left null here.
                   Oda = o,
                   OdaKonum = Interface.Data.ReadRam<OdaKonum>(o.OdaKonumId),
                   Rez = _subIntoFrom?.Rez,
                   OdaTemiz = odaOdaTemiz,
                   Musteri = null,
                   Geceleme = _subIntoFrom?.Geceleme,
                   Acenta = Interface.Data.ReadRam<Acenta>(_subIntoFrom?.Geceleme?.AcentaId),
                   Kat = Interface.Data.ReadRam<Kat>(o.KatId),
                   Maid = Interface.Data.ReadRam<Maid>(o.MaidId),
                   TumMisafirler = null
               }
               ).OrderBy(x => x.Oda?.Adi)
                .ToList()
            );

        #endregion
    }
}
