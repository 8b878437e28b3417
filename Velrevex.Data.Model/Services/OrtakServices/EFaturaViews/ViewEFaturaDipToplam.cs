/*
 * Holds an e-invoice's footer totals as decimals, each marked for amount display formatting.
 * Nothing here computes or checks how the values relate to each other, so they are only as
 * consistent as the code that fills them.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaDipToplam
    {


        [RenvivelAmountDisplayFormatAttribute]
        public decimal VergilerHaric { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal ToplamTutar { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal Iskonto { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal KDVliTOplam { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal OdenecekToplam { get; set; }


    }
}
