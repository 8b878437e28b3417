/*
 * Header entity on BaseModelData for one ReceteHrkAna record. It has a required FisTip, a date and
 * separate time, a number, flags, personnel ids, and optional links to a POS non-paid treat and a
 * StokhrkAna. Its detail rows sit in ReceteHrkDetaylar, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class ReceteHrkAna : BaseModelData
    {
        public int FisTipId { get; set; }
        public virtual FisTip FisTip { get; set; }
        /// <summary>
        /// Column(TypeName = "date") stores only the date part, so any time of day has to go in
        /// Saat.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Tarih { get; set; }
        public string No { get; set; }
        public bool Tamamlayici { get; set; }
        /// <summary>
        /// PersonelId is required and Olusturanpersonelid is optional; neither has a navigation
        /// property.
        /// </summary>
        public int PersonelId { get; set; }
        public int? Olusturanpersonelid { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public bool Silindi { get; set; }
        public int? PosOdenmezIkramId { get; set; }
        public virtual Velrevex.Data.Model.Pos.PosOdenmezIkram PosOdenmezIkram { get; set; }
        public int? BelgeTipi { get; set; }
        public TimeSpan Saat { get; set; }
        public int? StokhrkAnaId { get; set; }
        public virtual StokhrkAna StokhrkAna { get; set; }
        public virtual List<ReceteHrkDetay> ReceteHrkDetaylar { get; set; } = new List<ReceteHrkDetay>();
    }
}
