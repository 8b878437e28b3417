/*
 * Carries a department KalanHes, a warehouse KalanHes and a StokhrkDetay record held as the last
 * invoice.
 */
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class SatinalmaProductInformation
    {
        public KalanHes DepartmentKalanHes { get; set; }
        public KalanHes WarehouseKalanHes { get; set; }
        public StokhrkDetay LastInvoice { get; set; }
    }
}
