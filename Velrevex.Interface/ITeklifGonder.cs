/*
 * Declares a bool check, a bool run and an OperationResult run by ref, inheriting five base
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ITeklifGonder : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ITeklifGonderRunable(ref IRenvivelParam parametreler);
        bool ITeklifGonderRun(ref IRenvivelParam parametreler);
        OperationResult ITeklifGonderRunOperation(ref IRenvivelParam parametreler);
    }
}
