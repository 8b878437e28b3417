/*
 * A POS sale item with its subcategory, recipe, per-department prices, recipe rows and condiments.
 * Two prices are set at sale time and kept only in memory. DefEditor and IEditGetSecenekler name
 * FrmPosSatKod as its edit form. GetByDepartment picks the price row to sell at in a department.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosSatKod : BaseModelTanim, IEkle
    {
        public int? PosAltKategorilerId { get; set; }
        public virtual PosAltKategoriler PosAltKategoriler { get; set; }
        public int Repid { get; set; }
        public int? Derece { get; set; }
        public int? ReceteId { get; set; }
        public virtual Velrevex.Data.Model.Stok.Recete Recete { get; set; }
        /// <summary>The price in the department being sold in (PosSatKodOperationService.SetCurrentPrice), not stored.</summary>
        [NotMapped]
        public double GecerliFiyat { get; set; }
        /// <summary>The price after the guest's board discount (SetCurrentPrice), -1 when none; not stored.</summary>
        [NotMapped]
        public double DereceliFiyat { get; set; }
        public virtual ICollection<PosSatKodFiyat> PosSatKodFiyatlar { get; set; } = new List<PosSatKodFiyat>();
        public virtual ICollection<PosSatKodRecete> PosSatKodReceteler { get; set; } = new List<PosSatKodRecete>();
        [InverseProperty("PosSatKod")]
        public virtual ICollection<PosCondTanim> PosSatKodCondimentler { get; set; } = new List<PosCondTanim>();

        public override string DefEditor()
        {
            return "FrmPosSatKod";
        }

        /// <summary>
        /// Keeps the base class's choices and adds FrmPosSatKod at the end.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();
            liste.Add("FrmPosSatKod");
            return liste;
        }

        /// <summary>The live price row of the department, else the one for every department.</summary>
        public PosSatKodFiyat GetByDepartment(int? departmanId)
        {
            // Deleted rows are dropped before both lookups, so a deleted department row falls
            // through to the all-department row.
            var fiyatlar = PosSatKodFiyatlar.Where(x => !x.Silinmis).ToList();
            // Example: with rows for department 5 and for null, asking for 5 gives the
            // department-5 row. Asking for 7 gives the null row, and no null row means null. A
            // null argument matches the null row in the first lookup.
            return fiyatlar.FirstOrDefault(x => x.PosDepId == departmanId) ?? fiyatlar.FirstOrDefault(x => x.PosDepId == null);
        }
    }
}
