namespace Velrevex.Interface
{
    /// <summary>
    /// Parameters are passed by ref, so implementations can swap the caller's IRenvivelParam.
    /// </summary>
    public interface IKapiKartYap : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IKapiKartYapRunable(ref IRenvivelParam parametreler);
        bool IKapiKartYapRun(ref IRenvivelParam parametreler);
        OperationResult IKapiKartYapRunOperation(ref IRenvivelParam parametreler);
    }
}
