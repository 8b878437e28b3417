/*
 * Declares a bool check, a bool run and an OperationResult run, each taking parameters by ref, and
 * omits ITopluIslem from its bases.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetayBirlestirilenTalebiGoster : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISipHrkDetayBirlestirilenTalebiGosterRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetayBirlestirilenTalebiGosterRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetayBirlestirilenTalebiGosterRunOperation(ref IRenvivelParam parametreler);
    }
}
