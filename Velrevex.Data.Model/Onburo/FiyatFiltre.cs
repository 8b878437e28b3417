using System.Collections.Generic;
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// A user's saved filter of the price/rate lists (the dates a rate must fall in). A new one is
    /// the current user's, and filters are kept in memory: the rate list's Filtre reads the user's
    /// with ReadRam.
    /// </summary>
    public class FiyatFiltre : BaseModel, IEdit
    {
        public FiyatFiltre()
        {
            KullaniciId = OnburoParams.KullaniciId;
        }
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmFiyatFiltre" }; }
        public override bool GetRamde() { return true; }
        public int KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public FiyatFiltresi FiyatFiltresi { get; set; }
        public DateTime? AnlasmaTarihi { get; set; }
        public DateTime? AnlasmaBitisTarihi { get; set; }
        public DateTime? SatisBaslangic { get; set; }
        public DateTime? SatisBitis { get; set; }
        public DateTime? KonaklamaBaslangic { get; set; }
        public DateTime? KonaklamaBitis { get; set; }
        public DateTime? CinBaslangic { get; set; }
        public DateTime? CinBitis { get; set; }
        public DateTime? CoutBaslangic { get; set; }
        public DateTime? CoutBitis { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public int? Oncelik { get; set; }
        public bool SartManuele { get; set; }
    }
}
