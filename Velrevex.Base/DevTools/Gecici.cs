/*
 * A plain data holder for five string properties, with no behaviour of its own.
 */
namespace Velrevex.Base.DevTools
{
    public class Gecici
    {
        public string Uid { get; set; }
        public string BaglantiAdi { get; set; }
        public string Database { get; set; }
        public string Server { get; set; }
        public string User { get; set; }
    }
}
