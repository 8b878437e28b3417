/*
 * Wraps a single free-text note attached to an e-invoice.
 */
namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaNot
    {
        public string Not { get; set; }
    }

}
