/*
 * Adds a Runable check, a bool Run method and an OperationResult RunOperation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
  public interface ISaticiEkleFiyatlandirOnay : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISaticiEkleFiyatlandirOnayRunable(ref IRenvivelParam parametreler);
        bool ISaticiEkleFiyatlandirOnayRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This takes the same ref parameter as Run but returns an OperationResult instead of a
        /// bool.
        /// </summary>
        OperationResult ISaticiEkleFiyatlandirOnayRunOperation(ref IRenvivelParam parametreler);
    }
}
