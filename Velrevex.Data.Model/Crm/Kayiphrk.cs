/*
 * One movement of a lost item, with its KayipHrkTip kind, date, optional time of day and order
 * number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Kayiphrk : BaseModelData
    {
        public int? Kayipid { get; set; }
        public virtual Kayip Kayip { get; set; }
        public KayipHrkTip Tip { get; set; }
        /// <summary>
        /// The time of day is kept apart from Tarih and may be null.
        /// </summary>
        public TimeSpan? KayipZaman { get; set; }
        public DateTime Tarih { get; set; }
        public int SiraNo { get; set; }
    }
}
