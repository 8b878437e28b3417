/*
 * Empty base class marking the types allowed as T in IFSPostBalanceBase.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSPostGeneric
    {
    }
}
