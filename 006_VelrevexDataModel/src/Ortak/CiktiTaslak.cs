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
        public SablonTip? SablonTip { get; set; }
        public string Taslakkodu { get; set; }
        public TaslakTipi TaslakTipi { get; set; }
        public byte[] GridCiktisi { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public string TaslakAdi { get; set; }
        public string CiktiKodu { get; set; }
    }
}
