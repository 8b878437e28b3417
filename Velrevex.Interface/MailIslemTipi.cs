/*
 * Defines mail action kinds as numeric codes 1 through 16.
 */
namespace Velrevex.Interface
{
    public enum MailIslemTipi
    {
        /// <summary>
        /// Mail action codes 1 to 4 by position.
        /// </summary>
        Duzeltme = 1, UpGrade, ProformaFatura, OdemeHatirlatmaServisi,
        /// <summary>
        /// Explicit numbering resumes at 5, right after OdemeHatirlatmaServisi's implicit 4, so the
        /// sequence has no gaps.
        /// </summary>
        AnketAlerjenMail = 5,
        DepartmanRezMail = 6,
        MGBAnketleri = 7,
        New = 8,
        OperasyonBildirim = 9,
        OperasyonDepartmanMail = 10,
        Proformalar = 11,
        ReklamasyonKayit = 12,
        SaglikKayit = 13,
        TanginDuzeltme = 14,
        alacarte = 15,
        otoUpgradeMail = 16,
    }
}
