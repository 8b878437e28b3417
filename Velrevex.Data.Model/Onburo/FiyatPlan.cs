/*
 * Holds one amount for one night by tying a Geceleme, through the optional GecelemeId, to a Tutar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FiyatPlan : BaseModelData
    {
        public int? GecelemeId { get; set; }
        /// <summary>Shown expanded: FrmFiyatPlanlama lists the night's date (its column Geceleme.Gun).</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public virtual Geceleme Geceleme { get; set; }
        /// <summary>
        /// A double with no currency field on this row.
        /// </summary>
        public double Tutar { get; set; }
    }
}
