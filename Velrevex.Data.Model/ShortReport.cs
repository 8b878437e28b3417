/*
 * Plain decimal totals with no behaviour. The Devir, Giren, Cikan, Net and Tarih figures each come
 * as a Miktar and Tutar pair, and HareketSayisi is a separate integer count.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model
{
    public class ShortReport
    {
        public decimal DevirTutar { get; set; }
        public decimal DevirMiktar { get; set; }
        public decimal GirenMiktar { get; set; }
        public decimal GirenTutar { get; set; }
        public decimal CikanMiktar { get; set; }
        public decimal CikanTutar { get; set; }
        public decimal NetMiktar { get; set; }
        public decimal NetTutar { get; set; }
        public decimal TarihMiktar { get; set; }
        public decimal TarihTutar { get; set; }
        public int HareketSayisi { get; set; }
    }
}
