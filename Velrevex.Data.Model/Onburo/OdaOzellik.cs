/*
 * Ties one Oda to one Ozellik from the shared model; both ids are nullable, so either side may be
 * left unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OdaOzellik : BaseModelData
    {
        public int? OzellikId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Ozellik Ozellik { get; set; }
        public int? OdaId { get; set; }
        public virtual Oda Oda { get; set; }
    }
}
