/*
 * Adds a Runable check, a bool Run method and an OperationResult RunOperation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
  public  interface IUrunHareketleriDuzenle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IUrunHareketleriDuzenleRunable(ref IRenvivelParam parametreler);
        bool IUrunHareketleriDuzenleRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This takes the same ref parameter as Run but returns an OperationResult instead of a
        /// bool.
        /// </summary>
        OperationResult IUrunHareketleriDuzenleRunOperation(ref IRenvivelParam parametreler);
    }

}
