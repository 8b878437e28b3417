namespace Velrevex.Data.Model.Pos
{
    /// <summary>
    /// One payment row of the payment screen as it is split over the order lines: the amount,
    /// the payment type and the line it pays.
    /// </summary>
    public class PosOdemeBazHareketView
    {
        public double Tutar { get; set; }
        public PosOdemeTipi PosOdemeTipi { get; set; }
        public PosSipDetay PosSipDetay { get; set; }
    }
}
