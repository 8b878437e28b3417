/*
 * Plain record pairing Otel and Otip with a Tanim text and an integer PaximumId.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public class Sejourroomtype
    {
        public string Otel { get; set; }
        public string Otip { get; set; }
        public string Tanim { get; set; }
        public int PaximumId { get; set; }

    }
}
