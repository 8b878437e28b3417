/*
 * Ties a channel agency's own code and name, under a KanalGiris and an OnbReferans, to a local
 * Acenta. It owns the KanalEsitleme rows that match that agency's codes to local records. Every
 * link is nullable, so an agency may stand without a local Acenta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KanalAcente : BaseModelData, IEdit, IEkle
    {
        /// <summary>
        /// KanalAcenteTanimlama is the only edit screen this record offers.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "KanalAcenteTanimlama" }; }
        /// <summary>Channel agencies are kept in memory: the channel import screen and BookLogic's room import read them with ReadRam.</summary>
        public override bool GetRamde() { return true; }
        public int? OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public int? KanalGirisId { get; set; }
        public virtual KanalGiris KanalGiris { get; set; }
        public int? AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        /// <summary>
        /// Starts as an empty list, so rows can be added to a new agency before it is saved.
        /// </summary>
        public virtual List<KanalEsitleme> KanalEsitlemeler { get; set; } = new List<KanalEsitleme>();
        public bool Pasif { get; set; }
    }
}
