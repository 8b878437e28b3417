/*
 * Request carrying the new quantity for one sale line and its recipe id.
 */
namespace Velrevex.Data.Model.Pos.Views
{
    public class ChangeQuantityRequestView
    {
        public double Quantity { get; set; }

        public int SaleId { get; set; }

        public int RecipeId { get; set; }
    }
}
