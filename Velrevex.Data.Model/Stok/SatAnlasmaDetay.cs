/*
 * Line entity on BaseModelData that belongs to a required SatAnlasmaAna and names an optional Urun
 * and UrunMarka, with double quantity and unit price and an Aciklama.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatAnlasmaDetay : BaseModelData
    {
        public int? UrunMarkaId { get; set; }
        public virtual UrunMarka UrunMarka { get; set; }
        /// <summary>
        /// SatAnlasmaAnaId is non-nullable, so a line cannot exist without its header.
        /// </summary>
        public int SatAnlasmaAnaId { get; set; }
        public virtual SatAnlasmaAna SatAnlasmaAna { get; set; }
        public int? UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public double Miktar { get; set; }
        public double BirimFiyat { get; set; }
        public string Aciklama { get; set; }
    }
}
