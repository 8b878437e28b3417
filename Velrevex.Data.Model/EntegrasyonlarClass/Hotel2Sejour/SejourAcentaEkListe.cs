/*
 * Models a reply with a success flag, a message, an Error and AcentaEkler entries, each grouping
 * arrays of boards, rooms, room types and nationals.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public class SejourAcentaEkListe
    {
        public bool IsSuccessful { get; set; }
        public string InfoMessage { get; set; }
        public Error Error { get; set; }
        public AcentaEkler[] Data { get; set; }
    }
    public class AcentaEkler
    {
    
        public Sejourboard[] SejourBoards { get; set; }
        public Sejourroom[] SejourRooms { get; set; }
        public Sejourroomtype[] SejourRoomTypes { get; set; }
        public Sejournational[] SejourNationals { get; set; }
    }

    /// <summary>
    /// Board entry. PaximumId is a non-nullable int, so it stays 0 when the source gives no value.
    /// </summary>
    public class Sejourboard
    {
        public string Otel { get; set; }
        public string Kodu { get; set; }
        public string Tanim { get; set; }
        public int PaximumId { get; set; }
    }
}
