/*
 * Pairs one SatKurumsal and one Urun with a Total amount.
 */
namespace Velrevex.Data.Model.Stok
{
    public class SellersBestPrice
    {
        public SatKurumsal SatKurumsal { get; set; }
        public Urun Urun { get; set; }
        public double Total { get; set; }
    }
}
