using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api
{
    /// <summary>
    /// The bearer token of the central server the channel calls go through. The integration
    /// service keeps the current one in GenelStaticler.SantralToken; there is no other source.
    /// </summary>
    public static class SantralPms
    {
        public static string GetSantralToken()
        {
            return GenelStaticler.SantralToken;
        }
    }
}
