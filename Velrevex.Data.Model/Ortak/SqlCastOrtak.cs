/*
 * Holds one row of the night-level query built by sqlCastHazirla. ConvertToList fills it by
 * matching each writable property name exactly to a returned column name.
 */
using System;

namespace Velrevex.Data.Model.Ortak
{
    public class SqlCastOrtak : SqlRezList
    {
        public SqlCastOrtak() :  base()
        {
        }
        
        /// <summary>
        /// These match the quoted aliases "GecelemeId", "RezId" and "OdaId"; the other properties
        /// match viewcastlist's lower-case column names.
        /// </summary>
        public int GecelemeId { get; set; }
        public int RezId { get; set; }
        public int OdaId { get; set; }
        public string cast_tipi { get; set; }
        public bool cast_dahil { get; set; }
        /// <summary>
        /// The column sqlCastHazirla filters on, between its two dates with both ends included.
        /// </summary>
        public DateTime geceleme_gun { get; set; }
        /// <summary>
        /// A NULL in a value-type column is stored as the type's default, so a NULL count or id
        /// reads as 0 rather than missing.
        /// </summary>
        public int geceleme_odasayisi { get; set; }
        public int geceleme_pax { get; set; }
        public int geceleme_chi { get; set; }
        public int geceleme_fre { get; set; }
        public int geceleme_beb { get; set; }
        public string oda_adi { get; set; }
        public string oda_hayali { get; set; }
        public int acenta_id { get; set; }
        public string acenta_kodu { get; set; }
        public string acenta_adi { get; set; }
        public int odakonum_id { get; set; }
        public string odakonum_kodu { get; set; }
        public string odakonum_adi { get; set; }
        public int fiyatkonum_id { get; set; }
        public string fiyatkonum_kodu { get; set; }
        public string fiyatkonum_adi { get; set; }
        public int pansiyon_id { get; set; }
        public string pansiyon_kodu { get; set; }
        public string pansiyon_adi { get; set; }
        public int ulke_id { get; set; }
        public string ulke_kodu { get; set; }
        public string ulke_adi { get; set; }
        public int odeme_id { get; set; }
        public string odeme_kodu { get; set; }
        public string odeme__adi { get; set; }
        public int odeme_odemetip { get; set; }
        public int vip_id { get; set; }
        public string vip_kodu { get; set; }
        public string vip_adi { get; set; }
        public int kdv_id { get; set; }
        public string kdv_kodu { get; set; }
        public int doviz_id { get; set; }
        public string doviz_adi { get; set; }
        public double hrk_tutardv { get; set; }
        public double hrk_tutar { get; set; }
        public int rez_status { get; set; }
        public DateTime rez_cintarih { get; set; }

        public DateTime rez_couttarih { get; set; }
    }
}
