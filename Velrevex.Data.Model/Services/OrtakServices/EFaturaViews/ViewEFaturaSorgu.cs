/*
 * Carries a tax number, an ETTN and account credentials as plain strings for an e-invoice lookup.
 */
namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaSorgu
    {
        public string VKN { get; set; }
        public string EttnNo { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

}
