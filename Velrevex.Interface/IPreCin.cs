/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
  public  interface IPreCin : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {

          bool IPreCinRunable(ref IRenvivelParam parametreler);
          bool IPreCinRun(ref IRenvivelParam parametreler);
    }
}
