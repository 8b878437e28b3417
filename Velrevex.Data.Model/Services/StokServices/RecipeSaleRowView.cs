/*
 * Pairs a ReceteHrkDetay with its RecipeView and that recipe's row views.
 */
using Velrevex.Data.Model.Stok;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeSaleRowView
    {
        public RecipeSaleRowView()
        {
            // Starts with an empty list so rows can be added without a null check.
            RecipeRows = new List<RecipeRowView>();
        }
        public ReceteHrkDetay ReceteHrkDetay { get; set; }
        public RecipeView RecipeView { get; set; }
        public List<RecipeRowView> RecipeRows { get; set; }
    }
}
