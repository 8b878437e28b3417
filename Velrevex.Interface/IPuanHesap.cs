/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
   public interface IPuanHesap : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {

        bool IPuanHesapRunable(ref IRenvivelParam parametreler);
        bool IPuanHesapRun(ref IRenvivelParam parametreler);
    }
}
