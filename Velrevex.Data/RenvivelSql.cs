/*
 * Wraps a SQL text with a merge field name and a type; GetDataTable runs non-empty text on the
 * shared static connection and returns the first result table, else null.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using System;
using System.Data;

namespace Velrevex.Data
{
    public class RenvivelSql
    {
        public String Sql;
        public Type AnaTip;
        public string MergeField = null;
        public RenvivelSql(String s, string m,Type AnaTip)
        {
            Sql = s;
            MergeField = m;
            this.AnaTip = AnaTip;
        }
        public DataTable GetDataTable()
        {
            var _sql = Sql;
            if (_sql != "") return Context.baglanti.staticbag.DataSetAl(_sql).Tables[0];
            return null;
        }
    }
}
