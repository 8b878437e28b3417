/*
 * Adds a Runable check, a bool Run method and an OperationResult operation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
  public  interface ISaticiEkleFiyatlandirOnayIptal : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISaticiEkleFiyatlandirOnayIptalRunable(ref IRenvivelParam parametreler);
        bool ISaticiEkleFiyatlandirOnayIptalRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This method's name has no Run segment, yet it takes the same ref parameter as Run and
        /// returns an OperationResult.
        /// </summary>
        OperationResult ISaticiEkleFiyatlandirOnayIptalOperation(ref IRenvivelParam parametreler);
    }
}
