/*
 * Totals row for one restaurant and SaatAdi; Pax, Child and Free are ints, while Bebek is a string
 * that must be converted before any arithmetic.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewRestoranToplamDetay
    {
        public string RestoranAdi { get; set; }
        public string SaatAdi { get; set; }
        public int Pax { get; set; }
        public int Child { get; set; }
        public string Bebek { get; set; }
        public int Free { get; set; }
    }
}
