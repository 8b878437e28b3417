/*
 * Per-invoice result: the id, an OK flag and a message.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSInvoicesReturn
    {
        public string CompassId { get; set; }
        public bool OK { get; set; }
        public string Message { get; set; }
    }
}
