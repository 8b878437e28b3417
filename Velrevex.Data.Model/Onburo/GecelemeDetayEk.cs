/*
 * Extra detail of one night (Geceleme), reached through its GecelemeDetayEk navigation: the price
 * formula text, the market and the payment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class GecelemeDetayEk : BaseModel
    {
        public string FiyatFormul { get; set; }
        public int? PazarId { get; set; }
        public virtual Pazar Pazar { get; set; }
        public int? OdemeId { get; set; }
        public virtual Odeme Odeme { get; set; }
        /// <summary>
        /// Not a column: the flag lives only in memory, like the one on Geceleme.
        /// </summary>
        [NotMapped]
        public bool ChangeEventDisable { get; set; }
        public virtual Geceleme Geceleme { get; set; }
    }
}
