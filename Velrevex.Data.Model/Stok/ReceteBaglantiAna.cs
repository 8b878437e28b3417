/*
 * Entity derived from BaseModelTanim that ties a required Recete to an optional POS sale code and
 * POS department. It adds an Aktif flag, an Aciklama, a nullable ReceteBaglantiTipi and a virtual
 * ReceteBaglantilar collection that starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class ReceteBaglantiAna : BaseModelTanim
    {
        public int? PosSatKodId { get; set; }
        public virtual Velrevex.Data.Model.Pos.PosSatKod PosSatKod { get; set; }
        public int? PosDepId { get; set; }
        public virtual Velrevex.Data.Model.Pos.PosDep PosDep { get; set; }
        /// <summary>
        /// DepartmanId and ReferansId are nullable ints with no navigation properties, unlike
        /// PosSatKodId and PosDepId.
        /// </summary>
        public int? DepartmanId { get; set; }
        public bool Aktif { get; set; }
        /// <summary>
        /// ReceteId is non-nullable, so every record must point at a Recete.
        /// </summary>
        public int ReceteId { get; set; }
        public virtual Recete Recete { get; set; }
        public int? ReferansId { get; set; }
        public string Aciklama { get; set; }
        public ReceteBaglantiTipi? ReceteBaglantiTipi { get; set; }
        public virtual ICollection<ReceteBaglanti> ReceteBaglantilar { get; set; } = new List<ReceteBaglanti>();
    }
}
