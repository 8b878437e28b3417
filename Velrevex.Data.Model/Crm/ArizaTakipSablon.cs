/*
 * A template row with an optional IstipiTum link, text fields, a default flag and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ArizaTakipSablon : BaseModelData
    {
        public int? IstipiTumId { get; set; }
        public virtual IstipiTum IstipiTum { get; set; }
        public string Unvan { get; set; }
        public string Istipi { get; set; }
        public bool Varsayilan { get; set; }
        /// <summary>
        /// Kodu is an int? here, so an unset template holds null, not 0.
        /// </summary>
        public int? Kodu { get; set; }
        public string Operator1 { get; set; }
        public bool Aktif { get; set; }
    }
}
