/*
 * Lists three print kinds numbered 1 to 3, with no member at 0.
 */
namespace Velrevex.Interface
{
    public enum DepozitBasimTipi
    {
        Gunluk = 1,
        Toplam = 2,
        Gecelik = 3,
    }
}
