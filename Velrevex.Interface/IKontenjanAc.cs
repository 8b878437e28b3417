/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IKontenjanAc : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IKontenjanAcRunable(ref IRenvivelParam parametreler);
        bool IKontenjanAcRun(ref IRenvivelParam parametreler);
    }
}
