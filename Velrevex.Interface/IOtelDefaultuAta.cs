/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
   public  interface IOtelDefaultuAta : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IOtelDefaultuAtaRunable(ref IRenvivelParam parametreler);
        bool IOtelDefaultuAtaRun(ref IRenvivelParam parametreler);

    }
}
