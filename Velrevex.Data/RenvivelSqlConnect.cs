/*
 * Implements its interface as a stateless instance wrapper. Every method passes its arguments
 * unchanged to a static helper: predicate building goes to RenvivelSqller and occupancy queries to
 * RenvivelDolulukLinqlar.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Velrevex.Data;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public class RenvivelSqlConnect : IRenvivelSqlConnect
    {
        public RenvivelSqlConnect()
        {

        }
        public IRenvivelPredicate GetRenvivelPre(string s)
        {
            return RenvivelSqller.GetRenvivelPre(s);
        }

        /// <summary>
        /// The filter expression is passed through as is; T must derive from EnBaseModel.
        /// </summary>
        public IRenvivelPredicate GetRenvivelPre<T>(string s, Expression<Func<T, bool>> DisPre) where T : EnBaseModel
        {
            return RenvivelSqller.GetRenvivelPre<T>(s,DisPre);
        }

        public List<Doluluk> OtelDoluluk(DolulukParametre param)
        {
            return RenvivelDolulukLinqlar.OtelDoluluk(param);
        }

        public List<Doluluk> KonumDoluluk(DolulukParametre param)
        {
            return RenvivelDolulukLinqlar.KonumDoluluk(param);
        }
    }
}
