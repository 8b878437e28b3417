namespace Microsoft.Office.Interop.Excel {
    
    /// <summary>
    /// The coclass interface Workbooks.Add returns; its members are those of _Workbook.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.Workbook")]
    [System.Runtime.InteropServices.Guid("00020819-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public interface Workbook : _Workbook {
    }
}
