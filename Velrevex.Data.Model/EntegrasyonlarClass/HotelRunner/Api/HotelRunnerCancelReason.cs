/*
 * Four cancel reasons numbered 1 to 4, spelled lowercase with underscores.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api
{
    public enum HotelRunnerCancelReason
    {
        customer = 1,
        no_room,
        no_show,
        invalid_price
    }
}
