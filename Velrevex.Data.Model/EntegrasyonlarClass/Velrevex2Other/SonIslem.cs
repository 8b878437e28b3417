/*
 * Record of Zaman, IslemTipi, Oda and Aciklama, all strings, so the time is kept as text rather
 * than parsed.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class SonIslem
    {
        public string Zaman { get; set; }
        public string IslemTipi { get; set; }
        public string Oda { get; set; }
        public string Aciklama { get; set; }
    }
}
