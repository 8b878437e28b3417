/*
 * Carries a CrmRestoranDurum, double head counts, restaurant and section ids, and total and
 * remaining capacity for both the section and the restaurant.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewRestoranDolulukHesap
    {
        public CrmRestoranDurum RestoranDurumu { get; set; }        
        
        /// <summary>
        /// The counts are double here, while RezervasyonKapasiteHesaplaView uses int.
        /// </summary>
        public double Child { get; set; }
        
        public double Pax { get; set; }
        
        public double Free { get; set; }

        public double Beb { get; set; }

        public int RestoranId { get; set; }

        public int BolumId { get; set; }

        public double BolumKapasitesi { get; set; }

        /// <summary>
        /// Nothing here links the remaining value to its capacity, so callers set both.
        /// </summary>
        public double BolumKalanKapasite { get; set; }

        public double RestoranKapasitesi { get; set; }

        public double RestoranKalanKapasitesi { get; set; }
    }
}
