/*
 * Declares a bool check, a bool run and an OperationResult run over by-ref parameters, inheriting
 * five base contracts.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetayYeniFiseAktar : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISipHrkDetayYeniFiseAktarRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetayYeniFiseAktarRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetayYeniFiseAktarRunOperation(ref IRenvivelParam parametreler);
    }
}
