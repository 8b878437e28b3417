/*
 * Per-column settings of a report SQL design, linked by RaporSqlDizaynId. They cover order,
 * grouping, summary type and format, visibility, pivot placement, unbound expression, format and
 * chart value type. Most optional settings are nullable, so an unset value stays distinct from any
 * enum member.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "RaporSqlKolon", Ramde = true)]
    public class RaporSqlDizaynKolon : BaseModel
    {
        public RaporSqlDizaynKolon()
        {
        }

        /// <summary>
        /// Makes a shallow copy with MemberwiseClone. Every field, including Id and the
        /// RaporSqlDizayn reference, is copied as it is, so the copy shares the same design object.
        /// The result is typed as object, so callers must cast.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        public int RaporSqlDizaynId { get; set; }
        public virtual RaporSqlDizayn RaporSqlDizayn { get; set; }
        public string Adi{ get; set; }
        public int? Sira { get; set; }
        public bool GrupAlan { get; set; }
        public int? GrupSira { get; set; }
        public SqlSummaryType SqlSummaryType { get; set; }
        public string SqlSumDisplayFormat { get; set; }
        public bool Gizli { get; set; }
        public SqlPivotArea? SqlPivotArea { get; set; }
        public int? PivotSira { get; set; }
        public SqlUnboundColumnType? SqlUnboundColumnType { get; set; }
        public SqlUnboundExpressionMode? SqlUnboundExpressionMode { get; set; }
        public string UnboundExpression { get; set; }
        public SqlPivotSummaryDisplayType? SqlPivotSummaryDisplayType { get; set; }
        public bool? OptShowValues { get; set; }
        public bool? OptShowGrandTotal { get; set; }
        public SqlFormatType? SqlFormatType { get; set; }
        public string FormatString { get; set; }

        public GrafikValueType? GrafikValueType { get; set; }
        public override bool GetRamde() { return true; }
    }
}
