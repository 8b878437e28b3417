/*
 * Exposes seven settable IFiyatUserControl properties. Code holding only this interface can read
 * or swap each of a form's controls by slot.
 */
namespace Velrevex.Interface
{
   public  interface IFiyatForm
    {
        IFiyatUserControl RateControl { get; set; }
        IFiyatUserControl PeriyotControl { get; set; }
        IFiyatUserControl RateAcentaControl { get; set; }
        IFiyatUserControl SartControl { get; set; }
        IFiyatUserControl FiyatControl { get; set; }
        IFiyatUserControl PaketControl { get; set; }
        IFiyatUserControl PaketControlAcenta { get; set; }

    }
}
