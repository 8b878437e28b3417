/*
 * Holds one flat result row that pairs a product with a department record and its identifying
 * codes and names. The decimal figures come in quantity/amount pairs, with two further amounts and
 * a text field after them. The attributes only mark how each number is to be displayed.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class CostResult
    {
        public string urun_adi { get; set; }
        public int urun_id { get; set; }
        public string urun_kodu { get; set; }
        public string departmanana_kodu { get; set; }
        public string departmanana_adi { get; set; }
        public string envanter_kodu { get; set; }
        public string envanter_adi { get; set; }
        public int departmanana_id { get; set; }  
        /// <summary>
        /// Every *miktar property takes the quantity format, and every *tutar property, along with
        /// maliyet, takes the amount format.
        /// </summary>
        [RenvivelQuantityDisplayFormat]
        public decimal devirmiktar { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal devirtutar { get; set; }
        [RenvivelQuantityDisplayFormat]
        public decimal girismiktar { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal giristutar { get; set; }
        [RenvivelQuantityDisplayFormat]
        public decimal cikismiktar { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal cikistutar { get; set; }
        [RenvivelQuantityDisplayFormat]
        public decimal kalanmiktar { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal kalantutar { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal maliyet { get; set; }
        [RenvivelAmountDisplayFormat]
        public decimal sonalimtutar { get; set; }
        public string sonalimfirma { get; set; } 
    }
}
