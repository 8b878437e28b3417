/*
 * Adds a Runable check and a Run method to three base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
  public  interface IKaraListeCikar : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
      bool IKaraListeCikarRunable(ref IRenvivelParam parametreler);
      bool IKaraListeCikarRun(ref IRenvivelParam parametreler);
    }
}
