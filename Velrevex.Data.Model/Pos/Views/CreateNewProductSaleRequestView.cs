/*
 * Request to add a product sale: product, quantity, waiter, recipe and free-text description.
 */
namespace Velrevex.Data.Model.Pos.Views
{
    public class CreateNewProductSaleRequestView
    {
        public int ProductId { get; set; }

        public double Quantity { get; set; }

        public int WaiterId { get; set; }

        public int RecipeId { get; set; }

        public string Description { get; set; }

    }
}
