/*
 * Pairs one StokhrkDetay line with a consume quantity (as double) and its ShortReport, as a plain
 * holder.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Stok
{
    public class CountReceiptRowView
    {
        public StokhrkDetay StokhrkDetay { get; set; }
        public double ConsumeQuantity { get; set; }
        public ShortReport ShortReport { get; set; }
    }
}
