/*
 * Defines two fee types numbered from 1, so the default zero matches neither.
 */
namespace Velrevex.Interface
{
    public enum CrmAlacartRezervasyonFolyoUcretTipi
    {
        KisiBazli = 1,
        RestoranBazli = 2,
    }
}
