/*
 * Adds three bool methods to three base interfaces: Runable, Run and RunOperation. Each takes the
 * parameter object by ref.
 */
namespace Velrevex.Interface
{
    public interface IHesSorgula : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IHesSorgulaRunable(ref IRenvivelParam parametreler);
        bool IHesSorgulaRun(ref IRenvivelParam parametreler);
        bool IHesSorgulaRunOperation(ref IRenvivelParam parametreler);
    }
}
