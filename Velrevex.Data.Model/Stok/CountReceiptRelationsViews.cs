/*
 * Carries the consume, turnover and count StokhrkAna receipts together as one object. It has no
 * behaviour of its own.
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
    public class CountReceiptRelationsViews
    {
        public StokhrkAna StokhrkAnaConsumeReceipt { get; set; }
        public StokhrkAna StokhrkAnaTurnoverReceipt { get; set; }
        public StokhrkAna StokhrkAnaCountReceipt { get; set; }
    }
}
