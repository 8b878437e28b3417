using System.Collections.Generic;

namespace Velrevex.Interface
{
    /// <summary>
    /// What a list control (grid, chart) shows: its data source and the settings that go with it.
    /// </summary>
    public class LinkIlist
    {
        /// <summary>
        /// The rows: a list, a DataTable or a predicate (IRenvivelPredicate) that reads them.
        /// </summary>
        public object DataSource;
        /// <summary>
        /// Finishes when the list control has loaded DataSource (at once for a source it loads as it is set).
        /// </summary>
        public System.Threading.Tasks.Task DatasourceYükleTask = System.Threading.Tasks.Task.CompletedTask;
        /// <summary>
        /// The action run on a double click (usually IEdit of the row's model).
        /// </summary>
        public DIsl defaultislem;
        /// <summary>
        /// The field whose equal values are merged into one cell; null merges nothing.
        /// </summary>
        public string mergefield;
        public LinkVeriTipi VeriTip;
        /// <summary>
        /// The output (print/export) template code of the list.
        /// </summary>
        public string CiktiTaslakKodu;
        /// <summary>
        /// Marks the hidden copy of a grid that an output template is printed from.
        /// </summary>
        public bool CiktiTaslakGrid;
        /// <summary>
        /// Total columns appended to the grid's columns.
        /// </summary>
        public List<ToplamKolon> ToplamKolonlar;
        /// <summary>
        /// Model and action pairs not offered on this list.
        /// </summary>
        public List<CikmayacakListe> cikmayacakListe;
        /// <summary>
        /// The title written above an Excel export.
        /// </summary>
        public string excelbaslikadi;
        /// <summary>
        /// The columns shown, by field name; null shows all.
        /// </summary>
        public string[] coloumns;
        public bool CiftClickGizle;
        public bool SagClickGizle;
        /// <summary>
        /// The report design and report query the list came from (0 when none).
        /// </summary>
        public int RaporId;
        public int RaporSqlId;
        /// <summary>
        /// The report filters shown in exports.
        /// </summary>
        public object filtreler;
        /// <summary>
        /// The chart control class name, for a chart (VeriTip Grafik).
        /// </summary>
        public string ControlTipAdi;
        /// <summary>
        /// Bulk update hook of the list; null when the list has none.
        /// </summary>
        public object TopluUpdate;
    }
}
