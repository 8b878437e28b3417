/*
 * Token with an access string, a DateTime expiry and a type.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IFSToken
	{
		public string AccessToken { get; set; }
		public System.DateTime Expires { get; set; }
		public string TokenType { get; set; }
	}
}
