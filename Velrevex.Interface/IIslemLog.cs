/*
 * Adds a Runable check to two base interfaces, plus a Run method that also takes an option string.
 */
namespace Velrevex.Interface
{
  public  interface IIslemLog : IFormIslem, IRenvivelIslem
    {
        bool IIslemLogRunable(ref IRenvivelParam parametreler);
        bool IIslemLogRun(ref IRenvivelParam parametreler, string secenek);
    }
}
