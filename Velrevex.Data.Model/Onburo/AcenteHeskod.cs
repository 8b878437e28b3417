/*
 * Links an Acenta to a Heskod. Both ids are nullable, so a row can be stored with either side
 * unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class AcenteHeskod : BaseModelData
    {
        public int? HeskodId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Heskod Heskod { get; set; }
        public int? AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
    }
}
