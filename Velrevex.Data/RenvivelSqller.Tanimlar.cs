using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// The named raw SQL lists of the running program (a menu row's list name to its SQL),
        /// set at start by CreateSqllerOnburo / CreateSqllerPos.
        /// </summary>
        public static Dictionary<string, RenvivelSql> staticsqller = new Dictionary<string, RenvivelSql>();

        /// <summary>
        /// The charts each list can show, by model type (typeof(object): the dashboard's own).
        /// </summary>
        public static Dictionary<Type, List<LinkIGraph>> ModelOlasiGrafikler = new Dictionary<Type, List<LinkIGraph>>();

        /// <summary>
        /// The dashboard widgets a user can put on the main form.
        /// </summary>
        public static List<LinkWidget> Widgetlar = new List<LinkWidget>();

        /// <summary>
        /// The SQL list registered under the name; null when there is none (the list form then
        /// looks for a named predicate list).
        /// </summary>
        public static RenvivelSql GetRenvivelSql(string tip)
        {
            staticsqller.TryGetValue(tip, out RenvivelSql sql);
            return sql;
        }

        // The tree holds no SQL list, chart or widget definition of its own: the modules start
        // with none of them.
        public static Dictionary<string, RenvivelSql> CreateSqllerOnburo() => new Dictionary<string, RenvivelSql>();
        public static Dictionary<string, RenvivelSql> CreateSqllerPos() => new Dictionary<string, RenvivelSql>();
        public static Dictionary<Type, List<LinkIGraph>> CreateModelOlasiGrafiklerOnburo() => new Dictionary<Type, List<LinkIGraph>>();
        public static Dictionary<Type, List<LinkIGraph>> CreateModelOlasiGrafiklerPos() => new Dictionary<Type, List<LinkIGraph>>();
        public static List<LinkWidget> CreateWidgetlarPos() => new List<LinkWidget>();
    }
}
