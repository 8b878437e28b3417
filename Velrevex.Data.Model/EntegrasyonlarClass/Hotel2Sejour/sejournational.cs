/*
 * Plain pair of strings, a Kodu and its Tanim text.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public class Sejournational
    {
        public string Kodu { get; set; }
        public string Tanim { get; set; }
    }
}
