/*
 * Pairs a RestoranBolumMasaTanim section with a BolumSaat entry.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewBolumMasa
    {
        public RestoranBolumMasaTanim Bolum { get; set; }
        public BolumSaat BolumSaat { get; set; }
    }
}
