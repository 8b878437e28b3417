/*
 * A matching row: a code and name as a channel sends them, tied to a local Ulke, Pansiyon,
 * OdaKonum or Acenta. KanalEsitlemeTipi gives the kind of the row. Each link, including the owning
 * KanalAcente and OnbReferans, is nullable, so a row may leave any of them empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KanalEsitleme : BaseModelData
    {
        public int? OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public int? KanalAcenteId { get; set; }
        public virtual KanalAcente KanalAcente { get; set; }
        public int? UlkeId { get; set; }
        public virtual Ulke Ulke { get; set; }
        public int? PansiyonId { get; set; }
        public virtual Pansiyon Pansiyon { get; set; }
        public int? OdaKonumId { get; set; }
        public virtual OdaKonum OdaKonum { get; set; }
        public int? AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
        public string Adi { get; set; }
        public string Kodu { get; set; }
        /// <summary>
        /// Read this together with whichever of the links above the row fills.
        /// </summary>
        public KanalEsitlemeTipi KanalEsitlemeTipi { get; set; }
        public bool Pasif { get; set; }
    }
}
