/*
 * Adds a Runable check and a Run method to five base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IKaydetCikma : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IKaydetCikmaRunable(ref IRenvivelParam parametreler);
        bool IKaydetCikmaRun(ref IRenvivelParam parametreler);
    }
}
