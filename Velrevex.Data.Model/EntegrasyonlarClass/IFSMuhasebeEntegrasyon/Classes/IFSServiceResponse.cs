/*
 * Reply wrapper with typed Data and a list of message strings that stays null until set.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSServiceResponse<T>
    {
        public T Data { get; set; }
        public System.Collections.Generic.List<string> Messages { get; set; }
    }
}
