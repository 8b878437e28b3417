using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Geceleme : BaseModelData
    {
        public int? ShareId { get; set; }
        public virtual Share Share { get; set; }
        public int? BilbordId { get; set; }
        public virtual Bilbord Bilbord { get; set; }
        public int? PansiyonId { get; set; }
        public virtual Pansiyon Pansiyon { get; set; }
        public int? OdaKonumId { get; set; }
        public virtual OdaKonum OdaKonum { get; set; }
        public int? OdaId { get; set; }
        public virtual Oda Oda { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? FiyatKonumId { get; set; }
        public virtual FiyatKonum FiyatKonum { get; set; }
        public int? AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
        public DateTime Gun { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int Beb { get; set; }
        public int Fre { get; set; }
        [NotMapped]
        public bool ChangeEventDisable { get; set; }
        /// <summary>The reservation form's hidden group field.</summary>
        [NotMapped]
        public int? GrupRezId { get; set; }
        public virtual GecelemeDetayEk GecelemeDetayEk { get; set; }
        public virtual List<GecelemeMusteri> GecelemeMusteriler { get; set; } = new List<GecelemeMusteri>();
        public int OdaSayisi { get; set; }
        public bool FiyatDegisimDurum { get; set; }
        public virtual ICollection<GecelemeFiyatpaket> GecelemeFiyatpaketler { get; set; } = new List<GecelemeFiyatpaket>();
        public virtual ICollection<Hesayr> Hesayrler { get; set; } = new List<Hesayr>();
        public bool LockStatus { get; set; }
        public virtual ICollection<FiyatPlan> FiyatPlanlar { get; set; } = new List<FiyatPlan>();
        /// <summary>The room the editor shows: the stay's room (OdaId) until the editor sets it, put back to OdaId when a change is refused.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int? OdaIdMirror { get => odaIdMirrorVar ? odaIdMirror : OdaId; set { odaIdMirror = value; odaIdMirrorVar = true; } }
        [NonSerialized] int? odaIdMirror;
        [NonSerialized] bool odaIdMirrorVar;
        /// <summary>The room type the stay had before the current change (kept by the blocking screens).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int? EskiOdaKonumId { get; set; }

        /// <summary>The guest in the first column of the stay.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public GecelemeMusteri RezSahibi => GecelemeMusteriler?.Where(x => !x.Silinmis).OrderBy(x => x.ColumnOrder).FirstOrDefault();

        /// <summary>Nights are kept in memory (ReadRam): a reservation read from RAM finds its default night there.</summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>A failed check is recorded on the night.</summary>
        public bool HataVarmi()
        {
            return HataVar();
        }
    }
}
