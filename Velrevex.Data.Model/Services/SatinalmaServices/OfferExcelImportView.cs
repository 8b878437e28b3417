using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class OfferExcelImportView
    {
        public int SipHrkTeklifId { get; set; }
        public OperationResult OperationResultSave { get; set; }
        /// <summary>Result of reading the row from the Excel file (the importer sets it; passed unless it says otherwise).</summary>
        public OperationResult OperationResultExport { get; set; } = new OperationResult(true);
        public double UnitPrice { get; set; }
        public Velrevex.Data.Model.Stok.SipHrkTeklif SipHrkTeklif { get; set; }
    }
}
