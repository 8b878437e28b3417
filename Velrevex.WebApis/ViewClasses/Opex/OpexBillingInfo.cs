/*
 * Guest billing block with amounts, currency and status. The constructor starts payment_methods as
 * an empty list, so it is never null on a new object.
 */
using System.Collections.Generic;

namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexBillingInfo
    {
        public OpexBillingInfo()
        {
            this.payment_methods = new List<OpexPaymentMethods>();
        }
        public double total_amount { get; set; }
        public double paid_amount { get; set; }
        public string currency { get; set; }
        public string payment_status { get; set; }
        public List<OpexPaymentMethods> payment_methods { get; set; }

    }
}
