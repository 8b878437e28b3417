/*
 * Pairs an integer Id with a GelisSayisi string as plain data.
 */
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class ViewGelisSayisi
    {
        public int Id { get; set; }

        public string GelisSayisi { get; set; }
    }
}
