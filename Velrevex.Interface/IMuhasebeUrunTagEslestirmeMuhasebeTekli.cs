/*
 * Declares a bool check, a bool run and an OperationResult run, each taking parameters by ref,
 * matching the Coklu variant's shape exactly.
 */
namespace Velrevex.Interface
{
    public interface IMuhasebeUrunTagEslestirmeMuhasebeTekli : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMuhasebeUrunTagEslestirmeMuhasebeTekliRunable(ref IRenvivelParam parametreler);
        bool IMuhasebeUrunTagEslestirmeMuhasebeTekliRun(ref IRenvivelParam parametreler);
        OperationResult IMuhasebeUrunTagEslestirmeMuhasebeTekliRunOperation(ref IRenvivelParam parametreler);
    }
}
