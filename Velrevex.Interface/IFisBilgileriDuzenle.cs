/*
 * Adds a Runable check and two run methods to five base interfaces. One run method returns a bool
 * and the other returns an OperationResult.
 */
namespace Velrevex.Interface
{
    public interface IFisBilgileriDuzenle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IFisBilgileriDuzenleRunable(ref IRenvivelParam parametreler);
        bool IFisBilgileriDuzenleRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This is the same ref-parameter shape as Run, but the result type is OperationResult
        /// instead of bool.
        /// </summary>
        OperationResult IFisBilgileriDuzenleRunOperation(ref IRenvivelParam parametreler);
    }
}
