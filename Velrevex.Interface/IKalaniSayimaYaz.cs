/*
 * Declares a bool check, a bool run and an OperationResult method over by-ref parameters, plus
 * five base contracts.
 */
namespace Velrevex.Interface
{
    public interface IKalaniSayimaYaz : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IKalaniSayimaYazRunable(ref IRenvivelParam parametreler);
        bool IKalaniSayimaYazRun(ref IRenvivelParam parametreler);
        OperationResult IKalaniSayimaYazOperation(ref IRenvivelParam parametreler);
    }
}
