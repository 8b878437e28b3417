/*
 * Plain room record: Otel, Oda and Tanim strings, a PaximumId, and occupancy limits as ints that
 * nothing here checks against each other.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public class Sejourroom
    {
        public string Otel { get; set; }
        public string Oda { get; set; }
        public string Tanim { get; set; }
        public int PaximumId { get; set; }
        public int Pax { get; set; }
        public int MinAdl { get; set; }
        public int MaxChd { get; set; }
        public int MaxAdl { get; set; }
        public int MaxPax { get; set; }

    }
}
