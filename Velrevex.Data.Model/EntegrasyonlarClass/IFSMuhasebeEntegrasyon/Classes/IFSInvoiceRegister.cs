/*
 * Invoice payload holding its lines and payment lines. Both lists start empty in the constructor,
 * so lines can be added at once. IFSPaymentLine pairs currency and domestic amounts with three
 * pairs of account codes. The register derives from IFSPostGeneric, so it can serve as T of
 * IFSPostBalanceBase, and IFSPostInvoiceBase holds one under Invoice.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IFSPaymentLine
	{
		public int LineId { get; set; }
		public double CurrAmount { get; set; }
		public double DomAmount { get; set; }
		public double CurrRate { get; set; }
		public string CurrCode { get; set; }
		public string Aciklama { get; set; }
		public string TahMatrahHesap { get; set; }
		public string TahToplamHesap { get; set; }
		public string FatMatrahHesap { get; set; }
		public string FatToplamHesap { get; set; }
		public string KasaMatrahHesap { get; set; }
		public string KasaToplamHesap { get; set; }

	}

	public class IFSInvoiceRegister : IFSPostGeneric
	{
		public IFSInvoiceRegister()
		{
			Lines = new System.Collections.Generic.List<IFSInvoiceLine>();
			Payments = new System.Collections.Generic.List<IFSPaymentLine>();
		}

		public string Company { get; set; }
		public string ProjectId { get; set; }
		/// <summary>
		/// A plain string, so its format is whatever the code that fills it writes.
		/// </summary>
		public string InvoiceDate { get; set; }
		public bool PoolAccount { get; set; }
		public string CustomerId { get; set; }
		public string CustomerName { get; set; }
		public string CustomerAddr1 { get; set; }
		public string CustomerAddr2 { get; set; }
		public string CustomerAddr3 { get; set; }
		public string CustomerAddr4 { get; set; }
		public string CustomerTaxOffice { get; set; }
		public string CustomerTaxId { get; set; }
		public string CurrCode { get; set; }
		public string CompassId { get; set; }
		public System.Collections.Generic.List<IFSInvoiceLine> Lines { get; set; }
		public System.Collections.Generic.List<IFSPaymentLine> Payments { get; set; }
	}
}
