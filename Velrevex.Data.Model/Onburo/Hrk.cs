/*
 * Stored columns of a folio movement: its TL amount and currency amount, debit or credit kind,
 * date, folio, department, VAT, and links to POS payments and upgrades. The nested CekIsle carries
 * a charge another module sends in; CekIsleYap turns it into a movement, which CekIsleHrkCommit
 * checks and saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Hrk : BaseModelData
    {
        /// <summary>Movements are kept in memory (ReadRam): the folio screens read them there and follow their changes.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? BilbordId { get; set; }
        public virtual Bilbord Bilbord { get; set; }
        public int? Upgradehrkid { get; set; }
        public virtual UpgradeHrk Upgradehrk { get; set; }
        public string Silaciklama { get; set; }
        public int? PosOdemelerId { get; set; }
        public virtual Velrevex.Data.Model.Pos.PosOdemeler PosOdemeler { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public int? DovbozId { get; set; }
        public virtual Dovboz Dovboz { get; set; }
        public int? DepkodId { get; set; }
        public virtual Depkod Depkod { get; set; }
        /// <summary>
        /// The folio the movement was first posted to: CekIsleYap fills it from the row's folio
        /// only while it is null, so a rewritten movement keeps it even when FolioId changes.
        /// </summary>
        public int? KaynakFolioId { get; set; }
        public virtual Folio KaynakFolio { get; set; }
        public int? FolioId { get; set; }
        public virtual Folio Folio { get; set; }
        public int? KdvId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kdv Kdv { get; set; }

        public class CekIsle
        {
            /// <summary>
            /// When true, or when Tutar is null, CekIsleYap takes TutarDv times the working date's
            /// rate for DovizId; for example, 100 at a rate of 30 gives 3000.
            /// </summary>
            public bool KurHesaplama { get; set; }
            /// <summary>
            /// Zero makes CekIsleHrkCommit refuse the whole batch before any movement is saved.
            /// </summary>
            public int FolioId { get; set; }
            /// <summary>
            /// A positive id rewrites that stored movement instead of creating a new one.
            /// </summary>
            public int? HrkId { get; set; }
            public int DovizId { get; set; }
            public int DepID { get; set; }
            public IslemTipi IslemTipi { get; set; }
            public string Aciklama { get; set; }
            public double? TutarDv { get; set; }
            public double? Tutar { get; set; }
            public string CekNo { get; set; }
            /// <summary>The reservation number, when the caller names the folio by it.</summary>
            public int? RezNo { get; set; }
            public Velrevex.Data.Model.Pos.PosOdemeler PosOdemeler { get; set; }
        }
        /// <summary>
        /// The folio balance adds Tutar for every kind except Odenti, which it subtracts.
        /// </summary>
        public double Tutar { get; set; }
        public double TutarDv { get; set; }
        public IslemTipi IslemTipi { get; set; }
        public DateTime Tarih { get; set; }
        public string HrkCekNo { get; set; }
        public virtual ICollection<BreakdownDagilim> BreakdownDagilimlar { get; set; } = new List<BreakdownDagilim>();
        public BorcAlacak BorcAlacak { get; set; }
        /// <summary>Where the posting came from (front office, POS, price run...).</summary>
        public IslemKaynakTipi? IslemKaynakTipi { get; set; }
    }
}
