/*
 * Entity for one column row of a preview detail: hidden and short-display flags, a Sira order
 * number, a format and expression, and footer expression type, expression and format. It refers to
 * RenvivelReportColumnId by id only, without a navigation property.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;

    [Serializable]
    public class RenvivelReportPreviewDetailRow : BaseModel
    {
        public int RenvivelReportPreviewDetailId { get; set; }

        public bool Gizli { get; set; }
        public bool KisaGoster { get; set; }
        public int Sira { get; set; }
        public string Format { get; set; }
        public string Exp { get; set; }
        public TipFooterExpressionType? FooterExpTip { get; set; }
        public string FooterExp { get; set; }
        public string FooterFormat { get; set; }
        public int? RenvivelReportColumnId { get; set; }
    }
}
