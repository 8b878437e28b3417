/*
 * Adds a Runable check, a bool Run method and an OperationResult RunOperation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
   public interface ITalebiKapat : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ITalebiKapatRunable(ref IRenvivelParam parametreler);
        bool ITalebiKapatRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This yields an OperationResult rather than the bool that Run returns.
        /// </summary>
        OperationResult ITalebiKapatRunOperation(ref IRenvivelParam parametreler);
    }
}
