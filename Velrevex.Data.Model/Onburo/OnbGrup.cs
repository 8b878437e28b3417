/*
 * A group definition with Aktif, Turid and Uderecodedeger values. It owns the OnbGrupAcenta rows
 * that attach agencies to it, a list that starts empty for a new group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OnbGrup : BaseModelTanim
    {
        public bool Aktif { get; set; }
        public int? Turid { get; set; }
        public string Uderecodedeger { get; set; }
        public virtual ICollection<OnbGrupAcenta> OnbGrupAcentalar { get; set; } = new List<OnbGrupAcenta>();
    }
}
