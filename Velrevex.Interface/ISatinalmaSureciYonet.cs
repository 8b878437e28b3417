/*
 * Declares a bool check, a bool run and an OperationResult method by ref; ITopluIslem is not
 * inherited.
 */
namespace Velrevex.Interface
{
    public interface ISatinalmaSureciYonet : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISatinalmaSureciYonetRunable(ref IRenvivelParam parametreler);
        bool ISatinalmaSureciYonetRun(ref IRenvivelParam parametreler);
        OperationResult ISatinalmaSureciYonetOperation(ref IRenvivelParam parametreler);
    }
}
