/*
 * Declares a bool check, a bool run and an OperationResult run, each taking the parameter object
 * by ref, inheriting five contracts.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetaySatinalmaKontrolAsamasi : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISipHrkDetaySatinalmaKontrolAsamasiRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetaySatinalmaKontrolAsamasiRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetaySatinalmaKontrolAsamasiRunOperation(ref IRenvivelParam parametreler);
    }
}
