/*
 * A flat holder of name, surname, combined name, age, optional date and optional customer id, with
 * no base class.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class adlar
    {
        public DateTime? dtarihi { get; set; }
        public int? musteriid { get; set; }
        public string ad { get; set; }
        public string soyad { get; set; }
        public int yas { get; set; }
        public string adsoyad { get; set; }
    }
}
