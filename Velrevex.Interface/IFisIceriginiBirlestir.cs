/*
 * Adds a Runable check, a bool Run method and an OperationResult operation to five base
 * interfaces.
 */
namespace Velrevex.Interface
{
    public interface IFisIceriginiBirlestir : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IFisIceriginiBirlestirRunable(ref IRenvivelParam parametreler);
        bool IFisIceriginiBirlestirRun(ref IRenvivelParam parametreler);
        /// <summary>
        /// This method's name has no Run segment, unlike the RunOperation members declared in
        /// neighbouring interfaces.
        /// </summary>
        OperationResult IFisIceriginiBirlestirOperation(ref IRenvivelParam parametreler);
    }
}
