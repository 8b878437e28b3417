/*
 * Adds three bool methods to three base interfaces: Runable, Run and RunOperation. Each receives
 * the parameter object by ref.
 */
namespace Velrevex.Interface
{
    public interface IKvkkSoru : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IKvkkSoruRunable(ref IRenvivelParam parametreler);
        bool IKvkkSoruRun(ref IRenvivelParam parametreler);
        bool IKvkkSoruRunOperation(ref IRenvivelParam parametreler);
    }
}
