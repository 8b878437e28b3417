/*
 * Lookup entity on BaseModelData with Kodu, Ad, Aktif and Silindi, and a source id and code. Its
 * SatOzelKodIcerik property is a string, even though a class of that name also exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatOzelKod : BaseModelData
    {
        public string Kodu { get; set; }
        public string Ad { get; set; }
        public bool Aktif { get; set; }
        public int? Sourceid { get; set; }
        public string Sourcecode { get; set; }
        public bool Silindi { get; set; }
        public string SatOzelKodIcerik { get; set; }
    }
}
