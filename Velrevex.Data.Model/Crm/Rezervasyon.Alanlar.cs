/*
 * Declares the stored columns, navigation links and unmapped helpers of Rezervasyon, together with
 * its cache, editor and print hooks. Reads go through the memory cache, and cache text is written
 * and read by CacheSatiri. Printing is allowed only for a saved booking that is not deleted; it
 * prints the ids a caller supplies as CollectiveData, or else this booking's own id.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// The columns and links of an a la carte booking (table rezervasyon).
    /// </summary>
    public partial class Rezervasyon
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>The booking's editor, opened by YeniFormAc, DetayFormAc and BosFormAc.</summary>
        public override List<string> IEditGetSecenekler()
        {
            return new List<string> { "FrmManuelAlacartGiris" };
        }
        public int No { get; set; }
        public DateTime? RezervasyonKayitTarihi { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public KayitTipi? KayitTipi { get; set; }
        public int? WebdeKaydedenId { get; set; }
        /// <summary>
        /// A required int; IcValidate treats zero or less as no restaurant chosen.
        /// </summary>
        public int RestoranBolumMasaTanimId { get; set; }
        /// <summary>
        /// Beb and Free are nullable, unlike Pax and Child; capacity sums count a null as 0.
        /// </summary>
        public int? RezervasyonBeb { get; set; }
        public int? RezervasyonFree { get; set; }
        public int? RezId { get; set; }
        public virtual Onburo.Rez Rez { get; set; }
        public int? MusteriId { get; set; }
        public int RezervasyonPax { get; set; }
        public int RezervasyonChild { get; set; }
        public DateTime RezervasyonTarih { get; set; }
        /// <summary>
        /// When set, IcValidate marks the booking HayaliOda and no longer requires room, guest and
        /// reservation ids.
        /// </summary>
        public int? CrmOdaId { get; set; }
        /// <summary>
        /// NotMapped, so this and _RestoranId exist only in memory and are never stored.
        /// </summary>
        [NotMapped]
        public int _BolumId { get; set; }
        [NotMapped]
        public int _RestoranId { get; set; }
        public string RezSilSebepAciklama { get; set; }
        public int? CrmRezSilSebId { get; set; }
        public bool? Ucretli { get; set; }
        /// <summary>
        /// The collections start as empty lists, so a new booking never holds null here; IcValidate
        /// reads this count for saved bookings.
        /// </summary>
        public virtual ICollection<RezervasyonMusteri> RezervasyonMusteriler { get; set; } = new List<RezervasyonMusteri>();
        public int? RezervasyonOdaId { get; set; }
        public virtual Onburo.Oda RezervasyonOda { get; set; }
        public virtual ICollection<RezervasyonHrk> RezervasyonHrklar { get; set; } = new List<RezervasyonHrk>();
        public virtual RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public virtual CrmOda CrmOda { get; set; }
        public string RezervasyonDetayAciklama { get; set; }
        public TimeSpan? RezervasyonSaat { get; set; }
        public virtual ICollection<CrmRezervasyonMenu> CrmRezervasyonMenuler { get; set; } = new List<CrmRezervasyonMenu>();

        /// <summary>
        /// An explicit interface member, callable only through an ICachelenecek&lt;Rezervasyon&gt;
        /// reference; it appends this booking to the shared StringBuilder.
        /// </summary>
        void ICachelenecek<Rezervasyon>.Serilize(ref StringBuilder sb)
        {
            CacheSatiri.Yaz(this, sb);
        }

        /// <summary>
        /// Returns what CacheSatiri.Oku builds from the text; this instance itself is left
        /// unchanged.
        /// </summary>
        Rezervasyon ICachelenecek<Rezervasyon>.Desirilize(string s)
        {
            return CacheSatiri.Oku<Rezervasyon>(s);
        }

        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            // Printing needs a saved booking (nonzero Id) that is not flagged Silinmis.
            return Id != 0 && !Silinmis;
        }

        /// <summary>Prints the booking slip of this booking (or of the selected ones).</summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            // A supplied CollectiveData object is passed on unchanged; otherwise a one-item list
            // is built, so Id 42 gives [42].
            object data = parametreler.GetParam("CollectiveData") ?? new List<int?> { Id };
            RezervasyonYazdir(data);
            // Returns true whatever the printing does.
            return true;
        }
    }
}
