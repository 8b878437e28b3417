using System;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>A black-list entry of a guest: when, by whom and why (table karaliste).</summary>
    public class KaraListe : BaseModel
    {
        public string Aciklama { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int? MusteriKonaklamaEkId { get; set; }
        public virtual MusteriKonaklamaEk MusteriKonaklamaEk { get; set; }
        public int? EkleyenId { get; set; }
        public string Notlar { get; set; }
        public bool Silindimi { get; set; }
    }
}
