/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IKaydet : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IKaydetRunable(ref IRenvivelParam parametreler);
        bool IKaydetRun(ref IRenvivelParam parametreler);
    }
}
