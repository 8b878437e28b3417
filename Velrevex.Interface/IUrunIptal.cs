/*
 * Adds a Runable check, a bool Run method and an OperationResult RunOperation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
    public interface IUrunIptal : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IUrunIptalRunable(ref IRenvivelParam parametreler);
        bool IUrunIptalRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This returns an OperationResult rather than a bool.
        /// </summary>
        OperationResult IUrunIptalRunOperation(ref IRenvivelParam parametreler);
    }
}
