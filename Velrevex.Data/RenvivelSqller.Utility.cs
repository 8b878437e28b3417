/*
 * Builds a room-sorted, bindable list of extra charges for reservations with Giris status, using
 * in-memory tables. Each charge is inner-joined through its folio, reservation, nightly stay, stay
 * guest, non-deleted customer, room and extra department code, so a charge with no match at any
 * step is dropped.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Extensions;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// One row is produced per matching join combination, so a charge can appear several times
        /// when a stay has more than one qualifying guest.
        /// </summary>
        public static BindingList<ExtraHrkViewPredicate> ListeExtraHrkGetir(List<ExtraHrk> listeExtraHrk, IControlRenvivel cont)
        {
            // The tables are read into locals before the query; the customer table is read inline,
            // filtered to rows whose Silinmis is false.
            var vargece = Velrevex.Interface.Data.ReadRam<Geceleme>();
            var vargecemusteri = Velrevex.Interface.Data.ReadRam<GecelemeMusteri>();
            var varfolio = Velrevex.Interface.Data.ReadRam<Folio>();
            var varOda = Velrevex.Interface.Data.ReadRam<Oda>();
            var varrez = Velrevex.Interface.Data.ReadRam<Rez>();
            var varExktraDepkod = Velrevex.Interface.Data.ReadRam<ExtraDepkod>();


            return new BindingList<ExtraHrkViewPredicate>
                  (
                (from o in listeExtraHrk
                 join _folio in varfolio on o.FolioId equals _folio.Id
                 join _rez in varrez on _folio.RezId equals (int?)_rez.Id
                 join _geceleme in vargece on (int?)_rez.Id equals _geceleme.RezId
                 join _gecelemeMusteri in vargecemusteri on _geceleme.Id equals _gecelemeMusteri.GecelemeId
                 join _musteri in Velrevex.Interface.Data.ReadRam<Musteri>(x => x.Silinmis == false) on _gecelemeMusteri.MusteriId equals _musteri.Id
                 join _oda in varOda on _geceleme.OdaId equals (int?)_oda.Id
                 join _extraDepkod in varExktraDepkod on o.ExtraDepkodId equals _extraDepkod.Id

                 where
                 _rez.Status == TipRezStatus.Giris
                 && _geceleme != null
                 && _geceleme.Gun == OnburoParams.OnburoTarihi
                 && _gecelemeMusteri != null
                 && _gecelemeMusteri.ColumnOrder < 2
                 select new ExtraHrkViewPredicate(cont) { ExtraHrk = o, Folio = _folio, Musteri = _musteri, Oda = _oda, ExtraDepkod = _extraDepkod, Rez = _rez }

                  ).OrderBy(x => x.Oda?.Adi).ToList()
                  );
        }
    }
}
