/*
 * Entity for extra data on a stock line: an added price and count, flags, a note, a pasif value
 * and the time of addition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class StokhrkDetayAyrinti : BaseModel
    {
        public float Ekfiyat { get; set; }
        public float Ekadet { get; set; }
        public bool Arabasefiyatiboz { get; set; }
        public bool Kalemiptal { get; set; }
        public int? Pasif { get; set; }
        public string Not { get; set; }
        public DateTime Eklemetarihi { get; set; }
        /// <summary>
        /// No foreign-key property sits beside this navigation, so the key column is set up by the
        /// mapping, not by a field here.
        /// </summary>
        public virtual StokhrkDetay StokhrkDetay { get; set; }
    }
}
