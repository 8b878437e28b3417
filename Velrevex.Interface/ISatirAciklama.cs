/*
 * Adds three bool methods to five base interfaces: Runable, Run and RunOperation. Each takes the
 * parameter object by ref.
 */
namespace Velrevex.Interface
{
   public interface ISatirAciklama : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISatirAciklamaRunable(ref IRenvivelParam parametreler);
        bool ISatirAciklamaRun(ref IRenvivelParam parametreler);
        bool ISatirAciklamaRunOperation(ref IRenvivelParam parametreler);
    }
}
