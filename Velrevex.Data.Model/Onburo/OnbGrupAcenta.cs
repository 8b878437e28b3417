/*
 * Attaches an Acenta to an OnbGrup, both links required, and repeats the group's Turid,
 * Uderecodedeger and Aktif fields on each row. AltList returns the Acenta records held in memory
 * whose Silinmis is false, typed as object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OnbGrupAcenta : BaseModel
    {
        public int Onbgrupid { get; set; }
        public virtual OnbGrup Onbgrup { get; set; }
        public int AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
        public int? Turid { get; set; }
        public string Uderecodedeger { get; set; }
        public bool Aktif { get; set; }
        /// <summary>The agencies a group can take (the group screen's popup list).</summary>
        public static object AltList() { return Velrevex.Interface.Data.ReadRam<Acenta>(s => s.Silinmis == false); }
    }
}
