using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Servisler : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "ServisTanim" }; }
        /// <summary>Kept in RAM: the named list "Servisler" (BagliServisGetirRAM) reads it from there.</summary>
        public override bool GetRamde() { return true; }
        /// <summary>A new service starts as a file export, as the service program reads a service with no type.</summary>
        public ServisTipi? ServisTipi { get; set; } = Velrevex.Interface.ServisTipi.DosyaHazirla;
        public int? RaporId { get; set; }
        public virtual Rapor Rapor { get; set; }
        public ServisKategori Kategori { get; set; }
        public DosyaTuru DosyaTuru { get; set; }
        public Ayrac DosyaAyrac { get; set; }
        public int Dakika { get; set; }
        public TimeSpan Baslangic { get; set; }
        public TimeSpan Bitis { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public bool Pasif { get; set; }
        public virtual ICollection<ServislerBaglanti> ServislerBaglantilar { get; set; } = new List<ServislerBaglanti>();
    }
}
