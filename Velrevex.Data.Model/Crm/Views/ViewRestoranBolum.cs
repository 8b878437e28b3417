/*
 * Pairs one RestoranBolumMasaTanim with a list of the same type named Saat.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewRestoranBolum
    {
        public RestoranBolumMasaTanim Restoran { get; set; }
        public List<RestoranBolumMasaTanim> Saat { get; set; }
    }
}
