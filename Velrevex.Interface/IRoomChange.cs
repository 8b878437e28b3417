/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
 public   interface IRoomChange : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IRoomChangeRunable(ref IRenvivelParam parametreler);
        bool IRoomChangeRun(ref IRenvivelParam parametreler);
    }
}
