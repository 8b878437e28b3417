/*
 * Pairs an OdaDurumTip and its Durum text with a count, Adet; there is no logic.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class OdaDurum
    {
        public OdaDurumTip OdaDurumTip { get; set; }
        public string Durum { get; set; }
        public int Adet { get; set; }
    }
}
