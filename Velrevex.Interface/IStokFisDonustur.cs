/*
 * Adds three bool methods to five base interfaces: Runable, Run and RunOperation. Each receives
 * the parameter object by ref, so an implementation can replace it.
 */
namespace Velrevex.Interface
{
    public interface IStokFisDonustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IStokFisDonusturRunable(ref IRenvivelParam parametreler);
        bool IStokFisDonusturRun(ref IRenvivelParam parametreler);
        bool IStokFisDonusturRunOperation(ref IRenvivelParam parametreler);
    }
}
