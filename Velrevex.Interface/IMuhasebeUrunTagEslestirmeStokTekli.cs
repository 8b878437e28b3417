/*
 * Declares a bool check, a bool run and an OperationResult run, each by ref, inheriting the same
 * five base contracts.
 */
namespace Velrevex.Interface
{
    public interface IMuhasebeUrunTagEslestirmeStokTekli : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMuhasebeUrunTagEslestirmeStokTekliRunable(ref IRenvivelParam parametreler);
        bool IMuhasebeUrunTagEslestirmeStokTekliRun(ref IRenvivelParam parametreler);
        OperationResult IMuhasebeUrunTagEslestirmeStokTekliRunOperation(ref IRenvivelParam parametreler);
    }
}
