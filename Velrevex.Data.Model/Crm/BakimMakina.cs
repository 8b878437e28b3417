/*
 * Holds one machine maintenance entry, with an optional stock machine, an optional date and an
 * extension record; the stock side lists these entries through BakimStok.BakimMakinalar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class BakimMakina : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int Bakimmakinaanaid { get; set; }
        /// <summary>
        /// This is nullable, so an entry can exist without a stock machine.
        /// </summary>
        public int? BakimStokId { get; set; }
        public virtual BakimStok BakimStok { get; set; }
        public DateTime? tarih { get; set; }
        public virtual BakimMakinaEk BakimMakinaEk { get; set; }
    }
}
