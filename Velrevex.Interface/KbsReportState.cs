/*
 * Implicit 2 and 3 follow Mevcut; the rest run to 13, with Success 8 and success 12 distinct.
 */
namespace Velrevex.Interface
{
    public enum KbsReportState
    {
        Mevcut=1,
        Bulunamadı,
        InhouseDegil,
        CheckOut = 4,
        ListedeYok = 5,
        NotReported = 6,
        Reported = 7,
        Success = 8,
        error = 9,
        gonderildi = 10,
        gonderilmedi = 11,
        success = 12,
        warning = 13,
    }
}
