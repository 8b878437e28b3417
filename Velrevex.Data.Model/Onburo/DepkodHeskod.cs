/*
 * Links a Depkod to a Heskod. Depkod holds these rows in DepkodHeskodlar, and both ids are
 * nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class DepkodHeskod : BaseModelData
    {
        public int? HeskodId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Heskod Heskod { get; set; }
        public int? DepkodId { get; set; }
        public virtual Depkod Depkod { get; set; }
    }
}
