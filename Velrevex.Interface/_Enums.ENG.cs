/*
 * Declares a delegate taking an entity and position, and two enums numbered from 1.
 */
namespace Velrevex.Interface
{
  public delegate bool UpdateForm(LinkIViewModel entity, int pos);

    public enum RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin
    {
        Evet = 1,
        Hayir = 2,
        Aktif = 3,
    }

    public enum IstekDurum
    {
        /// <summary>
        /// Tamamlandi has no explicit value, so it takes the next value, 2.
        /// </summary>
        Acildi = 1, Tamamlandi
    }
}
