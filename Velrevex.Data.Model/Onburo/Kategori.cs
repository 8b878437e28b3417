using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Kategori : BaseModel
    {
        /// <summary>Kept in RAM: the price grids (FiyatListesi, CarpanUC) and RateService read the categories from there.</summary>
        public override bool GetRamde() { return true; }
        public int Pax { get; set; }
        public int Child { get; set; }
    }
}
