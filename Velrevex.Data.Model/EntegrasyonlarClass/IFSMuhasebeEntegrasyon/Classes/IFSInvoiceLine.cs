/*
 * Invoice line kept in IFSInvoiceRegister.Lines. Amounts are doubles in currency and domestic form
 * with a rate. KdvTutar, KVOran and KVTutar are nullable, so an absent value is kept apart from
 * zero.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IFSInvoiceLine
	{
		public int LineId { get; set; }
		public string MatrahObjectId { get; set; }
		public double CurrAmount { get; set; }
		public double DomAmount { get; set; }
		public double CurrRate { get; set; }
		public string TaxCode { get; set; }
		public string Aciklama { get; set; }
		public double Matrah { get; set; }
		public double? KdvTutar { get; set; }
		public double? KVOran { get; set; }
		public double? KVTutar { get; set; }
		public string KDVHesap { get; set; }
		public string KVHesap { get; set; }
		public string TahMatrahHesap { get; set; }
		public string TahKDVHesap { get; set; }
		public string TahKVHesap { get; set; }
	}
}
