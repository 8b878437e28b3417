/*
 * A reference definition edited on ReferansTanim, with a facility code and KbsDeger and IfsParam
 * texts. Its Mahsup settings are a nullable switch, start and end numbers, and a value.
 * Ustonbreferansid points to another OnbReferans, so references can form a parent chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OnbReferans : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "ReferansTanim" }; }
        public string TesisKodu { get; set; }
        public string KbsDeger { get; set; }
        public string IfsParam { get; set; }
        public bool? MahsupDegistir { get; set; }
        public int? MahsupBas { get; set; }
        public int? MahsupBit { get; set; }
        public string MahsupDeger { get; set; }
        public int? Ustonbreferansid { get; set; }
        public virtual OnbReferans Ustonbreferans { get; set; }
    }
}
