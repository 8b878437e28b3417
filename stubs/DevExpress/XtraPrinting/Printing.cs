// Stand-in for the DevExpress WinForms suite (DevExpress.XtraPrinting): printing settings and events; nothing is printed or previewed.
using System;
using System.ComponentModel;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum BrickAlignment { None, Near, Center, Far }
    public enum CommandVisibility { None, Toolbar, Menu, All }
    public enum PageInfo { None, Number, NumberOfTotal, RomNumber, DateTime, UserName, Total }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    public enum PrintingSystemCommand { None, Print, PrintDirect, ExportPdf, ExportXls, ExportXlsx, ExportDocx, ExportRtf, ExportHtm, ExportTxt, ExportCsv, ExportGraphic, Save, Open, Customize, ClosePreview, FileInstantPrint, FilePageSetup, PageSetup, SendPdf, SendXls, Watermark, EditPageHF, Scale }

    public class PdfExportOptions { public bool ConvertImagesToJpeg { get; set; } public string PageRange { get; set; } = ""; }
    public class XlsExportOptions { public bool ShowGridLines { get; set; } public string SheetName { get; set; } }
    public class XlsxExportOptions : XlsExportOptions { }
    public class TextExportOptions { public string Separator { get; set; } = "\t"; }
    public class ExportOptions { public PdfExportOptions Pdf { get; } = new PdfExportOptions(); public XlsExportOptions Xls { get; } = new XlsExportOptions(); public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions(); public PrintPreviewOptions PrintPreview { get; } = new PrintPreviewOptions(); }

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
        public int All { get => Left; set => Left = Right = Top = Bottom = value; }
        public float Dpi { get; set; } = 100;
    }

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string PrinterName { get; set; }
    }

    public class Document { public int AutoFitToPagesWidth { get; set; } public string Name { get; set; } public int PageCount => 0; }

    public class BrickGraphics
    {
        /// <summary>The size a text takes in a font, measured as on screen.</summary>
        public System.Drawing.SizeF MeasureString(string text, System.Drawing.Font font)
        {
            using (var bmp = new System.Drawing.Bitmap(1, 1))
            using (var g = System.Drawing.Graphics.FromImage(bmp)) return g.MeasureString(text ?? "", font);
        }
        public System.Drawing.SizeF MeasureString(string text, System.Drawing.Font font, int width) => MeasureString(text, font);
    }

    public class PrintingSystemBase : Component
    {
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public Document Document { get; } = new Document();
        public BrickGraphics Graph { get; } = new BrickGraphics();
        public Preview.PrintPreviewRibbonFormEx PreviewRibbonFormEx { get; } = new Preview.PrintPreviewRibbonFormEx();
        public Preview.PrintPreviewFormEx PreviewFormEx { get; } = new Preview.PrintPreviewFormEx();
        public event EventHandler BeforeBuildPages;
        public event EventHandler AfterBuildPages;
        public void ExportToPdf(string path) { }
        public void ExportToPdf(string path, PdfExportOptions options) { }
        public void ExportToPdf(System.IO.Stream stream) { }
        public void ExportToXls(string path) { }
        public void ExportToXlsx(string path) { }
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public bool ShowMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public int PageCount => 0;
        public event PrintDocumentEventHandler StartPrint;
        public event EventHandler EndPrint;
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) { }
        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility) { }
        public void ExecCommand(PrintingSystemCommand command) { }
        public void ClearContent() { }
    }

    public class PrintingSystem : PrintingSystemBase { }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : XtraBars.BarManager { }

    public class PrintPreviewFormEx : XtraEditors.XtraForm
    {
        public PrintBarManager PrintBarManager { get; } = new PrintBarManager();
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; set; }
    }

    public class PrintPreviewRibbonFormEx : XtraBars.Ribbon.RibbonForm
    {
        public PrintPreviewRibbonFormEx() { Ribbon = new XtraBars.Ribbon.RibbonControl(); }
        public new XtraBars.Ribbon.RibbonControl Ribbon { get => base.Ribbon; set => base.Ribbon = value; }
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; set; }
    }
}
