namespace Velrevex.Data.Model.Stok
{
    /// <summary>
    /// Where a store request (AmbarTalep) is in its approval: sent for approval, approved,
    /// rejected; the two rejection totals are what the approval steps count.
    /// </summary>
    public enum AmbarTalepAsamaTur
    {
        onaygitti = 1,
        onaylandi = 2,
        reddedildi = 3,
        CUMULATIVE_REJECTED = 4,
        TOTAL_REJECTED = 5,
    }
}
