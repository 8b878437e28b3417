/*
 * Tax code with a description and a double rate.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSTax
    {
        public string TaxCode { get; set; }
        public string Description { get; set; }
        public double TaxRate { get; set; }
    }
}
