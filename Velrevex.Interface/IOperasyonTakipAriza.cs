/*
 * Adds a Runable check, a bool Run method and an OperationResult operation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
    public interface IOperasyonTakipAriza : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IOperasyonTakipArizaRunable(ref IRenvivelParam parametreler);
        bool IOperasyonTakipArizaRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This takes the same ref parameter as Run but yields an OperationResult instead of a
        /// bool.
        /// </summary>
        OperationResult IOperasyonTakipArizaOperation(ref IRenvivelParam parametreler);
    }
}
