/*
 * One payment method name plus its card details; the constructor creates details, so it is never
 * null on a new object.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexPaymentMethods
    {
        public OpexPaymentMethods()
        {
            this.details = new OpexPaymentMethodDetails();
        }

        public string method { get; set; }
        public OpexPaymentMethodDetails details { get; set; }
    }
}
