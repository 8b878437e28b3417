/*
 * Two property-only classes pair an integer key with a GelisSayisi value held as text.
 */
namespace Velrevex.Crm
{
    public class ViewMisafirGelisSayisi
    {
        public int MisafirId { get; set; }
        /// <summary>
        /// Text, so parse before doing arithmetic.
        /// </summary>
        public string GelisSayisi { get; set; }

    }

    public class ViewGelisSayisi
    {
        public int Id { get; set; }
        public string GelisSayisi { get; set; }
    }
}
