/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IShareCoz : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        bool IShareCozRunable(ref IRenvivelParam parametreler);
        bool IShareCozRun(ref IRenvivelParam parametreler);
    }
}
