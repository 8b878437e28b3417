/*
 * Declares a bool check, a bool run and an OperationResult run, each taking parameters by ref,
 * inheriting five base contracts.
 */
namespace Velrevex.Interface
{
    public interface IStokSayimdanTuketimOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IStokSayimdanTuketimOlusturRunable(ref IRenvivelParam parametreler);
        bool IStokSayimdanTuketimOlusturRun(ref IRenvivelParam parametreler);
        OperationResult IStokSayimdanTuketimOlusturRunOperation(ref IRenvivelParam parametreler);
    }
}
