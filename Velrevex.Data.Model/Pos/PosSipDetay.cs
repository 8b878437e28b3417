using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public partial class PosSipDetay : BaseModelData
    {
        public int PosSatKodId { get; set; }
        public virtual PosSatKod PosSatKod { get; set; }
        public double Miktar { get; set; }
        public double Fiyat { get; set; }
        public double Tutar { get; set; }
        public double Kdv { get; set; }
        public double KdvTutar { get; set; }
        public double ToplamTutar { get; set; }
        public int PosSipAnaId { get; set; }
        public virtual PosSipAna PosSipAna { get; set; }
        public PosMutfakDurum PosMutfakDurum { get; set; }
        public int PosGarsonId { get; set; }
        public virtual PosGarson PosGarson { get; set; }
        public string Aciklama { get; set; }
        public int? PosIptalSebepId { get; set; }
        public virtual PosIptalSebep PosIptalSebep { get; set; }
        public int? StokhrkAnaId { get; set; }
        public virtual Velrevex.Data.Model.Stok.StokhrkAna StokhrkAna { get; set; }
        public double NetFiyat { get; set; }
        public bool AdisyonaGonderildi { get; set; }
        public PosSiparisDurumu PosSiparisDurumu { get; set; }
        public string Aciklamaiptal { get; set; }
        public int? PosDepId { get; set; }
        public virtual PosDep PosDep { get; set; }
        public double IndirimTutari { get; set; }
        public double BirimFiyat { get; set; }
        public PosSipDetayTip PosSipDetayTip { get; set; }
        public virtual List<PosSipDetayIndirimler> PosSipDetayIndirimler { get; set; } = new List<PosSipDetayIndirimler>();
        public virtual ICollection<PosSipDetayFiyHrk> PosSipDetayFiyHrk { get; set; } = new List<PosSipDetayFiyHrk>();
        public double ToplamFiyat { get; set; }
        public virtual ICollection<PosOdemeBazHareket> PosOdemeBazHareket { get; set; } = new List<PosOdemeBazHareket>();
        public int Sira { get; set; }
        /// <summary>The line's condiments and variations (poscond / possipdetayvaryasyonlar rows of the line).</summary>
        public virtual ICollection<PosCond> PosSipDetayCondimentler { get; set; } = new List<PosCond>();
        public virtual ICollection<PosSipDetayVaryasyonlar> PosSipDetayVaryasyonlar { get; set; } = new List<PosSipDetayVaryasyonlar>();
        /// <summary>The condiments' names in one line, for the order grids' preview row.</summary>
        [NotMapped]
        public string PosSipDetayCondimentlerRawText => string.Join(", ", PosSipDetayCondimentler.Select(x => x.PosSatKodCondimentlerTanim?.PosSatKodCondiment?.Adi));
        [NotMapped]
        public ChangeTrackingView ChangeTrackingView { get; set; } = new ChangeTrackingView();
        /// <summary>The recipe of the line's product in its department, found for the sale (not stored).</summary>
        [NotMapped]
        public PosSatKodRecete PosSatKodRecete { get; set; }

        /// <summary>
        /// A detached copy of the line (kept as its state before an edit): a plain PosSipDetay with
        /// the line's values and references; a copy of the EF proxy itself would share the
        /// proxy's tie to its context and fail when read.
        /// </summary>
        public object Clone()
        {
            var kopya = new PosSipDetay();
            foreach (var p in typeof(PosSipDetay).GetProperties().Where(x => x.CanRead && x.CanWrite && x.GetIndexParameters().Length == 0))
                p.SetValue(kopya, p.GetValue(this));
            return kopya;
        }

        /// <summary>Marks the line changed since it was sent to the kitchen.</summary>
        public void SetAsModified()
        {
            AdisyonaGonderildi = false;
        }

        /// <summary>Cancels the line: it no longer counts in the order's totals.</summary>
        public void SetAsCancel()
        {
            PosSiparisDurumu = PosSiparisDurumu.Iptal;
        }
    }
}
