using System.Collections.Generic;

namespace Velrevex.Report
{
    /// <summary>
    /// The queries of the report being run: RaporFiltreHelper fills ListRpSql from the report's
    /// RaporSql rows, RaporFrame puts the filter values into each query, and the viewers (Ekran,
    /// the white-page export) run them.
    /// </summary>
    public static class FiltreForm
    {
        public static List<RpSqlValues> ListRpSql = new List<RpSqlValues>();

        public class RpSqlValues
        {
            public int RaporId { get; set; }
            public int RaporSqlId { get; set; }
            public string RaporSql { get; set; }
            public int Sira { get; set; }
            /// <summary>The filter values the query was run with, as text for the report header.</summary>
            public string Filtreler { get; set; }
            public string TempTableName { get; set; }
        }
    }

    /// <summary>An item of a lookup list: Adi shown, Id as the value.</summary>
    public class k<TAdi, TId>
    {
        public k(TAdi adi, TId id)
        {
            Adi = adi;
            Id = id;
        }

        public TAdi Adi { get; set; }
        public TId Id { get; set; }
    }

    /// <summary>The kinds of a report filter's input (RaporFiltre.FiltreTip).</summary>
    public enum GelFilteTipiDevent
    {
        Metin = 0,
    }
}
