using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class CiktiTaslak : BaseModelData
    {
        public bool? Default { get; set; }
        public int? SablonTip { get; set; }
        public string Taslakkodu { get; set; }
        public TaslakTipi? TaslakTipi { get; set; }
        public byte[] GridCiktisi { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public string TaslakAdi { get; set; }
        public string CiktiKodu { get; set; }
        public virtual List<CiktiTaslakKolon> CiktiTaslakKolonlar { get; set; } = new List<CiktiTaslakKolon>();
        public string FontFamily { get; set; }
        public float FontSize { get; set; }
        public bool Landscape { get; set; }
#if NETFRAMEWORK
        /// <summary>The font the grid prints with.</summary>
        [NotMapped]
        public System.Drawing.Font FontValue => new System.Drawing.Font(string.IsNullOrEmpty(FontFamily) ? "Tahoma" : FontFamily, FontSize > 0 ? FontSize : 8.25f);
#endif

        /// <summary>Opens the template's design form (FrmPrintViewTaslak) on it.</summary>
        public bool ICiktiTaslakRun(ref IRenvivelParam parametreler)
        {
            parametreler.PutParamOverWrite("Model", this);
            formac("FrmPrintViewTaslak", ref parametreler);
            return true;
        }
    }
}
