/*
 * Pairs a warehouse request with its stock balance for approval lists.
 */
namespace Velrevex.Data.Model.Stok
{
    public class AmbarTalepOnayView
    {
        public AmbarTalep AmbarTalep { get; set; }
        public KalanHes KalanHes { get; set; }
    }
}
