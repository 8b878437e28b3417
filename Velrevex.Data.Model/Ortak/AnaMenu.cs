using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class AnaMenu : BaseModel
    {
        /// <summary>First, the menu editor's first column: the one its F2 edits and its checks name.</summary>
        public string Adi { get; set; }
        public string RaporKodu { get; set; }
        public int? RaporId { get; set; }
        public virtual Rapor Rapor { get; set; }
        public int? UstMenuId { get; set; }
        public virtual AnaMenu UstMenu { get; set; }
        public virtual ICollection<AnaMenu> AltMenuler { get; set; }
        public MenuModul Modul { get; set; }
        public MenuTip Tip { get; set; }
        public int? SiraNo { get; set; }
        public bool? Gizli { get; set; }
        /// <summary>Resource name of the menu image and its size.</summary>
        public string Simge { get; set; }
        public MenuSimge SimgeBoyut { get; set; }
        /// <summary>Type name of the form the menu opens and its comma-separated parameters.</summary>
        public string Form { get; set; }
        public string Parametre { get; set; }
        /// <summary>Kept in RAM: the report search (RaporArama) and the menu rights trees read the menu rows with ReadRam.</summary>
        public override bool GetRamde() { return true; }
    }
}
