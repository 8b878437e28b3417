/*
 * Declares a bool check, a bool run and an OperationResult run, all taking the parameter object by
 * ref, plus five base contracts.
 */
namespace Velrevex.Interface
{
    public interface IMuhasebeUrunTagEslestirme : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMuhasebeUrunTagEslestirmeRunable(ref IRenvivelParam parametreler);
        bool IMuhasebeUrunTagEslestirmeRun(ref IRenvivelParam parametreler);
        OperationResult IMuhasebeUrunTagEslestirmeRunOperation(ref IRenvivelParam parametreler);
    }
}
