/*
 * Pairs a PosSipDetay with its RecipeView, plus an OperationResult and a Selection flag, as
 * settable properties.
 */
using System.Collections.Generic;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class PosSipDetayToRecipeSaleView
    {
        public PosSipDetay PosSipDetay { get; set; }
        public RecipeView RecipeView { get; set; }

        /// <summary>
        /// Reads through RecipeView on every access, so it throws NullReferenceException while
        /// RecipeView is unset.
        /// </summary>
        public List<RecipeRowView> JoinedRecipeRowViewList { get { return this.RecipeView.JoinedReceteIcerikList; } }

        public OperationResult OperationResult { get; set; }
        public bool Selection { get; set; }
    }
}
