namespace Velrevex.Interface
{
    /// <summary>
    /// Named parameters handed to an action's Runable and Run members.
    /// </summary>
    public interface IRenvivelParam
    {
        object GetParam(string s);
        object GetParam();
        bool PutParam(string s, object param);
        bool PutParamOverWrite(string s, object param);
    }
}
