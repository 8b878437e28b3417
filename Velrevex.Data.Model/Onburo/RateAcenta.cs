/*
 * Links a Rate to an optional agency and age code, and holds that pairing's packages as
 * RateAcentaPaket rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RateAcenta : BaseModel
    {
        public int? YasKodId { get; set; }
        public virtual YasKod YasKod { get; set; }
        /// <summary>
        /// This key is non-nullable, so each row needs a Rate, while the agency and age code may
        /// stay null.
        /// </summary>
        public int RateId { get; set; }
        public virtual Rate Rate { get; set; }
        public int? AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
        /// <summary>A binding list, as the price form's package panel (PaketListesi) takes an agency's packages.</summary>
        public virtual ICollection<RateAcentaPaket> RateAcentaPaketler { get; set; } = new System.ComponentModel.BindingList<RateAcentaPaket>();
    }
}
