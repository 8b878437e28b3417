/*
 * Adds a Runable check and a Run method to only two base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IKapat : IFormIslem, IRenvivelIslem
    {
        bool IKapatRunable(ref IRenvivelParam parametreler);
        bool IKapatRun(ref IRenvivelParam parametreler);
    }
}
