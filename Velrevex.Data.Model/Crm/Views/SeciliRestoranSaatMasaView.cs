/*
 * Holds restaurant, time and table text and joins them for display.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    public class SeciliRestoranSaatMasaView
    {
        public string Restoran { get; set; }
        public string Saat { get; set; }
        public string Masa { get; set; }
        /// <summary>
        /// Joins the parts with " / ". A null part becomes empty, so "A", null, "C" gives "A /  /
        /// C".
        /// </summary>
        public string RestoranSaatMasaBilgisi => Restoran + " / " + Saat + " / " + Masa;
    }
}
