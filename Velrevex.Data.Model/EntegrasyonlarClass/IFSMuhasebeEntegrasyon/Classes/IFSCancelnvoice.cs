/*
 * Cancellation request naming the company, the invoice id and a reason.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSCancelnvoice
    {
        public string CompanyId { get; set; }
        public string CompassId { get; set; }
        public string CancelReason { get; set; }
    }
}
