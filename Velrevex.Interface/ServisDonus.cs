/*
 * A service reply envelope whose Hata starts true, so a reply counts as failed until code clears
 * it.
 */
namespace Velrevex.Interface
{
    public class ServisDonus
    {
        public ServisDonus()
        {
            this.Hata = true;
        }
        public bool Hata { get; set; }
        public string Aciklama { get; set; }
        public object Response { get; set; }
        public object DonusAlan1 { get; set; }
        public object DonusAlan2 { get; set; }
    }
}
