/*
 * Pairs an invoice id with its real serial; listed in IFSWebServiceRequest.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSInvoiceSet
    {
        public string CompassId { get; set; }
        public string InvoiceRealSerial { get; set; }
    }
}
