/*
 * The values behind OpexRack.Temizlik: a TemizlikDurum code, a name and a numeric id.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexRoomTemizlik
    {
        public string TemizlikDurumKodu { get; set; }
        public string TemizlikDurumAdi { get; set; }
        public int TemizlikDurumId { get; set; }
    }
}
