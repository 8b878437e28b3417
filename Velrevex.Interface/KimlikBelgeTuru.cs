/*
 * Defines identity document kinds as fixed numeric codes 1 through 21.
 */
namespace Velrevex.Interface
{
    public enum KimlikBelgeTuru
    {
        /// <summary>
        /// Document codes run 1 to 5 by position; reordering changes stored meanings.
        /// </summary>
        Pasaport = 1, AbKimligi, KimlikKarti, Ehliyet, Diger,
        /// <summary>
        /// Values from here on are explicit and continue directly after Diger's implicit 5, with no
        /// gaps up to 21.
        /// </summary>
        Belirsiz = 6,
        DevlederasyonuPasaportu = 7,
        ForeignKimlik = 8,
        ForeignPass = 9,
        Kimlik = 10,
        MavimarmaraCard = 11,
        NVikimlik = 12,
        SivilPass = 13,
        TCKimlik = 14,
        TcKimlikKuzey = 15,
        TcOgrenci = 16,
        TcOnly = 17,
        YabanciGecicikimlik = 18,
        YabanciIkametTel = 19,
        YabanciOgrenci = 20,
        YabanciPasaport = 21,
    }
}
