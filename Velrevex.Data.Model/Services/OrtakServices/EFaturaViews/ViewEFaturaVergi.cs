/*
 * Declares an e-invoice tax view class that has no members.
 */
namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaVergi
    {
    }
}
