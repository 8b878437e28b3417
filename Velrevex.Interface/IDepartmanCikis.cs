/*
 * Combines five capability interfaces with a Runable/Run pair, each taking the parameter object by
 * ref.
 */
namespace Velrevex.Interface
{
    public interface IDepartmanCikis : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IDepartmanCikisRunable(ref IRenvivelParam parametreler);

        bool IDepartmanCikisRun(ref IRenvivelParam parametreler);
    }
}
