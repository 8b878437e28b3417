/*
 * Adds a Runable check to two base interfaces, plus a Run method that also takes an option string.
 */
namespace Velrevex.Interface
{
  public  interface ILogGor : IFormIslem, IRenvivelIslem
    {
        bool ILogGorRunable(ref IRenvivelParam parametreler);
        bool ILogGorRun(ref IRenvivelParam parametreler, string secenek);
    }
}
