/*
 * Groups a currency amount, its name and a description with a list of account-code details. The
 * constructor creates that list empty, so Add works without a null check.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IFSBankAndCashPaymentsView
	{
		public IFSBankAndCashPaymentsView()
		{
			MuhasebeHesaplari = new System.Collections.Generic.List<IFSDepAccountDetail>();
		}

		public double Doviz { get; set; }
		public string DovizAdi { get; set; }
		public string Aciklama { get; set; }

		public System.Collections.Generic.List<IFSDepAccountDetail> MuhasebeHesaplari { get; set; }
	}
}
