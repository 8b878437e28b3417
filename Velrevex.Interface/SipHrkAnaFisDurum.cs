/*
 * Kapali (2) and Kapalı (4) differ only in one letter but carry different numbers.
 */
namespace Velrevex.Interface
{
    public enum SipHrkAnaFisDurum
    {
        Acik = 1,
        Kapali = 2,
        DuzenleniyorOlustu = 3,
        Kapalı = 4,
        YayinlandiOnaylandi = 5,
    }
}
