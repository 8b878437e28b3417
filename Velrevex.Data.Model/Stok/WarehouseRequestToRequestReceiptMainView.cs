/*
 * Groups one SipHrkAna header with its inner views; the list is not initialized, so it is null
 * until assigned.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Stok
{
    public class WarehouseRequestToRequestReceiptMainView
    {
        public SipHrkAna SipHrkAna { get; set; }
        public List<WarehouseRequestToRequestReceiptInnerView> WarehouseRequestToRequestReceiptInnerViewList { get; set; }
    }
}
