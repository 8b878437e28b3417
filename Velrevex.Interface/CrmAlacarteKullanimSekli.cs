/*
 * Two-member enum numbered from 1, so an unset value of 0 matches neither member.
 */
namespace Velrevex.Interface
{
    public enum CrmAlacarteKullanimSekli
    {
        Kisi=1,
        Oda=2   
    }
}
