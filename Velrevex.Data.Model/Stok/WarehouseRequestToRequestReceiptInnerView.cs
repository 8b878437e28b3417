/*
 * Pairs a SipHrkDetay with an AmbarTalep, a selected SipMik and a validation result.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Stok
{
    public class WarehouseRequestToRequestReceiptInnerView
    {
        public SipHrkDetay SipHrkDetay { get; set; }
        public AmbarTalep AmbarTalep { get; set; }
        /// <summary>
        /// Forwards to SipHrkDetay.SipMikler, so reading it throws NullReferenceException while
        /// SipHrkDetay is null.
        /// </summary>
        public List<SipMik> SipMikler { get { return SipHrkDetay.SipMikler; } }
        public OperationResult DefaultValidationOperationResult { get; set; }
        public SipMik SipMik { get; set; }
    }
}
