/*
 * Pairs an internal RenvivelId with a string ExternalId and a name.
 */
namespace Velrevex.Data.Model.Onburo.Views
{
    public class LoyalityCardView
    {
        public int RenvivelId { get; set; }
        public string ExternalId { get; set; }
        public string Adi { get; set; }
    }
}
