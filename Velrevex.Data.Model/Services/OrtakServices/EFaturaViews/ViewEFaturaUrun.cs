/*
 * Describes one e-invoice line item for display. Quantity is held as text, next to its UBL unit
 * code. Price, discount and tax fields are nullable decimals, and the amount-like ones carry
 * display-format attributes. Nothing in the class computes the discount, the tax base or the tax
 * amounts. BirimId and EFaturaTagId sit on top of backing fields, next to navigation properties
 * for the unit and the tag.
 */
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaUrun
    {

        

        public int Id { get; set; }

        public int SiraNo { get; set; }

        public string Adi { get; set; }

        public string AliciKodu { get; set; }

        public string Barkod { get; set; }

        public string Not { get; set; }

        public string Aciklama { get; set; }

        public string MiktarUBLKodu { get; set; }

        /// <summary>
        /// Miktar is a string, so it is not formatted or validated the way the decimal fields are.
        /// </summary>
        public string Miktar { get; set; }


        [RenvivelUnitPriceDisplayFormatAttribute]
        public decimal? BirimFiyat { get; set; }

        public decimal? IskontoOrani { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? IskontoTutari { get; set; }

        public decimal? KDV { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? KDVTutari { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? DigerVergiler { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal? IskontoluMatrah { get; set; }


        private int? _BirimId;

        public int? BirimId
        {
            get
            {

                return _BirimId;
            }
            set
            {
                // The value is only assigned when it changes. No other side effect runs in either
                // case.
                if (_BirimId != value)
                {
                    _BirimId = value;
                }

            }
        }

        public Birim Birim { get; set; }

        private int? _EFaturaTagId;

        public int? EFaturaTagId
        {
            get
            {
                // The getter never returns null. If the field was never set, or was set to null,
                // it reads as 0, so a null tag id and tag id 0 look the same to callers.
                if (_EFaturaTagId == null)
                    return 0;
                else
                    return _EFaturaTagId;

            }
            set
            {
                if (_EFaturaTagId != value)
                {
                    _EFaturaTagId = value;
                }
            }
        }

        public EFaturaTag EFaturaTag { get; set; }

    }

}
