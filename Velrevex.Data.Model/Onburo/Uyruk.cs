/*
 * Defines a nationality with two ISO code strings and an optional country link, and can be added
 * through IEkle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Uyruk : BaseModelTanim, IEkle
    {
        /// <summary>
        /// UyrukTanim is returned as its only edit choice.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "UyrukTanim" }; }
        public string Isokoduuc { get; set; }
        public int? UlkeId { get; set; }
        public virtual Ulke Ulke { get; set; }
        public string IsoKodu { get; set; }
    }
}
