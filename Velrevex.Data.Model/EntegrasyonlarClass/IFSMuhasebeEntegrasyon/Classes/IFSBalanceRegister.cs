/*
 * Balance row posted inside IFSPostBalanceBase<T>.Data; deriving from IFSPostGeneric lets it
 * satisfy that class's type constraint.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSBalanceRegister : IFSPostGeneric
    {
        public string AccountId { get; set; }
        public string CurrCode { get; set; }
        public double DomAmount {get;set;}
        public double CurrAmount {get;set;}
        public double CurrRate {get;set;}
        public string CodeB { get;set;}
    }
}
