namespace Velrevex.Interface
{
    public enum MailIslemTipi
    {
        /// <summary>
        /// Mail action codes 1 to 4 by position.
        /// </summary>
        Duzeltme = 1, UpGrade, ProformaFatura, OdemeHatirlatmaServisi
    }
}
