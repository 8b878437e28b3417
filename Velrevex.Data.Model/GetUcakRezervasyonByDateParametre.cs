/*
 * Carries only the offset, limit and filter fields inherited from OfsetBase.
 */
namespace Velrevex.Data.Model
{
    public class GetUcakRezervasyonByDateParametre : OfsetBase
    {
    }
}
