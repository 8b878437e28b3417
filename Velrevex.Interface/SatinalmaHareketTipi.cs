/*
 * Numbers eight movement kinds from 1 to 8, and 0 is not a named member.
 */
namespace Velrevex.Interface
{
    public enum SatinalmaHareketTipi
    {
        Talep = 1,
        SatinalmaSureci = 2,
        SatinAlma = 3,
        SatinalmaDesteginde = 4,
        SatinalmaDisi = 5,
        SatinalmaTalebi = 6,
        Siparis = 7,
        Surec = 8,
    }
}
