/*
 * Pairs an odakonum_id with two nullable int counts, toplamOda and toplam, where null means no
 * value is set.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class HazirOdaKontrol
    {
        public int odakonum_id { get; set; }
        public int? toplamOda { get; set; }
        public int? toplam { get; set; }
    }
}
