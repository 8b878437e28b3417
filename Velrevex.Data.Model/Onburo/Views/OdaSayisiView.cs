
/*
 * Count row keyed by Referans and konum_id, with oda_tipi, oda_kodu and an integer oda_sayisi.
 */
namespace Velrevex.Data.Model.Onburo.Views
{
    public class OdaSayisiView
    {
        public int Referans { get; set; }
        public int konum_id { get; set; }
        public string oda_tipi { get; set; }
        public string oda_kodu { get; set; }
        public int oda_sayisi { get; set; }

        
    }
}
