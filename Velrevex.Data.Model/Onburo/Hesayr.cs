/*
 * One price row of a night: an amount, with the rate, package, raw room-type price and formula
 * step it came from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Hesayr : BaseModelData
    {
        public bool? Onay { get; set; }
        public int? RateId { get; set; }
        public virtual Rate Rate { get; set; }
        public int? PaketId { get; set; }
        public virtual Paket Paket { get; set; }
        public int? KonumHamFiyatId { get; set; }
        public virtual KonumHamFiyat KonumHamFiyat { get; set; }
        public int? GecelemeId { get; set; }
        public virtual Geceleme Geceleme { get; set; }
        public int? FormulSiraId { get; set; }
        public virtual FormulSira FormulSira { get; set; }
        /// <summary>
        /// PostingYap sums the live rows' Tutar for each night to get the room charge it posts to
        /// the folio; a night with no rows posts 0.
        /// </summary>
        public double Tutar { get; set; }
    }
}
