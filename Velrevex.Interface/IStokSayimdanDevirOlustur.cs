/*
 * Declares a bool check, a bool run and an OperationResult method, each taking the parameter
 * object by ref, plus five bases.
 */
namespace Velrevex.Interface
{
    public interface IStokSayimdanDevirOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IStokSayimdanDevirOlusturRunable(ref IRenvivelParam parametreler);
        bool IStokSayimdanDevirOlusturRun(ref IRenvivelParam parametreler);
        OperationResult IStokSayimdanDevirOlusturOperation(ref IRenvivelParam parametreler);
    }
}
