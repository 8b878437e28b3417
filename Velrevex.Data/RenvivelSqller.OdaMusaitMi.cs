/*
 * Extension methods on the Renvivel context for front-desk room and folio checks and entity
 * syncing. Two queries test whether a room or a folio is busy on a front-desk date. A day counts
 * when it has reservations not in status 2, guest nights or night records on it. The other two
 * methods copy values from outside objects, either onto given rooms or onto stored entities.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Velrevex.Data.Model.Fatura;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Personel;
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using Velrevex.Interface;

#endregion

namespace Velrevex.Data {
    public static partial class RenvivelSqller {
        /// <summary>
        /// True when no folio tied to this room places it in the room on onbDate. With
        /// ayniFolioKotrolYapma set, folio rezfolioId is skipped so it does not block itself.
        /// </summary>
        public static bool OdaMusaitMi(this Renvivel sada, int? rezfolioId, DateTime onbDate, Oda xodaOda,
            bool ayniFolioKotrolYapma = false) =>
            (from rezfolio in sada.Folioler
                    where rezfolio.Rezervasyon.Where(p =>
                              p.GecelemeMusteriler.Any(a => a.Geceleme.OnburoTarih == onbDate) ||
                              p.Tarih == onbDate && p.DurumKod != 2).Any(p => p.RezDetayEkler.Any(a => a.Oda.Id == xodaOda.Id)) ||
                          rezfolio.Geceleme.Any(a => a.OnburoTarih == onbDate && a.GecelemeDetayEkler.Any(c => c.Oda.Id == xodaOda.Id))
                    join fol in sada.Odalar on rezfolio.Id equals fol.Folio.Id
                    where fol.Id == xodaOda.Id && (!ayniFolioKotrolYapma || rezfolio.Id != rezfolioId)
                    select rezfolio.Id).Count() < 1;

        /// <summary>
        /// True only if folio refoFolioId is among the folios active on onbDate, by the same date
        /// rules as OdaMusaitMi but ignoring rooms.
        /// </summary>
        public static bool HanginFolioId(this Renvivel sada, int refoFolioId, DateTime onbDate) =>
            (from folio in
                    from rezfolio in sada.Folioler
                    where rezfolio.Rezervasyon.Any(p =>
                              p.GecelemeMusteriler.Any(g => g.Geceleme.OnburoTarih == onbDate) ||
                              p.Tarih == onbDate &&
                              p.DurumKod != 2) || rezfolio.Geceleme.Any(a => a.OnburoTarih == onbDate)
                    select rezfolio
                from f in sada.Folioler.Where(map => folio.Id == map.Id && map.Id == refoFolioId).Take(1)
                select f).Any();


        public static IList<Oda> OnburoOdaMove(this Renvivel sada, IList<Oda> odalar) {
            foreach (var xodalar in odalar) {
                // Loads every room into memory first; a duplicate Id makes SingleOrDefault throw,
                // and a missing one skips that room.
                var xf = sada.Odalar.AsEnumerable().SingleOrDefault(o => o.Id == xodalar.Id);
                if (xf == null) continue;
                // Only value-type properties such as numbers, dates, enums and nullables are
                // copied, so strings, references and collections keep their values on the passed
                // room.
                foreach (var propertyInfo in xf.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(propertyInfo =>
                        propertyInfo.PropertyType != typeof(IList<Determinant>) && !propertyInfo.PropertyType.IsClass &&
                        !propertyInfo.PropertyType.IsInterface && !propertyInfo.PropertyType.IsArray))
                    xodalar.GetType().GetProperty(propertyInfo.Name)?.SetValue(xodalar, propertyInfo.GetValue(xf));
            }
            return odalar;
        }

        public static void LoadAndChanged<TEntity>(this Renvivel sada, IEnumerable<TEntity> xlist) where TEntity : class =>
            xlist.ToList().ForEach(entity => {
                // Each entity must derive from EnBaseModel or the cast throws. Found rows are
                // overwritten, others are added, and nothing is saved here.
                var xEntity = sada.Set<TEntity>().Find(((EnBaseModel)(object)entity).Id);
                if (xEntity != null) sada.Entry(xEntity).CurrentValues.SetValues(entity);
                else sada.Set<TEntity>().Add(entity);
            });
    }
}
