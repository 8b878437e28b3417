/*
 * Tax breakdown of one received document. Nullable amounts hold each VAT rate and the withholding,
 * while ToplamKDV, Matrah and Toplam are always present. No code here derives the totals from the
 * per-rate values.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewETTNNoVergiDonus
    {

        public string BelgeNo { get; set; }

        public DateTime BelgeTarihi { get; set; }

        public string ETTN { get; set; }

        public string GondericiVKN { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? KDV18 { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? KDV8 { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? KDV1 { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? KDVTevkifat { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal ToplamKDV { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal Matrah { get; set; }

        /// <summary>
        /// Toplam is the value that ViewETTNNoDonus.ToplamTutar adds up across a document's detail
        /// rows.
        /// </summary>
        [RenvivelAmountDisplayFormatAttribute]
        public decimal Toplam { get; set; }






    }
}
