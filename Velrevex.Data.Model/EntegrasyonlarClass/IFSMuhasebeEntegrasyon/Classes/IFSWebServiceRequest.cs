/*
 * Request body carrying a list of IFSInvoiceSet entries.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSWebServiceRequest
    {
        public System.Collections.Generic.List<IFSInvoiceSet> InvoiceList { get; set; }
    }
}
