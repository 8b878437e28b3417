/*
 * Entity on BaseModelData with an Ad, Aktif and Silindi flags, a source id and code, and plain int
 * ids SatOzelKodGrupId and SatOzelKodId that have no navigation properties.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatOzelKodIcerik : BaseModelData
    {
        public int SatOzelKodGrupId { get; set; }
        public string Ad { get; set; }
        public bool Aktif { get; set; }
        public int? SourceId { get; set; }
        public string SourceCode { get; set; }
        public bool Silindi { get; set; }
        public int? SatOzelKodId { get; set; }
    }
}
