/*
 * Declares a bool check, a bool run and an OperationResult run by ref, the same shape as the
 * Muhasebe variants.
 */
namespace Velrevex.Interface
{
    public interface IMuhasebeUrunTagEslestirmeStokCoklu : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMuhasebeUrunTagEslestirmeStokCokluRunable(ref IRenvivelParam parametreler);
        bool IMuhasebeUrunTagEslestirmeStokCokluRun(ref IRenvivelParam parametreler);
        OperationResult IMuhasebeUrunTagEslestirmeStokCokluRunOperation(ref IRenvivelParam parametreler);
    }
}
