/*
 * Supplies a string-keyed IRenvivelPredicate dictionary through one static method on the partial
 * RenvivelSqller class.
 */
using Velrevex.Data.Model;
using Velrevex.Interface;
using Npgsql;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public static Dictionary<string, IRenvivelPredicate> CreateprelerFaturaList()
        {

            Dictionary<string, IRenvivelPredicate> preller = new Dictionary<string, IRenvivelPredicate>();

            // The dictionary comes back empty, and each call creates a new instance, so callers
            // never share entries.
            return preller;
        }

    }
}
