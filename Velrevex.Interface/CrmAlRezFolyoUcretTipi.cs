/*
 * Lists four fee kinds numbered 1 to 4, and 0 matches no member.
 */
namespace Velrevex.Interface
{
    public enum CrmAlRezFolyoUcretTipi
    {
        KisiBazli = 1,
        RestoranBazli = 2,
        SadeceHarcama = 3,
        Uretli = 4,
    }
}
