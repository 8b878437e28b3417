/*
 * Models a reply with a success flag, an info message, an Error, and DataDonus rows that pair a
 * key field with a status and a voucher URL.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
	public class KonfirmeDonus
	{
		public bool IsSuccessful { get; set; }
		public string InfoMessage { get; set; }
		public Error Error { get; set; }
		public DataDonus[] Data { get; set; }
	}

	public class DataDonus
	{
		public string KeyField { get; set; }
		public string Status { get; set; }
		public string VoucherUrl { get; set; }
	}


}
