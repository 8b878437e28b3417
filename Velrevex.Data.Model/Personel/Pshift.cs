using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// A work shift; its rows (PshiftHrkler) give the shift types it is made of.
    /// </summary>
    public class Pshift : BaseModel
    {
        public int? Shifttipi { get; set; }
        public int? SirketId { get; set; }
        public virtual ICollection<PshiftHrk> PshiftHrkler { get; set; } = new List<PshiftHrk>();
    }
}
