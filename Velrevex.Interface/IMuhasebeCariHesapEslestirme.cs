/*
 * Declares a bool check, a bool run and an OperationResult run over by-ref parameters, inheriting
 * five base contracts.
 */
namespace Velrevex.Interface
{
    public interface IMuhasebeCariHesapEslestirme : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMuhasebeCariHesapEslestirmeRunable(ref IRenvivelParam parametreler);
        bool IMuhasebeCariHesapEslestirmeRun(ref IRenvivelParam parametreler);
        OperationResult IMuhasebeCariHesapEslestirmeRunOperation(ref IRenvivelParam parametreler);
    }
}
