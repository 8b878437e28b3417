/*
 * The first five members count from 0, making DataTable the default value; explicit numbering
 * continues unbroken from Dizi at 5.
 */
namespace Velrevex.Interface
{
    public enum LinkVeriTipi
    {
        DataTable, LinqServer, RamData, GridTopluData, UpdateList,
        Dizi = 5,
        Grafik = 6,
        Liste = 7,
        ListeAction = 8,
        Predicate = 9,
        Raporting = 10,
        TablePageSql = 11,
        Unbound = 12,
        VT_PRE = 13,
        ViewBased = 14,
        toplu = 15,
    }
}
