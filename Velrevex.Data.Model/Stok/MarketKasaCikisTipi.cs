/*
 * Lookup entity on BaseModelData with Kodu and Aciklama, a Kasatabaninigericeklestirme flag,
 * Ozelkod1 as an int? and Ozelkod2 as a string, and a Guncellendi flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketKasaCikisTipi : BaseModelData
    {
        public string Kodu { get; set; }
        public string Aciklama { get; set; }
        public bool Kasatabaninigericeklestirme { get; set; }
        public int? Ozelkod1 { get; set; }
        public string Ozelkod2 { get; set; }
        public bool Guncellendi { get; set; }
    }
}
