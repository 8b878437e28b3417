/*
 * Groups a ReceteHrkAna with its list of RecipeSaleRowView entries.
 */
using Velrevex.Data.Model.Stok;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeSaleView
    {
        public RecipeSaleView()
        {
            // Created empty so callers can add row views straight away without a null check.
            RecipeSaleRowViewList = new List<RecipeSaleRowView>();
        }
        public ReceteHrkAna ReceteHrkAna { get; set; }
        public List<RecipeSaleRowView> RecipeSaleRowViewList { get; set; }
    }
}
