/*
 * One element of FiyatlarFiyat.Rates: code and name strings, Rate_Max_Kapasite kept as text, and
 * two numbers.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarFiyatRate
    {
        public string Rate_Kodu { get; set; }
        public string Rate_Adi { get; set; }
        public string Rate_Max_Kapasite { get; set; }
        /// <summary>
        /// Rate_Carpan is decimal and Rate_Cekilecek is double, so combining them needs an explicit
        /// conversion.
        /// </summary>
        public decimal Rate_Carpan { get; set; }
        public double Rate_Cekilecek { get; set; }
    }
}
