/*
 * Holds one SatKurumsal, a Total amount and a list of SipHrkTeklif rows.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Stok
{
    public class SellersTotalPrice
    {
        public SatKurumsal SatKurumsal { get; set; }
        public double Total { get; set; }
        public List<SipHrkTeklif> sipHrkTeklifList { get; set; }
    }
}
