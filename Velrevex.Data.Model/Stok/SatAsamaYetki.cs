/*
 * Entity derived from BaseModel that gives one optional Kullanici a TumAsamalar flag and one value
 * for each purchasing stage. Most stage values are strings, but FiyatlandirmaAsamasi and
 * FiyatTeklifiGonderildi are nullable doubles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatAsamaYetki : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            // Returns a constant true, so every instance gives the same answer whatever its data.
            return true;
        }
        /// <summary>
        /// KullaniciId is nullable, so a row may exist without a user.
        /// </summary>
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public bool TumAsamalar { get; set; }
        public string YeniSatinalma { get; set; }
        public string DepoGirisYapildi { get; set; }
        public double? FiyatlandirmaAsamasi { get; set; }
        public double? FiyatTeklifiGonderildi { get; set; }
        public string KapanmisSatinalma { get; set; }
        public string OnayAsamasi { get; set; }
        public string Ret { get; set; }
        public string SaticiEklemeAsamasi { get; set; }
        public string SatinalmaKontrolAsamasi { get; set; }
        public string SiparisGonderildi { get; set; }
        public string SiparisGonderimBekleniyor { get; set; }
        public string SiparisTeslimEdildi { get; set; }
    }
}
