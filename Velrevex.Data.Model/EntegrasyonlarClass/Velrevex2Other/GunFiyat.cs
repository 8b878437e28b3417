/*
 * Pairs a FiyatTip with a Durum text and a double Tutar amount; there is no logic.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class GunFiyat
    {
        public FiyatTip FiyatTip { get; set; }
        public string Durum { get; set; }
        public double Tutar { get; set; }
    }
}
