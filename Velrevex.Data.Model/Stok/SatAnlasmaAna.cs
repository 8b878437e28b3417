/*
 * Header entity on BaseModelData for one SatAnlasmaAna record. It links a required SatKurumsal and
 * an optional Kurumsal, and adds a date and separate time, a SatAnlasmaDurum, a Kodu, and start
 * and end dates. Its lines sit in SatAnlasmaDetaylar, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatAnlasmaAna : BaseModelData
    {
        public int? KurumsalId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kurumsal Kurumsal { get; set; }
        public int SatKurumsalId { get; set; }
        public virtual SatKurumsal SatKurumsal { get; set; }
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
        public SatAnlasmaDurum SatAnlasmaDurum { get; set; }
        public string Kodu { get; set; }
        /// <summary>
        /// BaslangicTarihi and BitisTarihi are non-nullable, so both ends of the period always hold
        /// a value.
        /// </summary>
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public virtual ICollection<SatAnlasmaDetay> SatAnlasmaDetaylar { get; set; } = new List<SatAnlasmaDetay>();
    }
}
