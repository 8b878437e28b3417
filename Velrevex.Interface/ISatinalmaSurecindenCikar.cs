/*
 * Declares a bool check, a bool run and an OperationResult method, all by ref, without ITopluIslem
 * among its bases.
 */
namespace Velrevex.Interface
{
    public interface ISatinalmaSurecindenCikar : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISatinalmaSurecindenCikarRunable(ref IRenvivelParam parametreler);
        bool ISatinalmaSurecindenCikarRun(ref IRenvivelParam parametreler);
        OperationResult ISatinalmaSurecindenCikarOperation(ref IRenvivelParam parametreler);
    }
}
