/*
 * Pairs an identity string with a description.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IFSIdentity
	{
		public string Identity { get; set; }
		public string Description { get; set; }
	}
}
