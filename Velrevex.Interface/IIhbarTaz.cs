/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IIhbarTaz : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IIhbarTazRunable(ref IRenvivelParam parametreler);
        bool IIhbarTazRun(ref IRenvivelParam parametreler);
    }
}
