/*
 * Envelope holding a single IFSInvoiceRegister under Invoice.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSPostInvoiceBase<T>
    {
        public IFSInvoiceRegister Invoice { get; set; }
    }
}
