/*
 * Two plain property holders: one carries nullable ID and ParentID with Department and Product
 * text, the other pairs a ReceteBaglantiAna with two name strings and an Id.
 */
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeCostTableNavigation
    {
        public int? ID { get; set; }
        public int? ParentID { get; set; }
        public string Department { get; set; }
        public string Product { get; set; }
    }

    public class CostTableView
    {
        public ReceteBaglantiAna ReceteBaglantiAna { get; set; }
        public string PosDepAdi { get; set; }
        public string PosSatKodAdi { get; set; }
        public int Id { get; set; }
    }

}
