/*
 * Holds one receipt line, its operation parameters and a validation flag together.
 */
namespace Velrevex.Data.Model.Stok
{
    using Interface;
    public class FisIslemOnayView
    {
        public StokhrkDetay StokhrkDetay { get; set; }
        public IRenvivelParam RenvivelParam { get; set; }
        public bool Validation { get; set; }
    }
}
