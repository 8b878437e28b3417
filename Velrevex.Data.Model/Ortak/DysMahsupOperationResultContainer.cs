/*
 * Reports the result of uploading one document: its index and invoice number, a success flag, a
 * message and a numeric status code.
 */
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class DysMahsupOperationResultContainer
    {
        public string FileIndex { get; set; }
        public string FileInvoiceno { get; set; }
        public bool UploadResultState { get; set; }
        public string UploadResultMessage { get; set; }
        public int StatusCode { get; set; }
    }
}
