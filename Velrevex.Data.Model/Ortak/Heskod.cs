/*
 * Maps a key (Anahtar) to up to three optional Hesap accounts and an OnburoMahsupTipi value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Heskod : BaseModelData
    {
        public string Anahtar { get; set; }
        /// <summary>
        /// Each id is nullable, so any of the three accounts may be unset; the virtual property
        /// beside it holds the same link.
        /// </summary>
        public int? MatrahHesapId { get; set; }
        public virtual Hesap MatrahHesap { get; set; }
        public int? KdvHesapId { get; set; }
        public virtual Hesap KdvHesap { get; set; }
        public int? ToplamHesapId { get; set; }
        public virtual Hesap ToplamHesap { get; set; }
        public OnburoMahsupTipi MahsupTipi { get; set; }
    }
}
