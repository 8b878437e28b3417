/*
 * Holds one recipe line for display. The line is either a leaf with stored cost and invoice
 * amounts, or an inner recipe whose amounts roll up from its child rows. Each rolled-up getter
 * checks IsInnerRecipe, then either sums the same property over ReceteIcerikInnner or returns its
 * backing field. Nested inner recipes are summed recursively. Setters always write the backing
 * field, so a value set while the flag is true stays stored but hidden until the flag is cleared.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeRowView
    {
        /// <summary>
        /// A public field rather than a property, unlike the other members.
        /// </summary>
        public OperationResult OperationResult;

        public RecipeRowView()
        {
            // Created empty so the recursive sums on an inner recipe with no children return zero
            // instead of throwing.
            ReceteIcerikInnner = new List<RecipeRowView>();
        }
        public int ReceteId { get; set; }
        public string POSSaleKey { get; set; }
        /// <summary>
        /// Switches every rolled-up amount below between the stored value and the sum of
        /// ReceteIcerikInnner.
        /// </summary>
        public bool IsInnerRecipe { get; set; }
        public ReceteIcerik ReceteIcerik { get; set; }
        /// <summary>
        /// Because this has a public setter, assigning null makes every rolled-up getter throw on
        /// an inner recipe, since LINQ Sum rejects a null source.
        /// </summary>
        public List<RecipeRowView> ReceteIcerikInnner { get; set; }
        public PosDep PosDep { get; set; }
        public ReceteBaglanti ReceteBaglanti { get; set; }
        public DepartmanAna DepartmanAna { get; set; }

        /// <summary>
        /// For example, an inner recipe with two leaf children costing 2.50 and 1.25 returns 3.75;
        /// a child that is itself inner contributes its own summed value.
        /// </summary>
        [RenvivelAmountDisplayFormat]
        public decimal MainRecipeCostAmount { get { if (IsInnerRecipe) { return ReceteIcerikInnner.Sum(x => x.MainRecipeCostAmount); } else { return _MainRecipeCostAmount; } } set { _MainRecipeCostAmount = value; } }

        [RenvivelAmountDisplayFormat]
        public decimal MainRecipeLastInvoiceAmount { get { if (IsInnerRecipe) { return ReceteIcerikInnner.Sum(x => x.MainRecipeLastInvoiceAmount); } else { return _MainRecipeLastInvoiceAmount; } } set { _MainRecipeLastInvoiceAmount = value; } }

        /// <summary>
        /// These fields are read only when IsInnerRecipe is false.
        /// </summary>
        private decimal _MainRecipeCostAmount;
        private decimal _MainRecipeLastInvoiceAmount;

        /// <summary>
        /// The two quantities are never rolled up and return the stored value even for an inner
        /// recipe.
        /// </summary>
        [RenvivelQuantityDisplayFormat]
        public decimal MainRecipeSaleDefaultQuantity { get { return _MainRecipeSaleDefaultQuantity; } set { _MainRecipeSaleDefaultQuantity = value; } }
        [RenvivelQuantityDisplayFormat]
        public decimal MainRecipeSaleCostUnitQuantity { get { return _MainRecipeSaleCostUnitQuantity; } set { _MainRecipeSaleCostUnitQuantity = value; } }
        [RenvivelAmountDisplayFormat]
        public decimal MainRecipeSaleCostAmount { get { if (IsInnerRecipe) { return ReceteIcerikInnner.Sum(x => x.MainRecipeSaleCostAmount); } else { return _MainRecipeSaleCostAmount; } } set { _MainRecipeSaleCostAmount = value; } }
        [RenvivelAmountDisplayFormat]
        public decimal MainRecipeSaleLastInvoiceAmount { get { if (IsInnerRecipe) { return ReceteIcerikInnner.Sum(x => x.MainRecipeSaleLastInvoiceAmount); } else { return _MainRecipeSaleLastInvoiceAmount; } } set { _MainRecipeSaleLastInvoiceAmount = value; } }
        [RenvivelAmountDisplayFormat]
        public decimal MainRecipeSaleLastInvoiceUnitPrice { get { if (IsInnerRecipe) { return ReceteIcerikInnner.Sum(x => x.MainRecipeSaleLastInvoiceUnitPrice); } else { return _MainRecipeSaleLastInvoiceUnitPrice; } } set { _MainRecipeSaleLastInvoiceUnitPrice = value; } }

        /// <summary>
        /// Independent of IsInnerRecipe and of MainRecipeSaleLastInvoiceUnitPrice.
        /// </summary>
        [RenvivelUnitPriceDisplayFormat]
        public decimal UnitPrice { get; set; }

        public DateTime LastInvoiceDate { get; set; }

        private decimal _MainRecipeSaleDefaultQuantity;
        private decimal _MainRecipeSaleCostUnitQuantity;
        private decimal _MainRecipeSaleCostAmount;
        private decimal _MainRecipeSaleLastInvoiceAmount;
        private decimal _MainRecipeSaleLastInvoiceUnitPrice;
        /// <summary>
        /// A float, unlike the decimal quantities above, and not rolled up.
        /// </summary>
        public float MainRecipeSaleQuantity { get; set; }
    }
}
