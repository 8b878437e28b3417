/*
 * Holds one employment's time sheet for a period, with its earning rows, accrual, and gross and
 * net pay. The Cal, Fazla, Ilave and Kesinti totals are worked out again from PuantajHakedisler on
 * every read through TopVer. Each row's type comes from its HakedisData. The TopSskGunVer and
 * Toplam...Ver methods instead total whatever row set the caller passes, without filtering deleted
 * rows. EkKesintiler queries the memory cache on each read.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class Puantaj : BaseModel
    {
        public bool Agiyok { get; set; }
        public bool Esicalismiyor { get; set; }
        public int Agicocuk { get; set; }
        public decimal AgiOran { get; set; }
        public int BesOran { get; set; }
        public int PkanunId { get; set; }
        public int PbelgeId { get; set; }
        public decimal Eksikgun { get; set; }
        public int? Peksiknedenid { get; set; }
        public bool Eksikistirahatcalismadi { get; set; }
        public bool Cikisgunbesondendi { get; set; }
        public int Pdepkodid { get; set; }
        public int? PersonelSirketId { get; set; }
        public virtual PersonelSirket PersonelSirket { get; set; }
        [ForeignKey("PkanunId")]
        public virtual Pkanun Pkanun { get; set; }
        [ForeignKey("PbelgeId")]
        public virtual Pbelge Pbelge { get; set; }
        /// <summary>The time sheet's accrual (same id).</summary>
        public virtual PuantajTahakkuk PuantajTahakkuk { get; set; }
        public decimal? KumulatifOncekiDevirCache { get; set; }
        public int DonemYil { get; set; }
        public int DonemAy { get; set; }
        public decimal BrutUcret { get; set; }
        public decimal NetUcret { get; set; }

        /// <summary>The period's earning and deduction rows of this time sheet.</summary>
        [InverseProperty("Puantaj")]
        public virtual ICollection<PuantajHakedis> PuantajHakedisler { get; set; } = new List<PuantajHakedis>();

        /// <summary>
        /// Sums one field over the live rows whose earning definition has type tip. A row whose
        /// definition can't be resolved gives a null type and is left out. Example: Puantaj rows of
        /// 10 and 5 days plus a deleted 3-day Puantaj row give CalTopGun 15.
        /// </summary>
        decimal TopVer(PerHakedisTipi tip, Func<PuantajHakedis, decimal> deger)
        {
            return PuantajHakedisler.Where(x => !x.Silinmis && x.HakedisData?.HakedisTipi == tip).Sum(deger);
        }

        /// <summary>
        /// Totals of the time sheet by earning type, worked out from its rows on each read; the
        /// setters only tell the bound controls to read them again.
        /// </summary>
        [NotMapped]
        public decimal CalTopGun { get => TopVer(PerHakedisTipi.Puantaj, x => x.Gun); set => OnPropertyChanged(nameof(CalTopGun)); }
        [NotMapped]
        public decimal CalTopSaat { get => TopVer(PerHakedisTipi.Puantaj, x => x.Saat); set => OnPropertyChanged(nameof(CalTopSaat)); }
        [NotMapped]
        public decimal FazlaTopGun { get => TopVer(PerHakedisTipi.FazlaMesai, x => x.Gun); set => OnPropertyChanged(nameof(FazlaTopGun)); }
        [NotMapped]
        public decimal FazlaTopSaat { get => TopVer(PerHakedisTipi.FazlaMesai, x => x.Saat); set => OnPropertyChanged(nameof(FazlaTopSaat)); }
        [NotMapped]
        public decimal IlaveTopTutar { get => TopVer(PerHakedisTipi.Ilave, x => x.Ucret); set => OnPropertyChanged(nameof(IlaveTopTutar)); }
        [NotMapped]
        public decimal KesintiTopTutar { get => TopVer(PerHakedisTipi.Kesinti, x => x.Ucret); set => OnPropertyChanged(nameof(KesintiTopTutar)); }

        /// <summary>The advances booked to this employment for the time sheet's period.</summary>
        [NotMapped]
        public List<Pavans> EkKesintiler
        {
            get
            {
                // Copies the keys into locals so the predicate captures fixed values rather than
                // this instance.
                int? psId = PersonelSirketId; int yil = DonemYil, ay = DonemAy;
                return Velrevex.Interface.Data.ReadRam<Pavans>(x => !x.Silinmis && x.PersonelSirketId == psId && x.DonemYil == yil && x.DonemAy == ay);
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares PuantajHakedisler, PersonelSirket and PuantajTahakkuk
        /// with the original.
        /// </summary>
        public Puantaj getClone()
        {
            return (Puantaj)MemberwiseClone();
        }

        /// <summary>Insured days: the days of the lines subject to social security.</summary>
        public decimal TopSskGunVer(IEnumerable<PuantajHakedis> hakedisler)
        {
            // A row whose definition is missing or has Ssk false adds no days.
            return hakedisler.Where(x => x.HakedisData?.Ssk == true).Sum(x => x.Gun);
        }

        /// <summary>
        /// Gross of the lines subject to the given deduction (all lines for Yok).
        /// </summary>
        public decimal ToplamBrutKazancVer(IEnumerable<PuantajHakedis> hakedisler, PerKanuniKesinti kesinti)
        {
            // A row without a definition never counts, even for Yok. Example: row A has gross 1000
            // and Ssk set; row B has gross 200 and only Damga set. SSK gives 1000, Damga gives 200
            // and Yok gives 1200.
            return hakedisler.Where(x => x.HakedisData != null && (kesinti == PerKanuniKesinti.Yok
                || kesinti == PerKanuniKesinti.SSK && x.HakedisData.Ssk
                || kesinti == PerKanuniKesinti.Issizlik && x.HakedisData.Issizlik
                || kesinti == PerKanuniKesinti.Damga && x.HakedisData.Damga
                || kesinti == PerKanuniKesinti.GelirVergisi && x.HakedisData.Gelir)).Sum(x => x.BrutUcret);
        }

        public decimal ToplamNetKazancVer(IEnumerable<PuantajHakedis> hakedisler)
        {
            // Sums the net amount of every row passed, with no filter on type, definition or
            // deletion.
            return hakedisler.Sum(x => x.Ucret);
        }
    }
}
