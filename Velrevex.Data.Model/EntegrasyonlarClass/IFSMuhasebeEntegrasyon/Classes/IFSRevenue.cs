/*
 * Pairs a revenue code with a description.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSRevenue
    {
        public string RevenueCode { get; set; }
        public string Description { get; set; }
    }
}
