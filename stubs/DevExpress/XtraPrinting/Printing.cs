// Stand-in for the DevExpress WinForms suite (DevExpress.XtraPrinting): printing settings and events; nothing is printed or previewed.
using System;
using System.ComponentModel;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }
    public enum CommandVisibility { None }
    public enum PrintingSystemCommand { None, Print, PrintDirect, ExportPdf, ExportXls, ExportXlsx, ExportDocx, ExportRtf, ExportHtm, ExportTxt, ExportCsv, ExportGraphic, Save, Open, Customize, ClosePreview, FileInstantPrint, FilePageSetup }

    public class PdfExportOptions { }
    public class XlsExportOptions { public string SheetName { get; set; } }
    public class XlsxExportOptions : XlsExportOptions { }
    public class ExportOptions { public PrintPreviewOptions PrintPreview { get; } = new PrintPreviewOptions(); }

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }
        public PrintDocument PrintDocument { get; }
    }
    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class PaddingInfo
    {
        public PaddingInfo() { }
        public PaddingInfo(int all) { Left = Right = Top = Bottom = all; }
        public PaddingInfo(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this(left, right, top, bottom) { Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; } = 100;
    }

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
    }

    public class Document { public int AutoFitToPagesWidth { get; set; } }

    public class PrintingSystemBase : Component
    {
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public Document Document { get; } = new Document();
        public Preview.PrintPreviewRibbonFormEx PreviewRibbonFormEx { get; } = new Preview.PrintPreviewRibbonFormEx();
        public event EventHandler BeforeBuildPages;
        /// <summary>
        /// ExportToPdf writes no file in this stub, unlike DevExpress, which exports the built
        /// document to the given path. The BeforeBuildPages and StartPrint events are never raised
        /// here either.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options) { }
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public bool ShowPrintStatusDialog { get; set; } = true;
        public event PrintDocumentEventHandler StartPrint;
        /// <summary>
        /// SetCommandVisibility changes nothing in this stub, while DevExpress shows or hides that
        /// command in the print preview.
        /// </summary>
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) { }
    }

    public class PrintingSystem : PrintingSystemBase { }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : XtraBars.BarManager { }

    public class PrintPreviewFormEx : XtraEditors.XtraForm
    {
        public PrintBarManager PrintBarManager { get; } = new PrintBarManager();
    }

    public class PrintPreviewRibbonFormEx : XtraBars.Ribbon.RibbonForm
    {
        public PrintPreviewRibbonFormEx() { Ribbon = new XtraBars.Ribbon.RibbonControl(); }
        public new XtraBars.Ribbon.RibbonControl Ribbon { get => base.Ribbon; set => base.Ribbon = value; }
    }
}
