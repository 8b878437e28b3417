namespace Microsoft.Office.Interop.Excel {

    /// <summary>
    /// Excel's application object (COM, the coclass behind "new Application()"). Its collections
    /// come back late-bound (dynamic), as they do from embedded interop types.
    /// </summary>
    [System.Runtime.InteropServices.Guid("000208D5-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(ApplicationClass))]
    public interface Application {
        Workbooks Workbooks { [System.Runtime.InteropServices.DispId(572)] get; }
        dynamic Sheets { [System.Runtime.InteropServices.DispId(485)] get; }
        dynamic Cells { [System.Runtime.InteropServices.DispId(238)] get; }
        dynamic Columns { [System.Runtime.InteropServices.DispId(241)] get; }
        dynamic ActiveWorkbook { [System.Runtime.InteropServices.DispId(308)] get; }
        [System.Runtime.InteropServices.DispId(302)]
        void Quit();
    }

    [System.Runtime.InteropServices.Guid("00024500-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public class ApplicationClass {
    }

    /// <summary>The coclass interface of a worksheet; its members are those of _Worksheet.</summary>
    [System.Runtime.InteropServices.Guid("00020820-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public interface Worksheet : _Worksheet {
    }
}
