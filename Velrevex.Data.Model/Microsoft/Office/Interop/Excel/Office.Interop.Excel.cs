/*
 * Declares, as COM interop types, Excel enums and interfaces for workbooks, sheets, worksheets and
 * ranges. TypeIdentifier makes each type equivalent at run time to the Excel type with the same
 * GUID or name, so calls reach Excel without a separate interop assembly. Workbooks.Add creates a
 * workbook, _Workbook.Sheets lists its sheets, _Worksheet.Cells and UsedRange hand out Range
 * objects to write and AutoFit, and SaveAs and Close finish the workbook.
 */
namespace Microsoft.Office.Interop.Excel {
    /// <summary>
    /// Template kinds for Workbooks.Add; passing one makes Excel create a workbook holding a single
    /// sheet of that kind. The integers are Excel's own and reach Excel unchanged, so they must not
    /// be renumbered.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlWBATemplate")]
    public enum XlWBATemplate {
        
        xlWBATChart = -4109,
        
        xlWBATExcel4IntlMacroSheet = 4,
        
        xlWBATExcel4MacroSheet = 3,
        
        xlWBATWorksheet = -4167,
    }

    /// <summary>
    /// Sharing modes for the AccessMode parameter of SaveAs, which sends xlNoChange (1) when the
    /// argument is left out.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
    public enum XlSaveAsAccessMode {
        
        xlExclusive = 3,
        
        xlNoChange = 1,
        
        xlShared = 2,
    }
    
    /// <summary>
    /// Horizontal alignment constants as Excel defines them. Several are negative and they are not
    /// in sequence, so code must pass the member itself, never a position or index.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlHAlign")]
    public enum XlHAlign {
        
        xlHAlignCenter = -4108,
        
        xlHAlignCenterAcrossSelection = 7,
        
        xlHAlignDistributed = -4117,
        
        xlHAlignFill = 5,
        
        xlHAlignGeneral = 1,
        
        xlHAlignJustify = -4130,
        
        xlHAlignLeft = -4131,
        
        xlHAlignRight = -4152,
    }
    
    /// <summary>
    /// Workbook interface known to COM by the IID in its Guid attribute; TypeIdentifier without
    /// arguments makes that GUID the key for type equivalence.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.Guid("000208DA-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _Workbook {
        
        /// <summary>
        /// All sheets of the workbook, worksheets and chart sheets alike, as one Sheets collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(485)]
        Microsoft.Office.Interop.Excel.Sheets Sheets {
            // DispId(485) is the dispatch identifier this getter is called by; changing it would
            // route the call to a different Excel member.
            [System.Runtime.InteropServices.DispId(485)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Close(SaveChanges, Filename, RouteWorkbook) takes three optional VARIANTs.
        /// LCIDConversion(3) makes interop insert the locale ID as the fourth unmanaged argument,
        /// after these three.
        /// </summary>
        [System.Runtime.InteropServices.DispId(277)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.LCIDConversion(3)]
        void Close([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SaveChanges, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RouteWorkbook);
        
        /// <summary>
        /// SaveAs takes twelve optional arguments, and LCIDConversion(12) appends the locale ID
        /// after all of them. Every parameter except AccessMode travels as a VARIANT; omitted ones
        /// reach Excel as missing values, and an omitted AccessMode is sent as xlNoChange.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1925)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.LCIDConversion(12)]
        void SaveAs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FileFormat, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Password, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WriteResPassword, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReadOnlyRecommended, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CreateBackup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ConflictResolution, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AddToMru, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TextCodepage, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TextVisualLayout, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Local);
    }
    
    /// <summary>
    /// Worksheet interface, identified for COM and for type equivalence by the IID in its Guid
    /// attribute.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.Guid("000208D8-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _Worksheet {
        
        /// <summary>
        /// Removes the sheet from its workbook. LCIDConversion(0) makes the locale ID the only
        /// unmanaged argument, as the method itself declares none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.LCIDConversion(0)]
        void Delete();

        /// <summary>
        /// The name on the sheet's tab, passed as a BSTR both ways; Excel rejects a name already
        /// used in the workbook or longer than 31 characters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        string Name {
            [System.Runtime.InteropServices.DispId(110)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(110)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Range covering every cell of the sheet; index it as Cells[row, column], both counted
        /// from 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        Microsoft.Office.Interop.Excel.Range Cells {
            [System.Runtime.InteropServices.DispId(238)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The rectangle from the first to the last used cell. It can include cells that only carry
        /// formatting, so its size is not always the count of filled cells.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        Microsoft.Office.Interop.Excel.Range UsedRange {
            [System.Runtime.InteropServices.DispId(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.LCIDConversion(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// A workbook's sheets. Deriving from IEnumerable lets foreach walk the collection through the
    /// COM enumerator.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.Guid("000208D7-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public interface Sheets : System.Collections.IEnumerable {
        
        /// <summary>
        /// Number of sheets, chart sheets included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        int Count {
            [System.Runtime.InteropServices.DispId(118)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Default member (DispId 0): Index may be a 1-based position or a sheet name. The sheet
        /// comes back through IDispatch typed as dynamic, because it may be a worksheet or a chart
        /// sheet, so calls on it bind at run time.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        [System.Runtime.InteropServices.DispId(0)]
        dynamic this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Add(Before, After, Count, Type) inserts new sheets. Given neither Before nor After,
        /// Excel places them before the active sheet, and the two must not both be given.
        /// LCIDConversion(4) appends the locale ID after the four arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(181)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.LCIDConversion(4)]
        dynamic Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object After, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
    }

    [System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.Guid("000208DB-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMember("_Default")]
    [System.Runtime.InteropServices.ComImport()]
    public interface Workbooks : System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a workbook and returns it. Template may be omitted, be an XlWBATemplate value or
        /// name a file to base the workbook on; LCIDConversion(1) puts the locale ID after
        /// Template.
        /// </summary>
        [System.Runtime.InteropServices.DispId(181)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.LCIDConversion(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Excel.Workbook Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Template);
    }

    /// <summary>
    /// Declared InterfaceIsIDispatch, so every call on Range goes through IDispatch::Invoke with
    /// the member's DispId rather than through a vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.Guid("00020846-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface Range : System.Collections.IEnumerable {
        
        /// <summary>
        /// Default indexer (DispId 0) taking a row and a column, both counted from 1, so Cells[2,
        /// 3] is row 2, column 3. Indexes and result travel as VARIANTs, so the result is dynamic
        /// and binds at run time.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        [System.Runtime.InteropServices.DispId(0)]
        dynamic this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex] {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // Writing through the indexer hands the assigned object to Excel as a VARIANT under
            // the same DispId 0.
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Sizes columns or rows to fit their contents. Excel accepts it only on a range made of
        /// whole rows or whole columns and fails otherwise. The VARIANT it returns carries no
        /// needed data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(237)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object AutoFit();
    }
}
