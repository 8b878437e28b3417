/*
 * Accommodation-side extension of a guest that holds identity-document, civil-registry,
 * nationality and communication-consent fields. It and Musteri refer to each other only through
 * navigation properties, with no separate key property declared here. MusteriIcibot reuses this
 * record's Id as its own key, so there is at most one loyalty card per record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class MusteriKonaklamaEk : BaseModel
    {
        public string HesKodu { get; set; }
        public int? IysContact { get; set; }
        /// <summary>
        /// The consent flags are nullable, so an unset value stays distinct from an explicit false.
        /// The matching approval and cancellation dates are kept in separate fields.
        /// </summary>
        public bool? MsisdnOnay { get; set; }
        public bool? EmailOnay { get; set; }
        public bool? KvkkOnay { get; set; }
        public bool? IysGenelOnay { get; set; }
        public DateTime? EvlilikTarihi { get; set; }
        public bool? Turk { get; set; }
        public bool? IysVia { get; set; }
        public DateTime? MsisdnIptalTarih { get; set; }
        public DateTime? MsisdnOnayTarih { get; set; }
        public DateTime? EMailIptalTarih { get; set; }
        public DateTime? EMailOnayTarih { get; set; }
        public int? Kolbandikodu { get; set; }
        public string KolBandi { get; set; }
        public int? UyrukId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Uyruk Uyruk { get; set; }
        /// <summary>
        /// Cinsiyet, KimlikBelgeTuru and MedeniHali are non-nullable enums, so an unset value reads
        /// as the enum's zero member rather than null.
        /// </summary>
        public Cinsiyet Cinsiyet { get; set; }
        public virtual Musteri Musteri { get; set; }
        public string Tcno { get; set; }
        public KimlikBelgeTuru KimlikBelgeTuru { get; set; }
        public string KimlikSeriNo { get; set; }
        public MedeniHali MedeniHali { get; set; }
        public string AnaAdi { get; set; }
        public string BabaAdi { get; set; }
        public string DogumYeri { get; set; }
        public string NufusKayitMahalle { get; set; }
        public string NufusKayitCilt { get; set; }
        public string NufusKayitAileNo { get; set; }
        public string NufusKayitSiraNo { get; set; }
        public virtual MusteriIcibot MusteriIcibot { get; set; }
        /// <summary>Whether the police (KBS) were told of the guest's check-in / check-out.</summary>
        public KbsBildirimDurumu? KbsCinBildirimDurumu { get; set; }
        public KbsBildirimDurumu? KbsCoutBildirimDurumu { get; set; }
        /// <summary>
        /// The list starts empty, so code that reads a new instance does not need to check it for
        /// null.
        /// </summary>
        public virtual List<KaraListe> KaraListeler { get; set; } = new List<KaraListe>();
    }
}
