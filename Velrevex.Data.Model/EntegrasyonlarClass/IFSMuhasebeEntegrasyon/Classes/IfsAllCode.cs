/*
 * Holds a Kodu string and an Adi string.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IfsAllCode
    {
		public string Kodu { get; set; }
		public string Adi { get; set; }
	}
}
