/*
 * Adds three bool methods (Runable, Run and RunOperation) to five base interfaces. Each method
 * takes the parameter object by ref.
 */
namespace Velrevex.Interface
{
    public interface IFisIptal : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IFisIptalRunable(ref IRenvivelParam parametreler);
        bool IFisIptalRun(ref IRenvivelParam parametreler);
        bool IFisIptalRunOperation(ref IRenvivelParam parametreler);

    }
}
