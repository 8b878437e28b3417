/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IPersonelCikis : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IPersonelCikisRunable(ref IRenvivelParam parametreler);
        bool IPersonelCikisRun(ref IRenvivelParam parametreler);
    }
}
