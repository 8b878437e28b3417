/*
 * One SQL query of a report, linked by RaporId, with its text, name, order, grouping flags,
 * optional report type and optional pivot total and top-hiding flags. The constructor creates an
 * empty RaporSqlDizaynlar list, so designs can be added to a new object without a null check.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "RaporSql", Ramde = true)]
    public class RaporSql : BaseModel
    {
        public RaporSql()
        {
            RaporSqlDizaynlar = new List<RaporSqlDizayn>();
        }
        public int RaporId { get; set; }
        public virtual Rapor Rapor { get; set; }
        public string Aciklama { get; set; }
        public string Sql { get; set; }
        public string Adi { get; set; }
        public int Sira { get; set; }
        public bool GroupPanel { get; set; }
        public bool GroupAltToplam { get; set; }
        public bool GroupSatirBazinda { get; set; }
        public SqlRaporTuru? SqlRaporTuru { get; set; }
        public bool ? PivotSatirTotalGizle { get; set; }
        public bool ? PivotSutunTotalGizle { get; set; }
        public bool ? PivotSatirTopGizle { get; set; }
        public bool ? PivotSutunTopGizle { get; set; }
        public ICollection<RaporSqlDizayn> RaporSqlDizaynlar { get; set; }
        public override bool GetRamde() { return true; }
    }
}
