/*
 * Stores one address both as free text and as structured parts: optional AdresIl, AdresIlce and
 * AdresUlke links, each an id with its navigation property, plus string fields for the finer
 * parts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Adres : BaseModel
    {
        /// <summary>
        /// AdresText sits beside the separate parts, and nothing in this class builds one from the
        /// other, so they can differ.
        /// </summary>
        public string AdresText { get; set; }
        public int? AdresIlId { get; set; }
        public virtual AdresIl AdresIl { get; set; }
        public int? AdresIlceId { get; set; }
        public virtual AdresIlce AdresIlce { get; set; }
        public int? AdresUlkeId { get; set; }
        public virtual AdresUlke AdresUlke { get; set; }
        public string CaddeSokak { get; set; }
        public string Mahalle { get; set; }
        public string BinaAdi { get; set; }
        public string BlokAdi { get; set; }
        public string BinaNo { get; set; }
        public string DaireNo { get; set; }
        public string KasabaKoy { get; set; }
        public string PostaKutusu { get; set; }
    }
}
