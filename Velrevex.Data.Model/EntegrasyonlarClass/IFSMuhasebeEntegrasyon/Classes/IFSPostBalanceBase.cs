/*
 * Balance posting envelope with company, project, date string and balance type over a Data list
 * created empty; T must derive from IFSPostGeneric and have a parameterless constructor.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSPostBalanceBase<T> where T:IFSPostGeneric,new()
    {
        public IFSPostBalanceBase()
        {
          this.Data = new System.Collections.Generic.List<T>();
        }
        public string Company { get; set; }
        public string ProjectId { get; set; }
        public string Dated { get; set; }
        public int BalanceType { get; set; }
        public System.Collections.Generic.List<T> Data { get; set; }
    }
}
