/*
 * Holds two boolean flags, RestoranEkside and BolumEkside, with no logic.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    public class RestoranEksiKapasiteView
    {        
        public bool RestoranEkside { get; set; }
        public bool BolumEkside { get; set; }
    }
}
