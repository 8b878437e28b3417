/*
 * Groups one StokhrkAna header with its WaybillToInvoiceInnerView items.
 */
using Velrevex.Data.Model.Ortak;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Stok
{
    public class WaybillToInvoiceMainView
    {
        /// <summary>
        /// Creates an empty list so callers can add items at once without a null check.
        /// </summary>
        public WaybillToInvoiceMainView()
        {
            WaybillToInvoiceInnerView = new List<WaybillToInvoiceInnerView>();
        }

        public StokhrkAna StokhrkAna { get; set; }
        public List<WaybillToInvoiceInnerView> WaybillToInvoiceInnerView { get; set; }
    }
}
