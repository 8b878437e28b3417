/*
 * Pairs a PosSipAna record with a POSFolioView in one object.
 */
namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosSipAnaView
    {
        public Pos.PosSipAna PosSipAna { get; set; }
        public POSFolioView POSFolioGuestsView { get; set; }
    }
}
