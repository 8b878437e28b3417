/*
 * Declares a two-member enum with fixed numeric values.
 */
namespace Velrevex.Base.Parametreler.Crm
{
    public enum CrmMasaRezervasyon
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        TekRezervasyon = 1,
        CokRezervasyon = 2
    }
}
