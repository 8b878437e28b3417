/*
 * Reply to an invoice cancellation: company and invoice ids, a Cancelled flag and a message.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSCancelInvoiceResponse
    {
        public string CompanyId { get; set; }
        public string CompassId { get; set; }
        public bool Cancelled { get; set; }
        public string Message { get; set; }
    }
}
