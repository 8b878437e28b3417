/*
 * Links a count receipt, a consume receipt and a SayimHrkAna header. An inner list pairs their
 * detail lines one to one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Stok
{
    public class CountReceiptToConsumeReceiptView
    {
        /// <summary>
        /// A public field, not a property. The constructor fills it with an empty list so callers
        /// can add to it without a null check.
        /// </summary>
        public List<CountReceiptToConsumeReceiptInnerView> CountReceiptToConsumeReceiptInnerList;
        public CountReceiptToConsumeReceiptView()
        {
            CountReceiptToConsumeReceiptInnerList = new List<CountReceiptToConsumeReceiptInnerView>();
        }
        public StokhrkAna StokhrkAnaCountReceipt { get; set; }
        public StokhrkAna StokhrkAnaConsumeReceipt { get; set; }
        public SayimHrkAna SayimhrkAna { get; set; }
    }
    /// <summary>
    /// Holds one count-receipt line beside its matching consume-receipt line, the ShortReport and a
    /// virtual validation quantity.
    /// </summary>
    public class CountReceiptToConsumeReceiptInnerView
    {
        public StokhrkDetay StokhrkDetayCountReceipt { get; set; }
        public StokhrkDetay StokhrkDetayConsumeReceipt { get; set; }
        public ShortReport ShortReport { get; set; }
        /// <summary>
        /// Stored as float, while CountReceiptRowView keeps its quantity as double.
        /// </summary>
        public float VirtualValidationQuantity { get; set; }
    }
}
