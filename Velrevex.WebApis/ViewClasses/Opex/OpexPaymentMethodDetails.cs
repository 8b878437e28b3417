/*
 * Card type and last four digits of a payment method, both strings.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexPaymentMethodDetails
    {
        public OpexPaymentMethodDetails()
        {

        }
        public string card_type { get; set; }
        public string last_four_digits { get; set; }
    }
}
