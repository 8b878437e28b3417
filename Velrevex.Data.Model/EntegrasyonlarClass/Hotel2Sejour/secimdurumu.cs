/*
 * Three values numbered 0 to 2; two extra names alias SecimYok and NotKonfirme.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public enum secimdurumu
    {
        SecimYok,
        Konfirme,
        NotKonfirme,
        Seçimyok = SecimYok,
        Not_Konfirme = NotKonfirme
    }
}
