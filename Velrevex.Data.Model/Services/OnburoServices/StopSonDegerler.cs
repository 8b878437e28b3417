/*
 * Groups the latest stop records of each kind; StopDegerKontrol.HataMesaji reads all of them
 * except StopSale.
 */
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    public class StopSonDegerler
    {
        public StopSale StopSale { get; set; }
        public StopSaleAcenta StopSaleAcenta { get; set; }
        public StopSaleOdaKonumu StopSaleOdaKonumu { get; set; }
        public StopSalePazar StopSalePazar { get; set; }
    }
}
