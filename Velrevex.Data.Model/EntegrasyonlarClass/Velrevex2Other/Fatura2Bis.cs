/*
 * Carries one Ortak.Fatura invoice object as the single fatura property.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Fatura2Bis
    {
        public Ortak.Fatura fatura { get; set; }
    }
}
