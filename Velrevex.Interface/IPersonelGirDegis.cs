/*
 * Adds a Runable check and a Run method to four base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IPersonelGirDegis : IYetkiliIslem,IFormIslem,IRenvivelIslem,IListeIslem
    {
        bool IPersonelGirDegisRunable(ref IRenvivelParam parametreler);
        bool IPersonelGirDegisRun(ref IRenvivelParam parametreler);
    }
}
