/*
 * Error with a code and a message. details nests further IFSError items and starts empty, so a
 * tree can be built by adding to it.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
	public class IFSError
    {
		public IFSError()
		{
			details = new System.Collections.Generic.List<IFSError>();
		}

		public string code { get; set; }

		public string message { get; set; }

		public System.Collections.Generic.List<IFSError> details { get; set; }
	}
}
