/*
 * A date period from Baslangic to Bitis under an optional Carpan, with an optional GirisKonaklama
 * kind. Both ends are full DateTime values, with no date-only column mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Periyot : BaseModel
    {
        public int? Carpanid { get; set; }
        public virtual Carpan Carpan { get; set; }
        public GirisKonaklama? GirisKonaklama { get; set; }
        public DateTime Baslangic { get; set; }
        public DateTime Bitis { get; set; }
    }
}
