/*
 * Declares a bool check, a bool run and an OperationResult run, each by ref, with five inherited
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ISiparisFisBirlestir : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISiparisFisBirlestirRunable(ref IRenvivelParam parametreler);
        bool ISiparisFisBirlestirRun(ref IRenvivelParam parametreler);
        OperationResult ISiparisFisBirlestirRunOperation(ref IRenvivelParam parametreler);
    }
}
