using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Versiyonlama : BaseModel
    {
        public int Kod { get; set; }
        public string Tablo { get; set; }
        public string Alan { get; set; }
        public int? Versiyon { get; set; }
        public bool Silindi { get; set; }
        public VersiyonlamaTipi VersiyonIslemTipi { get; set; }
        /// <summary>The record's content: the validation script or the JSON list of DLL versions.</summary>
        public string Bilgi { get; set; }
    }
}
