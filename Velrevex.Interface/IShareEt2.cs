/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IShareEt2 : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        bool IShareEt2Runable(ref IRenvivelParam parametreler);
        bool IShareEt2Run(ref IRenvivelParam parametreler);
    }
}
