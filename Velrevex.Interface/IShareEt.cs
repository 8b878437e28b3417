/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IShareEt : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        bool IShareEtRunable(ref IRenvivelParam parametreler);
        bool IShareEtRun(ref IRenvivelParam parametreler);
    }
}
