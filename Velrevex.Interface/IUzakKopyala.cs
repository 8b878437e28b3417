/*
 * Pairs a runnable check with a run that also takes an option string.
 */
namespace Velrevex.Interface
{
   public interface IUzakKopyala : IFormIslem, IRenvivelIslem
    {
        bool IUzakKopyalaRunable(ref IRenvivelParam parametreler);
        bool IUzakKopyalaRun(ref IRenvivelParam parametreler, string secenek);
    }
}
