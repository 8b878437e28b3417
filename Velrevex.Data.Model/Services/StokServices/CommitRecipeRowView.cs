/*
 * Pairs one recipe row view with the list of ReceteBaglanti links that belong to it.
 */
using System.Collections.Generic;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class CommitRecipeRowView
    {
        public RecipeRowView RecipeRowView { get; set; }
        public List<ReceteBaglanti> ReceteBaglantiList { get; set; }
    }
}
