/*
 * Builds the rows for a room screen tab by left-joining each given room with collections read from
 * the control object. Five collections are matched on room id, and one more is matched on the id
 * of the reservation detail already joined. Each match combination becomes one OdaViewPredicate,
 * and the rows are returned in a BindingList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Imzalama;
using Velrevex.Data.Model.Module;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Npgsql;
using NpgsqlTypes;
using static Velrevex.Extensions.ExtendGlobals;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        #region Tanımlar

        #region Dm İşlemleri (X ve TÜm Tanıması)

        /// <summary>
        /// Oda ekranının tab3'u üzerinde kullanılır
        /// </summary>
        public static BindingList<OdaViewPredicate> OTab3Result(List<Oda> listeOda, IControlRenvivel cont)
        {
            // Each collection is read from the control object once, before the query runs, and
            // then reused by its join.
            var varrez = cont.result;
            var varOdaOk = cont.odaok;
            var varOdaTemiz = cont.odatem;
            var varOdaServis = cont.odaser;
            var vargece = cont.gecele;
            var varrezdetayek = cont.rezdetayek;
            // Every from/DefaultIfEmpty pair is a left join, so a room with no match still gives
            // one row with null in that slot. Matches multiply: a room with 2 gece rows and 3
            // reservation rows yields 6 rows. A room with no reservation detail gets a null key,
            // which finds no match, so Rze is null.
            var odaexview =
                 (from loda in listeOda
                  join lgece in vargece
                   on loda.id equals lgece.odaid
                       into joinedGroup1
                  from lgece in joinedGroup1.DefaultIfEmpty()
                  join lrezdetay in varrez
                   on loda.id equals lrezdetay.odaid
                        into joinedGroup2
                  from lrezdetay in joinedGroup2.DefaultIfEmpty()
                  join lodaok in varOdaOk
                   on loda.id equals lodaok.odaid
                       into joinedGroup3
                  from lodaok in joinedGroup3.DefaultIfEmpty()
                  join lodatem in varOdaTemiz
                   on loda.id equals lodatem.odaid
                       into joinedGroup4
                  from lodatem in joinedGroup4.DefaultIfEmpty()
                  join lodaser in varOdaServis
                   on loda.id equals lodaser.odaid
                       into joinedGroup5
                  from lodaser in joinedGroup5.DefaultIfEmpty()
                  join lrezdetayek in varrezdetayek
                  on (lrezdetay == null ? (int?)null : lrezdetay.id) equals (int?)lrezdetayek.rezid
                       into joinedGroup6
                  from lrezdetayek in joinedGroup6.DefaultIfEmpty()
                  select new OdaViewPredicate
                  {
                      // Each joined value lands in its own property, null wherever its left join
                      // found nothing.
                      Oda = loda,
                      Ocd = lgece,
                      O_Tmz = lodatem,
                      Rzd = lrezdetay,
                      Rze = lrezdetayek,
                      Oko = lodaok,
                      OdaSer = lodaser
                  }).ToList();
            // ToList runs the query once, and the BindingList is built over that finished list.
            return new BindingList<OdaViewPredicate>(odaexview);
        }

        #endregion

        #endregion
        }
}
