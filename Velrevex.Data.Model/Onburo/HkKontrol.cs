/*
 * A housekeeping check of a room for a reservation and night. It sets the guest counts the front
 * office holds against those housekeeping counted, and carries the room's cleaning, service and OK
 * statuses along with a second cleaning status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class HkKontrol : BaseModelData
    {
        public string Aciklama { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? OdaTemizId { get; set; }
        public virtual OdaTemiz OdaTemiz { get; set; }
        public int? OdaServisId { get; set; }
        public virtual OdaServis OdaServis { get; set; }
        public int? OdaOkId { get; set; }
        public virtual OdaOK OdaOk { get; set; }
        public int? OdaId { get; set; }
        public virtual Oda Oda { get; set; }
        /// <summary>
        /// Two navigations point to OdaTemiz here, so the ForeignKey attribute binds HOdatemiz to
        /// HOdaTemizId; OdaTemiz keeps the conventional OdaTemizId.
        /// </summary>
        public int? HOdaTemizId { get; set; }
        [ForeignKey("HOdaTemizId")]
        public virtual OdaTemiz HOdatemiz { get; set; }
        public int? GecelemeId { get; set; }
        public virtual Geceleme Geceleme { get; set; }
        /// <summary>Day and time of the housekeeping check.</summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Time of day, kept apart from the date in Tarih.
        /// </summary>
        public TimeSpan Zaman { get; set; }
        /// <summary>Guests the front office has in the room (Pax/Chi/Beb/Fre) and the ones housekeeping found (H...).</summary>
        public int? Pax { get; set; }
        public int? Chi { get; set; }
        public int? Beb { get; set; }
        public int? Fre { get; set; }
        /// <summary>
        /// Every count is nullable, so one not yet entered stays null rather than reading as zero
        /// guests.
        /// </summary>
        public int? HPax { get; set; }
        public int? HChi { get; set; }
        public int? HBeb { get; set; }
        public int? HFre { get; set; }
    }
}
