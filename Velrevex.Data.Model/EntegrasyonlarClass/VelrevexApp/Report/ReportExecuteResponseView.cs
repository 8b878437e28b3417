/*
 * Carries a report run's result: a type code, the query's rows as a DataTable, the column designs,
 * and per-column grid layout settings held in WebCiktiTaslakKolonAyar.
 */
using Velrevex.Data.Model.Ortak;
using System;
using System.Collections.Generic;
using System.Data;

namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.Report
{
  public  class ReportExecuteResponseView
    {
        /// <summary>
        /// Only TaslakKolonlari starts as an empty list; SqlResult and Columns stay null until
        /// assigned.
        /// </summary>
        public ReportExecuteResponseView()
        {
            TaslakKolonlari = new List<WebCiktiTaslakKolonAyar>();
        }
        public int ReportType { get; set; }
        public DataTable SqlResult { get; set; }
        public List<RaporSqlDizaynKolon> Columns { get; set; }
        public List<WebCiktiTaslakKolonAyar> TaslakKolonlari { get; set; }
    }

    /// <summary>
    /// Width limits, visibility and position for one column, matched to its data by FieldName.
    /// </summary>
    public class WebCiktiTaslakKolonAyar
    {
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public string FieldName { get; set; }
        public int Index { get; set; }
        public bool Visible { get; set; }
    }

}
