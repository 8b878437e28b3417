using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FormulSira : BaseModel
    {
        public int? PaketindirimTipiId { get; set; }
        [ForeignKey(nameof(PaketindirimTipiId))]
        public virtual PaketindirimTipi PaketIndirimTipi { get; set; }
        public int? FormulId { get; set; }
        public virtual Formul Formul { get; set; }
        public int Sira { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int? PaketIndirimTipiId { get => PaketindirimTipiId; set => PaketindirimTipiId = value; }
        /// <summary>The step works on the running total (cumulative) rather than on the base price.</summary>
        public bool Kumule { get; set; }
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
