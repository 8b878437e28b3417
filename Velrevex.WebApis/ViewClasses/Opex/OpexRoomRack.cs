/*
 * Room identity for a rack row: numeric id, code and name.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexRoomRack
    {
        public int OdaId { get; set; }
        public string OdaKodu { get; set; }
        public string OdaAdi { get; set; }
    }
}
