/*
 * Declares check, run and OperationResult methods taking parameters by ref. Unlike the sibling
 * contracts, it omits ITopluIslem.
 */
namespace Velrevex.Interface
{
    public interface IAmbarTalepRet : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IAmbarTalepRetRunable(ref IRenvivelParam parametreler);
        bool IAmbarTalepRetRun(ref IRenvivelParam parametreler);
        OperationResult IAmbarTalepRetRunOperation(ref IRenvivelParam parametreler);
    }
}
