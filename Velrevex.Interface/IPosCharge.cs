/*
 * Adds a Runable check, a bool Run method and an OperationResult operation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
    public interface IPosCharge : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IPosChargeRunable(ref IRenvivelParam parametreler);
        bool IPosChargeRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This takes the same ref parameter as Run but returns an OperationResult.
        /// </summary>
        OperationResult IPosChargeOperation(ref IRenvivelParam parametreler);
    }
}
