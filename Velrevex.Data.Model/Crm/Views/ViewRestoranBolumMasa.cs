/*
 * Table row that carries a Masa, its Bolum and its Restoran, each as an int id plus an object; all
 * three levels share the RestoranBolumMasaTanim type.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewRestoranBolumMasa
    {
        public int MasaId { get; set; }
        public Velrevex.Data.Model.Crm.RestoranBolumMasaTanim Masa { get; set; }
        public int BolumId { get; set; }
        public Velrevex.Data.Model.Crm.RestoranBolumMasaTanim Bolum { get; set; }
        public int RestoranId { get; set; }
        public Velrevex.Data.Model.Crm.RestoranBolumMasaTanim Restoran { get; set; }
    }
}
