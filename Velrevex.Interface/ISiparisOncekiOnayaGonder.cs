/*
 * Declares a bool check, a bool run and an OperationResult run, all taking parameters by ref,
 * inheriting five base contracts.
 */
namespace Velrevex.Interface
{
    public interface ISiparisOncekiOnayaGonder : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISiparisOncekiOnayaGonderRunable(ref IRenvivelParam parametreler);
        bool ISiparisOncekiOnayaGonderRun(ref IRenvivelParam parametreler);
        OperationResult ISiparisOncekiOnayaGonderRunOperation(ref IRenvivelParam parametreler);
    }
}
