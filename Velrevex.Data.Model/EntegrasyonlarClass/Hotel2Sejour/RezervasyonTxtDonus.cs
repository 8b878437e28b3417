/*
 * Models a reply carrying a success flag, an info message, an Error3 code-and-message pair, and
 * Datum entries that each hold one file URL.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public class RezervasyonTxtDonus
    {
        public bool IsSuccessful { get; set; }

        public string InfoMessage { get; set; }
        public Error3 Error3 { get; set; }
        public  Datum[] Data { get; set; }
    }
    public class Error3
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class Datum
    {
        public string FileUrl { get; set; }
    }
}
