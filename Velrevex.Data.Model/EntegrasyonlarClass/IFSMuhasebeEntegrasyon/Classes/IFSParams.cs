/*
 * Connection settings: client id and secret, company id, base address, and the service and token
 * roots, all strings.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSParams
    {
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string CompanyId { get; set; }
        public string BaseAdress { get; set; }
        public string ServiceRoot { get; set; }
        public string TokenRoot { get; set; }
    }
}
