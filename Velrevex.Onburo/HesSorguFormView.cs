/*
 * Pairs a Musteri object with a Donus string as settable properties.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Onburo
{
    public class HesSorguFormView
    {
        public Musteri Musteri { get; set; }

        public string Donus { get; set; }
    }
}
