/*
 * Two invoice kinds: CityLedger is 0 and the default, FolioInvoice is 1.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Enums
{
    public enum InvoiceTypes
    {
        CityLedger,
        FolioInvoice
    }
}
