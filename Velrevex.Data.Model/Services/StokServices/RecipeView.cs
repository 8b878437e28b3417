/*
 * Holds a Recete with its rows and derives totals: each total sums one field over the list that
 * ReceteService.JoinAllRecipeRows returns for RecipeRowViewList.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeView
    {
        public RecipeView()
        {
            // Keeps RecipeRowViewList non-null before any rows are added.
            RecipeRowViewList = new List<RecipeRowView>();
        }
        public Recete Recete { get; set; }
        public string POSSaleKey { get; set; }
        public List<RecipeRowView> RecipeRowViewList { get; set; }
        /// <summary>
        /// Recomputed on every read, so Amount and LastInvoiceAmount each run the join again.
        /// </summary>
        public List<RecipeRowView> JoinedReceteIcerikList { get { return ReceteService.JoinAllRecipeRows(RecipeRowViewList); } }
        [RenvivelAmountDisplayFormat]
        public decimal Amount { get { return JoinedReceteIcerikList.Sum(x => x.MainRecipeSaleCostAmount); } }
        [RenvivelAmountDisplayFormat]
        public decimal LastInvoiceAmount { get { return JoinedReceteIcerikList.Sum(x => x.MainRecipeSaleLastInvoiceAmount); } }
    }
}
