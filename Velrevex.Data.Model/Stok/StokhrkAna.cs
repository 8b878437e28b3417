/*
 * Main part of the stock slip entity: header fields (dates, document number and type, discount and
 * VAT links, account), its lines (StokhrkDetaylar), its links to other slips, and totals. The
 * class is partial, and the edit-form operations live in the other part. FindRelation searches
 * only StokhrkAnaBaglantilar. The department-issue check reads StokhrkAnaBaglantilarDiger, the
 * links where this slip is the related side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public partial class StokhrkAna : BaseModelData
    {
        public int? PosOdenmezIkramId { get; set; }
        public virtual Velrevex.Data.Model.Pos.PosOdenmezIkram PosOdenmezIkram { get; set; }
        /// <summary>
        /// IslemTarih is optional, while FisTarih below is required.
        /// </summary>
        public DateTime? IslemTarih { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// The date column type stores only the day, so any time part of FisTarih is lost after a
        /// round trip through the database.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime FisTarih { get; set; }
        public double FaturaAltiIndTutar { get; set; }
        public double FaturaAltiIndOran { get; set; }
        public int? TevkifatId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Tevkifat Tevkifat { get; set; }
        public int? Uststokhrkanaid { get; set; }
        public virtual StokhrkAna Uststokhrkana { get; set; }
        public int? FisTipId { get; set; }
        public virtual FisTip FisTip { get; set; }
        public int? HesapId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Hesap Hesap { get; set; }
        /// <summary>
        /// This starts as an empty list. IDepartmanCikisRunable needs at least one non-deleted line
        /// here before the department issue can run.
        /// </summary>
        public virtual List<StokhrkDetay> StokhrkDetaylar { get; set; } = new List<StokhrkDetay>();
        public SBelgeTip? BelgeTipi { get; set; }
        public string EvrakNo { get; set; }
        public DateTime? EvrakTarih { get; set; }
        public string MaliyetSabit { get; set; }
        public int No { get; set; }
        /// <summary>
        /// These are the links this slip owns; StokhrkAnaIliski on each link is the other slip.
        /// </summary>
        public virtual ICollection<StokhrkAnaBaglanti> StokhrkAnaBaglantilar { get; set; } = new List<StokhrkAnaBaglanti>();
        /// <summary>The links in which this slip is the related one (StokhrkAnaIliski).</summary>
        public virtual ICollection<StokhrkAnaBaglanti> StokhrkAnaBaglantilarDiger { get; set; } = new List<StokhrkAnaBaglanti>();
        /// <summary>Result of the last check run on the slip (not stored).</summary>
        [NotMapped]
        public OperationResult OperationResult { get; set; }

        /// <summary>
        /// The slip linked to this one by a link of the given kind (consumption, carry-over...):
        /// success with it as data, or failure when the loaded links hold none.
        /// </summary>
        public ServiceOperationResult<StokhrkAna> FindRelation(BaglantiTipi baglantiTipi)
        {
            // Only links already in memory are searched. A link whose StokhrkAnaIliski is not
            // loaded (null) or is deleted is skipped. When several match, the first in collection
            // order wins, and a null collection also ends in the failure result below.
            var baglanti = StokhrkAnaBaglantilar?.FirstOrDefault(x => !x.Silinmis && x.BaglantiTipi == baglantiTipi && x.StokhrkAnaIliski != null && !x.StokhrkAnaIliski.Silinmis);
            if (baglanti == null)
                return new ServiceOperationResult<StokhrkAna>(false, null, new List<string> { "Bağlantılı fiş bulunamadı" });
            return new ServiceOperationResult<StokhrkAna>(true, baglanti.StokhrkAnaIliski);
        }
        /// <summary>
        /// These totals are decimals, while FaturaAltiIndTutar and FaturaAltiIndOran above are
        /// doubles.
        /// </summary>
        public decimal FisToplam { get; set; }
        public decimal FisIskontoluMatrah { get; set; }
        public bool IrsaliyeFaturaDurum { get; set; }
        public decimal Miktar { get; set; }
        public virtual List<AmbarTalep> AmbarTalepler { get; set; } = new List<AmbarTalep>();
    }
}
