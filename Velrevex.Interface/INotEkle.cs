/*
 * Adds a Runable check and a Run method to three base interfaces, without IFormIslem.
 */
namespace Velrevex.Interface
{
    public interface INotEkle : IYetkiliIslem, IListeIslem, IRenvivelIslem
    {
        bool INotEkleRunable(ref IRenvivelParam parametreler);
        bool INotEkleRun(ref IRenvivelParam parametreler);
    }
}
