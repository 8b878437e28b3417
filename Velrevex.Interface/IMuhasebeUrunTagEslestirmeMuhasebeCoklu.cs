/*
 * Declares the three-method shape shared by its Tekli and Stok siblings: a bool check, a bool run
 * and an OperationResult run, all by ref.
 */
namespace Velrevex.Interface
{
    public interface IMuhasebeUrunTagEslestirmeMuhasebeCoklu : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMuhasebeUrunTagEslestirmeMuhasebeCokluRunable(ref IRenvivelParam parametreler);
        bool IMuhasebeUrunTagEslestirmeMuhasebeCokluRun(ref IRenvivelParam parametreler);
        OperationResult IMuhasebeUrunTagEslestirmeMuhasebeCokluRunOperation(ref IRenvivelParam parametreler);
    }
}
