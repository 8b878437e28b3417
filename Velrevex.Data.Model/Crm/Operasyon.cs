/*
 * An operation order tied to a reservation, a work type and a place. It holds its daily and
 * overall numbers and its kind and subject. It has one-to-one extension rows for dates and extra
 * details, and collections of technical items and menu orders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>An operation (fault, request) order; its edit form is OperasyonEkleForm, whose save writes it.</summary>
    public class Operasyon : BaseModelData, IEdit
    {
        public override string DefEditor() { return "OperasyonEkleForm"; }
        public int? RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        public int? Gunlukno { get; set; }
        public int? IstipiTumId { get; set; }
        public virtual IstipiTum IstipiTum { get; set; }
        public int? BolumYerId { get; set; }
        public virtual BolumYer BolumYer { get; set; }
        /// <summary>
        /// OperasyonTarih, OperasyonEk2 and OperasyonEk are single references, not collections;
        /// OperasyonEk2 points back through its own Operasyon property.
        /// </summary>
        public virtual OperasyonTarih OperasyonTarih { get; set; }
        public virtual OperasyonEk2 OperasyonEk2 { get; set; }
        public virtual OperasyonEk OperasyonEk { get; set; }
        public OperasyonTakipIslemTuru Turu { get; set; }
        public OperasyonTakipKonu Konu { get; set; }
        /// <summary>
        /// No is required, while Gunlukno is nullable.
        /// </summary>
        public int No { get; set; }
        public virtual ICollection<Velrevex.Data.Model.Onburo.Teknik> Teknikler { get; set; } = new List<Velrevex.Data.Model.Onburo.Teknik>();
        /// <summary>
        /// Starts empty, like Teknikler, so a new order can take rows without a null check.
        /// </summary>
        public virtual ICollection<CrmRezervasyonMenu> CrmRezervasyonMenuler { get; set; } = new List<CrmRezervasyonMenu>();
    }
}
