/*
 * Adds a Runable check and a Run method to three base interfaces, without IFormIslem.
 */
namespace Velrevex.Interface
{
  public  interface IPersonelAc : IYetkiliIslem, IListeIslem, IRenvivelIslem
    {
      bool IPersonelAcRunable(ref IRenvivelParam parametreler);
      bool IPersonelAcRun(ref IRenvivelParam parametreler);
    }
}
