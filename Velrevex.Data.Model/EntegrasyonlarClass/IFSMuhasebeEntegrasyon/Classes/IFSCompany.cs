/*
 * Pairs a company id with its description.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSCompany
    {
        public string CompanyId { get; set; }
        public string Description { get; set; }
    }
}
