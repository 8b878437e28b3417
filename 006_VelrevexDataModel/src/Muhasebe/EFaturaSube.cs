using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSube : BaseModelData, IEdit
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "EFaturaSubeTanim" }; }
        public int? EFaturaSirketId { get; set; }
        public virtual EFaturaSirket EFaturaSirket { get; set; }
        public virtual EFaturaSubeAdres EFaturaSubeAdres { get; set; }
        public virtual EFaturaSubePortal EFaturaSubePortal { get; set; }
        public virtual EFaturaSubeEArsiv EFaturaSubeEArsiv { get; set; }
        public virtual EFaturaSubeEIrsaliye EFaturaSubeEIrsaliye { get; set; }
        public string KullaniciKodu { get; set; }
        public string KullaniciSifre { get; set; }
    }
}
