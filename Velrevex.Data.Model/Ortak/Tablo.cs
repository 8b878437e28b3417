/*
 * A table definition with names, an icon, a SQL name and an optional symbol. It owns its Kolon
 * columns, which link back through TabloId, and its IslemYetki entries. Both collections start
 * empty, and ToString shows Ad.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class Tablo : BaseModel
    {
        public Tablo()
        {
            Kolonlar = new List<Kolon>();
            IslemYetkiler = new List<IslemYetki>();
        }
        public ICollection<Kolon> Kolonlar { get; set; }
        public ICollection<IslemYetki> IslemYetkiler { get; set; }
        public string Ad { get; set; }
        public string KisaAd { get; set; }
        public string UzunAd { get; set; }
        public string Icon { get; set; }
        public string SqlAd { get; set; }
        public int? SimgeId { get; set; }

        public virtual Simge Simge { get; set; }

        public override bool GetRamde() { return true; }
        public override string ToString()
        {
            return Ad;
        }
    }
}
