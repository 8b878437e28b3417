/*
 * Records a room change on a reservation: the old room (OdaId), the new one (YeniOdaId), the
 * reason from OdaDegisiklikNedenleri and the working date. Every link is nullable, so a change may
 * lack a reason, a reservation or either room.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OdaDegisim : BaseModel
    {
        public int? Odadegisikliknedenleriid { get; set; }
        public virtual OdaDegisiklikNedenleri Odadegisikliknedenleri { get; set; }
        public int? YeniOdaId { get; set; }
        public virtual Oda YeniOda { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? OdaId { get; set; }
        public virtual Oda Oda { get; set; }
        /// <summary>The working date of the change (the hotel status reads the day's changes).</summary>
        public DateTime Tarih { get; set; }
    }
}
