namespace Velrevex.Interface
{
    /// <summary>
    /// Values start at 1, so a value of 0 is not a named member.
    /// </summary>
    public enum SipHrkAnaOnayTipi
    {
        GercekOnay = 1,
        OnOnay = 2,
        KesinOnay = 3,
        Ret = 4
    }
}
