/*
 * Holds one exception row under a YasKod as plain values with no logic: a pair of bounds, counts
 * for Pax, Child, Free and Bebek, and several optional links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class YasKodSiraIstisna : BaseModelData
    {
        /// <summary>
        /// YasKodId is a non-nullable int, so every row must name its parent YasKod.
        /// </summary>
        public int YasKodId { get; set; }
        public virtual YasKod YasKod { get; set; }
        public int IstisnaNo { get; set; }
        public double Katilim { get; set; }
        public double Istisnakisi { get; set; }
        /// <summary>
        /// KisiNo, Tamisimmusteridepoid, Sozlesmeid, DepId and Trntyptemp may be null, while UserId
        /// always holds a value.
        /// </summary>
        public int? KisiNo { get; set; }
        public int? Tamisimmusteridepoid { get; set; }
        public int? Sozlesmeid { get; set; }
        public int? DepId { get; set; }
        public int UserId { get; set; }
        public int? Trntyptemp { get; set; }
        public string Aciklama { get; set; }
        public bool Editflag { get; set; }
        public bool IstisnaMi { get; set; }
        public double AltYasSiniri { get; set; }
        public double UstYasSiniri { get; set; }
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Free { get; set; }
        public int Bebek { get; set; }
    }
}
