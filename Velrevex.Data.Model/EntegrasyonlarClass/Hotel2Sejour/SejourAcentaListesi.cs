/*
 * Response envelope with a success flag, an info message, an Error holding a Code and Message, and
 * a Data array of Id/Name pairs; none of the types here contain logic.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public class SejourAcentaListesi
    {
        public SejourAcentaListesi()
        {
        }
        public bool IsSuccessful { get; set; }
        public string InfoMessage { get; set; }
        public Error Error { get; set; }
        public Acentam[] Data { get; set; }
    }

    public class Error
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class Acentam
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
