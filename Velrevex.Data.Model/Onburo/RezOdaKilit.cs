/*
 * Ties a record to a reservation through an optional RezId and its Rez navigation.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezOdaKilit : BaseModel
    {
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
    }
}
