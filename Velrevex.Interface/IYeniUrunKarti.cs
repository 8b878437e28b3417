/*
 * Declares check, run and OperationResult methods by ref, with neither IListeIslem nor ITopluIslem
 * among its bases.
 */
namespace Velrevex.Interface
{
    public interface IYeniUrunKarti : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IYeniUrunKartiRunable(ref IRenvivelParam parametreler);
        bool IYeniUrunKartiRun(ref IRenvivelParam parametreler);
        OperationResult IYeniUrunKartiOperation(ref IRenvivelParam parametreler);
    }
}
