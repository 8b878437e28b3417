/*
 * Id and OtelAdi pair that GenelService.GetOtelReferanslari builds from each OnbReferans.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class OnbRefWebView
    {
        public int Id { get; set; }
        public string OtelAdi { get; set; }
    }
}
