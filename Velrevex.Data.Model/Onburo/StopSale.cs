/*
 * Describes a stop sale: its status, an early-booking discount flag, the sale, agreement and stay
 * dates, and a note. It also lists the agencies, markets and room locations the stop sale applies
 * to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class StopSale : BaseModelData, IEdit, IEkle
    {
        /// <summary>
        /// FrmStopSale is returned as the only edit choice for this record.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmStopSale" }; }
        public bool? EbIndirimUygulama { get; set; }
        public StopSaleDurumu StopSaleDurumu { get; set; }
        public DateTime SatisBaslangic { get; set; }
        public DateTime SatisBitis { get; set; }
        public DateTime AnlasmaTarihi { get; set; }
        public DateTime KonaklamaBaslangic { get; set; }
        public DateTime KonaklamaBitis { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Each link list starts empty, and its rows pick their agency, market or room location
        /// through ICokluSecilebilir from the undeleted in-memory records.
        /// </summary>
        public virtual List<StopSaleAcenta> StopSaleAcentalar { get; set; } = new List<StopSaleAcenta>();
        public virtual List<StopSalePazar> StopSalePazarlar { get; set; } = new List<StopSalePazar>();
        public virtual List<StopSaleOdaKonumu> StopSaleOdaKonumular { get; set; } = new List<StopSaleOdaKonumu>();
    }
}
