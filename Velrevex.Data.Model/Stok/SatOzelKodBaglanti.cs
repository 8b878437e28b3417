/*
 * Link row derived from BaseModel that ties a SatOzelKod and a SatOzelKodIcerik id to a SipMikId.
 * It has source id and code fields and a Silindi flag. AmbarTalep carries a list of these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatOzelKodBaglanti : BaseModel
    {
        /// <summary>
        /// SipMikId and SatOzelKodIcerikId are plain non-nullable ints with no navigation
        /// properties, so they default to 0 when they are not set.
        /// </summary>
        public int SipMikId { get; set; }
        public int SatOzelKodIcerikId { get; set; }
        public int? SourceId { get; set; }
        public string SourceCode { get; set; }
        public bool Silindi { get; set; }
        public int? SatOzelKodId { get; set; }
        public virtual SatOzelKod SatOzelKod { get; set; }
        /// <summary>
        /// SatOzelKodIcerik and SipHrkDetay are NotMapped, so they are held only in memory and are
        /// not loaded or saved with the row.
        /// </summary>
        [NotMapped]
        public virtual SatOzelKodIcerik SatOzelKodIcerik { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public SipHrkDetay SipHrkDetay { get; set; }
    }
}
