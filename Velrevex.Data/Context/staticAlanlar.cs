/*
 * Builds, once per process, a map from each table name in the public schema to the list of its
 * column names, read from information_schema.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrevex.Data.Context
{
  public   static   class staticAlanlar
    {
        /// <summary>
        /// Runs in the static initializer on first use of the class; array_agg returns each table's
        /// columns as one text array, read here as string[].
        /// </summary>
        public static Dictionary<string, List<string>> TabloAlanlar = baglanti.staticbag.DataSetAl(
                     @"select table_name, array_agg(column_name::text) 
                      from information_schema.columns where   table_schema = 'public' 
                      group by table_name"
                    ).Tables[0].AsEnumerable().ToDictionary(r => r.Field<string>(0), r => r.Field<string[]>(1).ToList()
        );


    }
}
