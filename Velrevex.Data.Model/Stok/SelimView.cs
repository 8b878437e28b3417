/*
 * Flat row of product, inventory and stock-movement detail fields with an attached ShortReport. It
 * has no logic; quantities are float, and the discounted base amount is double.
 */
namespace Velrevex.Data.Model.Stok
{
    public class SelimView
    {
        public string urun_kodu { get; set; }
        public string urun_adi { get; set; }
        public string envanter_adi { get; set; }
        public string envanter_kodu { get; set; }
        public int urunbirim_id { get; set; }
        public ShortReport nm_ShortReport { get; set; }
        public float stokhrkdetay_birimturumiktar { get; set; }
        public float stokhrkdetay_miktar { get; set; }
        public double stokhrkdetay_iskontolumatrah{ get; set; }
        public float nm_tuketimmiktar { get; set; }
    }
}
