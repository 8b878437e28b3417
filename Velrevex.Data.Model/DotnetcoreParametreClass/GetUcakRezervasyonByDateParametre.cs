/*
 * A request parameter type that only reuses OfsetBase's paging, parametre and filter members.
 */
namespace Velrevex.Data.Model.DotnetcoreParametreClass
{
    public class GetUcakRezervasyonByDateParametre: OfsetBase
    {
    }
}
