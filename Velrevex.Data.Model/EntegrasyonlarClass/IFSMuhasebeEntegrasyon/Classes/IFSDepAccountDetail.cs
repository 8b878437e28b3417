/*
 * Holds three account-code strings, kept in IFSBankAndCashPaymentsView.MuhasebeHesaplari.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSDepAccountDetail
    {
		public string MatrahHesapKodu { get; set; }
		public string ToplamHesapKodu { get; set; }
		public string MahsupTipi { get; set; }
	}
}
