/*
 * Form-bound request shapes for document uploads: DysView names a data model and record id and
 * carries the files, each with an index and JSON details, and DysMahsupFileView adds an invoice
 * number and target path.
 */
using System.Collections.Generic;

namespace Velrevex.WebApis.Controllers.Ortak
{
    public class DysView
    {
        public string DataModel { get; set; }
        public int DataModelId { get; set; }
        public List<DysFileView> dysFileViews { get; set; }
    }
    public class DysFileView
    {
        public string FormFileIndex { get; set; }
        public string FormFileDetails { get; set; }
        public Microsoft.AspNetCore.Http.IFormFile FormFile { get; set; }
    }
    public class DysMahsupFileView : DysFileView
    {
        public string FormFileInvoiceNo { get; set; }
        public string TargetPath { get; set; }
    }
}
