using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public partial class Musteri : BaseModel
    {
        public int? Mergedid { get; set; }
        public int? EkKalis { get; set; }
        public ProfilTipi? ProfilTipi { get; set; }
        public bool? Disveri { get; set; }
        public bool? KaraListede { get; set; }
        public bool? Benzerisimkaralistede { get; set; }
        public string Ad { get; set; }
        public string Soyadi { get; set; }
        [NotMapped]
        public double? yas { get; set; }
        public DateTime? DogumTarihi { get; set; }
        public string Adsoyad { get; set; }
        public virtual List<MusteriTel> MusteriTel { get; set; } = new List<MusteriTel>();
        public virtual List<MusteriEmail> MusteriEmail { get; set; } = new List<MusteriEmail>();
        public virtual MusteriKonaklamaEk MusteriKonaklamaEk { get; set; }

        /// <summary>A detached copy of the guest's own fields (the edit form's working copy).</summary>
        public Musteri Clone()
        {
            return (Musteri)MemberwiseClone();
        }

        /// <summary>Number of stays of the guest (getmusterikalis), filled by the lists that read it.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int? Kalis { get; set; }
        /// <summary>The guest's a la carte bookings.</summary>
        public virtual ICollection<Velrevex.Data.Model.Crm.Rezervasyon> MusteriRezervasyonlar { get; set; } = new List<Velrevex.Data.Model.Crm.Rezervasyon>();
        /// <summary>The surveys the guest answered.</summary>
        public virtual ICollection<Velrevex.Data.Model.Crm.Anket> MusteriAnketler { get; set; } = new List<Velrevex.Data.Model.Crm.Anket>();
    }
}
