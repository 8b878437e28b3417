/*
 * Pairs a StokhrkDetay with its AmbarTalep and keeps two separate OperationResult values, one for
 * quantity validation and one for default validation.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class WarehouseRequestToTransferReceiptInnerView
    {
        public StokhrkDetay StokhrkDetay { get; set; }
        public AmbarTalep AmbarTalep { get; set; }
        public OperationResult QuantityValidationOperationResult { get; set; }
        public OperationResult DefaultValidationOperationResult { get; set; }
    }
}
