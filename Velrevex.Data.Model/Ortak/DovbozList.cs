/*
 * A flat, serializable row with no base class and no change notification. It carries a DovbozId, a
 * Tarih, OdaNo and Adi, the received and given currency codes with their amounts, the IslemKuru
 * applied and an Aciklama.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class DovbozList
    {
        public DovbozList()
        {
        }
        public Int32 DovbozId { get; set; }
        public DateTime Tarih { get; set; }
        public string OdaNo { get; set; }
        public string Adi { get; set; }
        public string AlinanDoviz { get; set; }
        public Double AlinanDovizTutar { get; set; }
        /// <summary>
        /// The "n5" format shows five decimals with group separators. For example, 1234.5 displays
        /// as 1,234.50000 under an English culture.
        /// </summary>
        [DisplayFormat(DataFormatString = "n5")]
        public Double IslemKuru { get; set; }
        public string VerilenDoviz { get; set; }
        public Double VerilenDovizTutar { get; set; }
        public string Aciklama { get; set; }
    }
}
