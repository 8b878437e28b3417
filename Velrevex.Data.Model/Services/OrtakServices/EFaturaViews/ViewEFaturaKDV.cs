/*
 * Describes one tax line of an e-invoice. The two totals are decimals with amount formatting,
 * while the rate, name, id and code are kept as strings.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaKDV
    {
        [RenvivelAmountDisplayFormatAttribute]
        public decimal ToplamVergi { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal VergiliToplam { get; set; }

        /// <summary>
        /// The rate is text, so any arithmetic on it needs parsing first.
        /// </summary>
        public string Yuzde { get; set; }

        public string VergiAdi { get; set; }

        public string VergiId { get; set; }

        public string VergiKodu { get; set; }

    }
}
