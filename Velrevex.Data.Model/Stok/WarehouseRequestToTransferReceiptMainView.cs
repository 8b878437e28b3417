/*
 * Groups one StokhrkAna header with its inner views; the list starts null until a caller assigns
 * it.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Stok
{
    public class WarehouseRequestToTransferReceiptMainView
    {
        public StokhrkAna StokhrkAna { get; set; }
        public List<WarehouseRequestToTransferReceiptInnerView> warehouseRequestToTransferReceiptInnerViewList { get; set; }
    }
}
