namespace Velrevex.Interface
{
    public enum LinkVeriTipi
    {
        /// <summary>
        /// No explicit values, so numbering starts at zero and follows order.
        /// </summary>
        DataTable, LinqServer, RamData, GridTopluData, UpdateList
    }
}
