/*
 * A dish ordered under a menu definition for a reservation or a customer. It holds the count,
 * point of sale, e-invoice flag, order within the menu and the dish name, and may be tied to an
 * operation order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmRezervasyonMenu : BaseModelData
    {
        public int? RezervasyonId { get; set; }
        public virtual Rezervasyon Rezervasyon { get; set; }
        public int? MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        /// <summary>
        /// The dish and the menu are required; the reservation, customer, point of sale and
        /// operation may each be null.
        /// </summary>
        public int MenuYemekId { get; set; }
        public virtual MenuYemek MenuYemek { get; set; }
        public int Adet { get; set; }
        public int? Satisnoktasiid { get; set; }
        public bool Efatura { get; set; }
        public int? OperasyonId { get; set; }
        public virtual Operasyon Operasyon { get; set; }
        public int Crmmenutanimid { get; set; }
        public virtual CrmMenuTanim Crmmenutanim { get; set; }
        public int Sira { get; set; }
        /// <summary>
        /// Keeps the dish name as text next to the MenuYemek link.
        /// </summary>
        public string YemekAdi { get; set; }
    }
}
