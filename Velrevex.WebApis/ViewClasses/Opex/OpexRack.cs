/*
 * One rack row that combines an OpexRoomRack, an OpexRoomTemizlik and the OOO, MaidAdi and OdaTip
 * strings; both nested objects start as null.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexRack
    {
        public OpexRack()
        {
        }

        public OpexRoomRack Oda { get; set; }
        public OpexRoomTemizlik Temizlik { get; set; }
        public string OOO { get; set; }
        public string MaidAdi { get; set; }
        public string OdaTip { get; set; }
    }
}
