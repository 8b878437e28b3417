/*
 * Links a StokhrkDetay line to the Recete behind it, together with that line's own
 * OperationResult.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeSaleToConsumeReceiptInnerView
    {
        public StokhrkDetay StokhrkDetay { get; set; }
        public Recete Recete { get; set; }
        public OperationResult OperationResult { get; set; }
    }
}
