using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Rapor : BaseModel
    {
        public bool? OzelIslem { get; set; }
        public bool? GelFiltre { get; set; }
        public GelFilteTip? GelFilteTip { get; set; }
        public bool? GelFiltreSifir { get; set; }
        public MenuModul? MenuModul { get; set; }
        public string Adi { get; set; }
        public string Kodu { get; set; }
        public virtual ICollection<RaporFiltre> RaporFiltreler { get; set; } = new List<RaporFiltre>();
        public virtual ICollection<RaporSql> RaporSqller { get; set; } = new List<RaporSql>();
        /// <summary>The report's preview designs (RenvivelReportPreviewDesign.RaporId); the report editor reads them with the report.</summary>
        public virtual ICollection<RenvivelReportPreviewDesign> RenvivelReportPreviewDesign { get; set; } = new List<RenvivelReportPreviewDesign>();
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string RaporAdi { get => Adi; set => Adi = value; }
        /// <summary>Kept in memory: the ribbon's report search and the report screens read reports with ReadRam.</summary>
        public override bool GetRamde() { return true; }
    }
}
