using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// The columns and links of a reservation (table rez), and the working state its edit form
    /// keeps on it while the reservation is open.
    /// </summary>
    public partial class Rez
    {
        public Rez()
        {
            Ortakinit();
        }

        public int No { get; set; }
        public string Adi { get; set; }
        public DateTime SatisTarih { get; set; }
        [Column(TypeName = "date")]
        public DateTime CinTarih { get; set; }
        /// <summary>The departure; a change tells the nights (KalisGun) the forms show beside it.</summary>
        [Column(TypeName = "date")]
        public DateTime CoutTarih { get => coutTarih; set { if (coutTarih == value) return; coutTarih = value; OnPropertyChanged("KalisGun"); } }
        DateTime coutTarih;
        public TipRezStatus Status { get; set; }
        public TipRezTipi Tipi { get; set; }
        public RezTuru Turu { get; set; }
        public string Voucher { get; set; }
        public string Nereden { get; set; }
        public int DovizId { get; set; }
        public int? GrupRezId { get; set; }
        [ForeignKey("Rate")]
        public int? RateId { get; set; }
        public int? BaglantiOdaId { get; set; }
        public bool SabitFiyat { get; set; }
        public double GunlukTutar { get; set; }
        public bool BlokajKilitli { get; set; }
        public string BlokajKilitText { get; set; }

        [ForeignKey("TumBilbord")]
        public int? TumBilbordId { get; set; }
        public virtual TumBilbord TumBilbord { get; set; }
        [ForeignKey("KTumBilbord")]
        public int? KTumBilbordId { get; set; }
        public virtual TumBilbord KTumBilbord { get; set; }

        /// <summary>The price plan the reservation was priced with (RateId).</summary>
        public virtual Rate Rate { get; set; }
        public virtual RezDetayEk RezDetayEk { get; set; }
        public virtual RezWeb RezWeb { get; set; }
        public virtual RezEntegrasyonBilgi RezEntegrasyonBilgi { get; set; }
        public virtual List<Geceleme> Gecelemeler { get; set; }
        public virtual ICollection<Folio> Foliolar { get; set; }
        public virtual List<RezOzellik> RezOzellik { get; set; }
        public virtual List<RezExtraIndirim> RezExtraIndirimler { get; set; }
        public virtual List<RezKvkkSoru> RezKvkkSorular { get; set; }
        public virtual List<GalaFiyat> GalaFiyat { get; set; }
        public virtual List<RezPaketindirimtipi> RezPaketindirimtipilar { get; set; }
        public virtual List<OdaDegisim> OdaDegisimlar { get; set; }
        public virtual List<OdaUzatma> OdaUzatmalar { get; set; }
        public virtual List<RezDetayBilgi> RezDetayBilgiler { get; set; }
        public virtual List<Paket> Paketler { get; set; }
        [InverseProperty("Rez")]
        public virtual List<Rate> Rateler { get; set; }
        public virtual List<RezOdaKilit> RezOdaKilitler { get; set; }
        public virtual List<UpgradeHrk> UpgradeHrkler { get; set; }
        public virtual List<FolioRouteRez> FolioRouteRezler { get; set; }
        /// <summary>The group reservation this one belongs to (GrupRezId) and the members of a group reservation.</summary>
        public virtual Rez GrupRez { get; set; }
        public virtual List<Rez> GrupRezler { get; set; }

        // Working state of the edit form; none of it is stored.
        [NotMapped] public bool ChangeEventDisable { get; set; }
        [NotMapped] public bool SejourMu { get; set; }
        [NotMapped] public bool rezkopya { get; set; }
        [NotMapped] public bool rezshare { get; set; }
        [NotMapped] public int? eskishareid { get; set; }
        [NotMapped] public Rez ShareEdilecekRez { get; set; }
        [NotMapped] public bool StopEbUygulama { get; set; }
        [NotMapped] public List<Velrevex.Data.Model.Services.OnburoServices.StopDegerKontrol> StopSaleListe { get; set; }
        [NotMapped] public bool EarylCout { get; set; }
        [NotMapped] public IRezForm RezForm { get; set; }
        [NotMapped] public VacantRooms SonSecilenOda { get; set; }
        /// <summary>Nights of the stay (OzelForm's "Gün"): typing them moves the check-out date, and the form's "Çıkış" is told.</summary>
        [NotMapped] public int KalisGun { get { return (CoutTarih - CinTarih).Days; } set { CoutTarih = CinTarih.AddDays(value); OnPropertyChanged("CoutTarih"); } }
        /// <summary>The reservation form's hidden layout fields, and the notes the extension and room-change forms require.</summary>
        [NotMapped] public string Kodu { get; set; }
        [NotMapped] public int? VoucherId { get; set; }
        [NotMapped] public string UzatmaAciklama { get; set; }
        [NotMapped] public string OdaDegisimAciklama { get; set; }
        /// <summary>The group form's bulk list: the nights of this group reservation (its grid shows the list's rows).</summary>
        [NotMapped] public LinkIlist TopluListe => _topluListe ?? (_topluListe = new LinkIlist { DataSource = new global::Velrevex.Data.RezGrupTopluListe(this, CinTarih, CoutTarih) });
        LinkIlist _topluListe;
        /// <summary>Price, currency and total as they were when the edit started (the screens compare with them).</summary>
        [NotMapped] public bool _SabitFiyat;
        [NotMapped] public double _GunlukTutar;
        [NotMapped] public int _DovizId;
        [NotMapped] public double _ToplamTutar;
        bool kolayrezozellik;
        bool kolayrezentegrasyon;
        int orjinalodaid;
        int? roomplanliid;
        int? eskiroomplanliid;
        public int? eskiodaid;
        Geceleme _defGeceleme;
        IRenvivelDBContext ekcon;
        // YasHesapla's counts and the age code and night it worked from.
        int yaskodid;
        Geceleme gece;
        public int Yetiskinkisi, Cocukkisi, FreeKisi, Bebekkisi;
    }
}
