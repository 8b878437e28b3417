/*
 * Entity for a preview design that can link to a Rapor and to a RenvivelReportBaseLayout, both
 * optional. It carries a name, a DosyaDiskte flag, a file name, a design type and a default flag,
 * and VelrevexTablo registers it as asyareportpreviewdesign.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "asyareportpreviewdesign", Ramde = true)]
    public class RenvivelReportPreviewDesign : BaseModel
    {
        public int? RaporId { get; set; }
        public virtual Rapor Rapor { get; set; }
        public int? RenvivelReportBaseLayoutId { get; set; }
        public virtual RenvivelReportBaseLayout RenvivelReportBaseLayout { get; set; }
        public string Adi { get; set; }
        public bool DosyaDiskte { get; set; }
        public string DosyaAdi { get; set; }
        public TipRenvivelReportPreviewDesignType Tip { get; set; }
        public bool Varsayilan { get; set; }
    }
}
