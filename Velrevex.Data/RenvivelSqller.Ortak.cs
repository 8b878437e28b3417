using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// The named lists of the running program (CreateprelerOnburo / CreateprelerPos at start).
        /// </summary>
        public static Dictionary<string, IRenvivelPredicate> staticpreler = new Dictionary<string, IRenvivelPredicate>();

        /// <summary>
        /// Memory cache rows CreateprelerOnburo reads for the list converters.
        /// </summary>
        public static List<OdaKonum> varOdaKonum;
        public static List<Kat> varKat;
        public static List<Maid> varMaid;
        public static List<Pansiyon> varPansiyon;
        public static List<Acenta> varAcenta;
        public static List<OdaOK> varOdaOk;
        public static List<OdaTemiz> varOdaTemiz;
        public static List<OdaServis> varOdaServis;
        public static List<Musteri> varMusteri;
        public static List<Geceleme> vargece;
        public static List<GecelemeDetayEk> vargecedetay;
        public static List<GecelemeMusteri> vargecemusteri;
        public static List<RezDetayEk> varrezdetayek;
        public static List<Rez> varrez;
        public static List<Folio> varfolio;
        public static List<Oda> varOda;
        public static List<Hrk> varHrk;
        public static List<Doviz> varDoviz;
        public static List<ExtraDepkod> varExktraDepkod;
        public static List<Departman> varDepartman;
        public static DateTime onbDate;

        /// <summary>
        /// The list registered under the name; null when there is none.
        /// </summary>
        public static IRenvivelPredicate GetRenvivelPre(string s)
        {
            staticpreler.TryGetValue(s, out IRenvivelPredicate pre);
            return pre;
        }

        /// <summary>
        /// The list registered under the name (its rows, columns and actions) over the rows DisPre
        /// passes, in place of the registered filter.
        /// </summary>
        public static IRenvivelPredicate GetRenvivelPre<T>(string s, Expression<Func<T, bool>> DisPre) where T : EnBaseModel
        {
            var pre = GetRenvivelPre(s);
            return DisPre == null || pre == null ? pre : ((IRenvivelPredicateDisPre<T>)pre).DisPreIle(DisPre);
        }

        /// <summary>
        /// The same, named with the list control that will show it; the control is handed to the
        /// list when it reads the rows (GetList).
        /// </summary>
        public static IRenvivelPredicate GetRenvivelPre<T>(string s, Expression<Func<T, bool>> DisPre, object cont) where T : EnBaseModel
        {
            return GetRenvivelPre(s, DisPre);
        }
    }
}

namespace Velrevex.Data
{
    /// <summary>
    /// The id form of the memory cache read (id.ReadRam&lt;T&gt;()) that list code uses.
    /// </summary>
    public static class ReadRamUzantilari
    {
        /// <summary>
        /// The rows of a list built from the memory cache (a view type with a static RamdenOku,
        /// e.g. the room rack's OdaViewPredicateData) that pass the predicate.
        /// </summary>
        public static List<T> ReadListRam<T>(this IRenvivelData data, Func<T, bool> predicate) where T : RamView
        {
            return ((List<T>)typeof(T).GetMethod("RamdenOku").Invoke(null, null)).Where(predicate).ToList();
        }

        /// <summary>The id form of the read for editing (id.ReadWrite&lt;T&gt;(includes)).</summary>
        public static IDataRw<T> ReadWrite<T>(this int id, params string[] incler) where T : EnBaseModel
        {
            return Interface.Data.ReadWrite<T>(id, incler);
        }

        public static IDataRw<T> ReadWrite<T>(this int? id, params string[] incler) where T : EnBaseModel
        {
            return Interface.Data.ReadWrite<T>(id ?? 0, incler);
        }

        public static T ReadRam<T>(this int? id) where T : EnBaseModel, new()
        {
            return Interface.Data.ReadRam<T>(id);
        }

        public static T ReadRam<T>(this int id) where T : EnBaseModel
        {
            return Interface.Data.ReadRam<T>(id);
        }
    }
}
