/*
 * Plain data holder that pairs a DepartmanAna and a PosDep with a total price, a last invoice
 * price, a display text and a RecipeCostPreviewType value.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Stok
{
    public class RecipeCostPreview
    {
        public DepartmanAna DepartmanAna { get; set; }
        public PosDep PosDep { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal TotalPrice { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal LastInvoicePrice { get; set; }
        public string DisplayMember { get; set; }
        public RecipeCostPreviewType RecipeCostPreviewType { get; set; }
    }
}
