/*
 * Declares a bool check, a bool run and an OperationResult method, each taking parameters by ref,
 * plus five bases.
 */
namespace Velrevex.Interface
{
    public interface ISayimListesiGuncelle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISayimListesiGuncelleRunable(ref IRenvivelParam parametreler);
        bool ISayimListesiGuncelleRun(ref IRenvivelParam parametreler);
        OperationResult ISayimListesiGuncelleOperation(ref IRenvivelParam parametreler);
    }
}
