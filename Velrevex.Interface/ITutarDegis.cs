namespace Velrevex.Interface
{
    public interface ITutarDegis : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ITutarDegisRunable(ref IRenvivelParam parametreler);
        bool ITutarDegisRun(ref IRenvivelParam parametreler);
        OperationResult ITutarDegisRunOperation(ref IRenvivelParam parametreler);
    }
}
