/*
 * Entity for one supplier offer on an order, with optional links to a supplier, an order quantity
 * (SipMik), a company, an order line and an agreement line. It carries the offered price, three
 * discount rates, totals, delivery and payment details, and a sort position (SiraNo).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SipHrkTeklif : BaseModelData
    {
        /// <summary>
        /// Every foreign key here is nullable, so an offer can exist without any of these links;
        /// code reading the navigations must allow null.
        /// </summary>
        public int? SatKurumsalId { get; set; }
        public virtual SatKurumsal SatKurumsal { get; set; }
        public int? SipMikId { get; set; }
        public virtual SipMik SipMik { get; set; }
        public int? KurumsalId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kurumsal Kurumsal { get; set; }
        public int? Siphrkmiktarid { get; set; }
        public virtual SipHrkMiktar Siphrkmiktar { get; set; }
        public int? SipHrkDetayId { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        public int? SatAnlasmaDetayId { get; set; }
        public virtual SatAnlasmaDetay SatAnlasmaDetay { get; set; }
        public double TeklifTutari { get; set; }
        /// <summary>
        /// Miktar is a float while the money fields are doubles, so quantity and amounts are held
        /// at different precisions.
        /// </summary>
        public float Miktar { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double TeklifToplamTutari { get; set; }
        public double IndirimTutari { get; set; }
        public int SiraNo { get; set; }
        public DateTime? TeslimatTarihi { get; set; }
        public string TeslimatYeri { get; set; }
        public string Aciklama { get; set; }
        public string TeklifOdemeSekli { get; set; }
        public string SevkiyatSekli { get; set; }
        public TeklifKaynak TeklifKaynak { get; set; }
        public DateTime Tarih { get; set; }
        /// <summary>
        /// NotMapped keeps this out of the table. It only carries a check result in memory and is
        /// empty after loading from the database.
        /// </summary>
        [NotMapped]
        public OperationResult OperationResult { get; set; }
    }
}
