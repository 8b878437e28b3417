// Stand-in for the DevExpress WinForms suite (DevExpress.Export, DevExpress.Export.Xl, DevExpress.XtraPrintingLinks and the export options of
// DevExpress.XtraPrinting): export settings, formatting objects and the spreadsheet writer's objects. No file format is written: exports,
// print links and spreadsheet documents keep their content in memory only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    public class XlFormattingObject
    {
        public string FormatString { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public Xl.XlCellFont Font { get; set; } = new Xl.XlCellFont();
        public Xl.XlCellAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
    }

    public class CellObject
    {
        public object Value { get; set; }
        public XlFormattingObject Formatting { get; set; }
    }

    public class CustomizeCellEventArgs : EventArgs
    {
        public string ColumnFieldName { get; set; }
        public int RowHandle { get; set; }
        public object Value { get; set; }
        public XlFormattingObject Formatting { get; set; } = new XlFormattingObject();
        public bool Handled { get; set; }
    }
    public delegate void CustomizeCellEventHandler(CustomizeCellEventArgs e);

    /// <summary>Rows and merged ranges written before the exported data.</summary>
    public class ExportContext
    {
        public List<CellObject[]> Rows { get; } = new List<CellObject[]>();
        public List<Xl.XlCellRange> MergedRanges { get; } = new List<Xl.XlCellRange>();
        public void AddRow(CellObject[] cells) { Rows.Add(cells); }
        public void MergeCells(Xl.XlCellRange range) { MergedRanges.Add(range); }
    }

    public class ContextEventArgs : EventArgs
    {
        public ExportContext ExportContext { get; } = new ExportContext();
    }
    public delegate void CustomizeSheetHeaderOperationEventHandler(ContextEventArgs e);
}

namespace DevExpress.Export.Xl
{
    public enum XlHorizontalAlignment { General, Left }
    public enum XlVerticalAlignment { Top, Center }
    public enum XlFontSchemeStyles { None }
    public enum XlThemeColor { None, Dark1, Light1 }
    public enum XlDocumentFormat { Xlsx }

    public class XlCellFont
    {
        public bool Bold { get; set; }
        public double Size { get; set; } = 11;
        public Color Color { get; set; }
    }

    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; }
        public XlVerticalAlignment VerticalAlignment { get; set; }
    }

    public class XlColor
    {
        private XlColor(Color color) { Color = color; }
        public Color Color { get; }
        public static XlColor FromArgb(int r, int g, int b) => new XlColor(System.Drawing.Color.FromArgb(r, g, b));
        /// <summary>
        /// The tint is ignored and Light1 gives plain white, any other theme plain black, whereas
        /// the library keeps the theme colour and tint for the document's theme to resolve.
        /// </summary>
        public static XlColor FromTheme(XlThemeColor theme, double tint) => new XlColor(theme == XlThemeColor.Light1 ? System.Drawing.Color.White : System.Drawing.Color.Black);
    }

    public class XlFill
    {
        public XlColor ForeColor { get; private set; }
        public static XlFill SolidFill(XlColor color) => new XlFill { ForeColor = color };
    }

    public class XlFont
    {
        public XlFontSchemeStyles SchemeStyle { get; set; }
        public XlColor Color { get; set; }
    }

    public class XlCellFormatting
    {
        public XlFont Font { get; set; }
        public XlFill Fill { get; set; }
    }

    public class XlCellRange
    {
        private XlCellRange(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
        public static XlCellRange FromLTRB(int left, int top, int right, int bottom) => new XlCellRange(left, top, right, bottom);
    }

    public interface IXlTable { IList<string> Columns { get; } }
    public interface IXlRow : IDisposable
    {
        IXlTable BeginTable(IEnumerable<string> columns, bool hasHeaderRow, XlCellFormatting formatting);
        void EndTable(IXlTable table, bool hasTotalRow);
        void BulkCells(IEnumerable<object> values, XlCellFormatting formatting);
        IList<object> Values { get; }
    }
    public interface IXlSheet : IDisposable
    {
        string Name { get; set; }
        IXlRow CreateRow();
        IList<IXlRow> Rows { get; }
    }
    public interface IXlDocument : IDisposable
    {
        IXlSheet CreateSheet();
        IList<IXlSheet> Sheets { get; }
    }
    public interface IXlExporter { IXlDocument CreateDocument(Stream stream); }

    /// <summary>Makes spreadsheet documents whose sheets and rows are kept in memory (no file format is written).</summary>
    public static class XlExport
    {
        public static IXlExporter CreateExporter(XlDocumentFormat format) => new MemoryExporter();

        /// <summary>
        /// The stream passed to CreateDocument is ignored and nothing is ever written to it,
        /// whereas the library writes the spreadsheet into that stream.
        /// </summary>
        private sealed class MemoryExporter : IXlExporter { public IXlDocument CreateDocument(Stream stream) => new Document(); }
        private sealed class Table : IXlTable { public IList<string> Columns { get; } = new List<string>(); }
        private sealed class Row : IXlRow
        {
            public IList<object> Values { get; } = new List<object>();
            public IXlTable BeginTable(IEnumerable<string> columns, bool hasHeaderRow, XlCellFormatting formatting) { var t = new Table(); foreach (var c in columns) { t.Columns.Add(c); Values.Add(c); } return t; }
            public void EndTable(IXlTable table, bool hasTotalRow) { }
            public void BulkCells(IEnumerable<object> values, XlCellFormatting formatting) { foreach (var v in values) Values.Add(v); }
            public void Dispose() { }
        }
        private sealed class Sheet : IXlSheet
        {
            public string Name { get; set; }
            public IList<IXlRow> Rows { get; } = new List<IXlRow>();
            public IXlRow CreateRow() { var r = new Row(); Rows.Add(r); return r; }
            public void Dispose() { }
        }
        private sealed class Document : IXlDocument
        {
            public IList<IXlSheet> Sheets { get; } = new List<IXlSheet>();
            public IXlSheet CreateSheet() { var s = new Sheet(); Sheets.Add(s); return s; }
            public void Dispose() { }
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value }
    public enum DocxExportMode { SingleFile, SingleFilePageByPage }


    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx() { }
        public XlsxExportOptionsEx(TextExportMode mode) { TextExportMode = mode; }
        public TextExportMode TextExportMode { get; set; }
        public DevExpress.Export.ExportType ExportType { get; set; }
        /// <summary>
        /// Neither CustomizeCell nor CustomizeSheetHeader is ever raised in this stub, whereas the
        /// library raises them for cells and the sheet header during a data-aware export.
        /// </summary>
        public event DevExpress.Export.CustomizeCellEventHandler CustomizeCell;
        public event DevExpress.Export.CustomizeSheetHeaderOperationEventHandler CustomizeSheetHeader;
    }

    public class DocxDocumentOptions { public string Title { get; set; } }
    public class DocxExportOptions
    {
        public DocxDocumentOptions DocumentOptions { get; } = new DocxDocumentOptions();
        public DocxExportMode ExportMode { get; set; }
        public bool TableLayout { get; set; }
        public bool KeepRowHeight { get; set; }
    }

    public class PrintPreviewOptions
    {
        public PrintingSystemCommand DefaultExportFormat { get; set; }
        public bool ShowOptionsBeforeExport { get; set; }
    }

    public class PageArea
    {
        public List<string> Content { get; } = new List<string>();
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }
    public class PageHeaderArea : PageArea { }
    public class PageFooterArea : PageArea { }

    public class PageHeaderFooter
    {
        public PageHeaderFooter() : this(null, null) { }
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header ?? new PageHeaderArea(); Footer = footer ?? new PageFooterArea(); }
        public PageHeaderArea Header { get; }
        public PageFooterArea Footer { get; }
    }

    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(object printingSystem) { PrintingSystem = printingSystem; }
        public object PrintingSystem { get; }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>A link that would print a component; it keeps its page settings; previews show nothing.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() : this(new PrintingSystem()) { }
        public PrintableComponentLink(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystemBase PrintingSystem { get; set; }
        public object Component { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public Margins MinMargins { get; set; } = new Margins(0, 0, 0, 0);
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();
        /// <summary>
        /// This only stores the printing system and builds no pages, unlike the library, where
        /// CreateDocument builds the document's pages from the component.
        /// </summary>
        public void CreateDocument(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { }
    }
}
