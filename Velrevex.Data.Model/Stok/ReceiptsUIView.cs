/*
 * Flat view with no persistence attributes. It carries department code, name and reference
 * strings, receipt code, name and integer id, and a NumberOfPeople count.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class ReceiptsUIView
    {
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentReference { get; set; }
        public string ReceiptCode { get; set; }
        public string ReceiptName { get; set; }
        public int ReceiptId { get; set; }
        public int NumberOfPeople { get; set; }
    }
}
