/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
 public   interface ITekrarIseGir : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ITekrarIseGirRunable(ref IRenvivelParam parametreler);
        bool ITekrarIseGirRun(ref IRenvivelParam parametreler);
    }
}
