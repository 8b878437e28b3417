using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSirket : BaseModelData, IEdit
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmEFaturaSirketTanim" }; }
        public virtual EFaturaSirketAdres EFaturaSirketAdres { get; set; }
        public virtual EFaturaSirketIletisim EFaturaSirketIletisim { get; set; }
        public string KullaniciKodu { get; set; }
        public string KullaniciSifre { get; set; }
        public string VergiNo { get; set; }
    }
}
