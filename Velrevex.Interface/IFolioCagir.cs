/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IFolioCagir : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {

        bool IFolioCagirRunable(ref IRenvivelParam parametreler);
        bool IFolioCagirRun(ref IRenvivelParam parametreler);
    }
}
