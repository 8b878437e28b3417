/*
 * Adds a Runable check, a bool Run method and an OperationResult-returning RunOperation to five
 * base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IIndirim : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IIndirimRunable(ref IRenvivelParam parametreler);
        bool IIndirimRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This takes the same ref parameter as Run but yields an OperationResult rather than a
        /// bool.
        /// </summary>
        OperationResult IIndirimRunOperation(ref IRenvivelParam parametreler);
    }
}
