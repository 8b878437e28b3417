/*
 * Holds the invoice number, file path, file index and target path of one document in a Mahsup
 * service call.
 */
namespace Velrevex.Data.Model.Ortak
{
    public class DysDokumanMahsupServiceView
    {
        public string   FileInvoiceNumber { get; set; }
        public string   FilePath          { get; set; }
        public string   FileIndex         { get; set; }
        public string   TargetPath         { get; set; }
    }
}
