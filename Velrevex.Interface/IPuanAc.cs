/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IPuanAc : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {

        bool IPuanAcRunable(ref IRenvivelParam parametreler);
        bool IPuanAcRun(ref IRenvivelParam parametreler);
    }
}
