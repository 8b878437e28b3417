/*
 * Carries the outcome of a stop-sale check for a date and builds its warning title from whichever
 * stop records are set.
 */
using System;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    public class StopDegerKontrol
    {
        public StopDegerKontrol()
        {

        }
        public DateTime Tarih { get; set; }
        public StopSonDegerler stopSonDegerler { get; set; }

       /// <summary>
       /// Agency and market stops give "Acenta-Pazar Stop Uyarısı", and none gives "Genel Stop
       /// Uyarısı". stopSonDegerler must be non-null.
       /// </summary>
       public string HataMesaji()
       {
            string yaz = "";
            if (stopSonDegerler.StopSaleAcenta != null)
            {
                yaz += "Acenta";
            }
            if (stopSonDegerler.StopSaleOdaKonumu != null)
            {
                yaz += yaz.Length>1 ? "-Konum" : "Konum";
            }
            if (stopSonDegerler.StopSalePazar != null)
            {
                yaz += yaz.Length > 1 ? "-Pazar" : "Pazar";
            }
            if (yaz.Length == 0)
            {
                yaz = "Genel";
            }
            return yaz + " Stop Uyarısı";

        }

       public bool StopDevam { get; set; }
        public string hata { get; set; }
        public string StopSale { get; set; }
    }
}
