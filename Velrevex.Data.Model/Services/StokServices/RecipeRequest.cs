/*
 * Carries a Recete, a PosDep, a DepartmanAna, a decimal SaleQuantity and a POSSaleKey as settable
 * properties, with no logic.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeRequest
    {
        public Recete Recete { get; set; }
        /// <summary>
        /// Set apart from Recete, and nothing here keeps the two in step.
        /// </summary>
        public int ReceteId { get; set; }
        public PosDep PosDep { get; set; }
        public DepartmanAna DepartmanAna { get; set; }
        public decimal SaleQuantity { get; set; }
        public string POSSaleKey { get; set; }
    }
}
