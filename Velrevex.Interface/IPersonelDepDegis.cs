/*
 * Adds a Runable check and a Run method to four base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IPersonelDepDegis : IYetkiliIslem , IFormIslem , IRenvivelIslem , IListeIslem
    {
        bool IPersonelDepDegisRunable(ref IRenvivelParam parametreler);
        bool IPersonelDepDegisRun(ref IRenvivelParam parametreler);
    }
}
