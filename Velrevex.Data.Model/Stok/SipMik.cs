/*
 * Entity for a department's quantity on an order line: SipHrkDetayId is required, while
 * department, parent department and unit are optional. Offers made against it are collected in
 * SipHrkTeklifler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SipMik : BaseModel
    {
        public int? DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
        public bool? KesinOnay { get; set; }
        public int? DepartmanId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Departman Departman { get; set; }
        public int? UrunBirimId { get; set; }
        public virtual UrunBirim UrunBirim { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        public int SipHrkDetayId { get; set; }
        /// <summary>
        /// Miktar is an int, so fractional quantities cannot be stored here.
        /// </summary>
        public int Miktar { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// This starts as an empty list so offers can be added at once.
        /// </summary>
        public virtual List<SipHrkTeklif> SipHrkTeklifler { get; set; } = new List<SipHrkTeklif>();
    }
}
