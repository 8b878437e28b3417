/*
 * Ties an optional Acenta, through the nullable AcentaId, to a TumBilbord record. Only the Acenta
 * link carries an id property in this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class TumBilbordEk : BaseModel
    {
        public int? AcentaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Acenta Acenta { get; set; }
        public virtual Velrevex.Data.Model.Onburo.TumBilbord TumBilbord { get; set; }
    }
}
