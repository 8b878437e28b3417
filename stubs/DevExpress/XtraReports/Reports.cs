// Stand-in for the DevExpress WinForms suite (DevExpress.XtraReports): reports keep their bands, data and layout; nothing is drawn,
// printed or exported, and the report designer shows nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        private XRControlCollection controls;
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public XtraPrinting.BorderSide Borders { get; set; }
        public XtraPrinting.TextAlignment TextAlignment { get; set; }
        public string StyleName { get; set; } = "";
        public string OddStyleName { get; set; } = "";
        public string EvenStyleName { get; set; } = "";
        public string TextFormatString { get; set; } = "";
        public bool WordWrap { get; set; } = true;
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls => controls ?? (controls = new XRControlCollection(this));
        /// <summary>The control or band that holds this one.</summary>
        public XRControl Parent { get; internal set; }
        /// <summary>The report this control is placed in (walking up through its parents).</summary>
        public XtraReport Report
        {
            get
            {
                for (var c = this; c != null; c = c.Parent) if (c is XtraReport r) return r;
                return null;
            }
        }
        public float HeightF { get; set; }
        public float WidthF { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get => new SizeF(WidthF, HeightF); set { WidthF = value.Width; HeightF = value.Height; } }
        public RectangleF BoundsF { get => new RectangleF(LocationF, SizeF); set { LocationF = value.Location; SizeF = value.Size; } }
        public event PrintEventHandler BeforePrint;
        public XRControl FindControl(string name, bool ignoreCase) => Controls.FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ?? Controls.Select(c => c.FindControl(name, ignoreCase)).FirstOrDefault(c => c != null);
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Raises BeforePrint (the stand-in prints nothing itself).</summary>
        protected void OnBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
    }

    public class XRLabel : XRControl { }
    public class XRPageInfo : XRLabel { public XtraPrinting.PageInfo PageInfo { get; set; } = XtraPrinting.PageInfo.NumberOfTotal; }

    public class XRTableCell : XRLabel { public double Weight { get; set; } = 1; }
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); item.Parent = owner; }
    }
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; }
    }
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); item.Parent = owner; }
    }
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
    }

    /// <summary>A binding of a control property to an expression, evaluated when the event named (BeforePrint by default) fires.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding() { }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; } = "BeforePrint";
        public string PropertyName { get; set; } = "";
        public string Expression { get; set; } = "";
    }
    public class ExpressionBindingCollection : Collection<ExpressionBinding> { public void AddRange(ExpressionBinding[] items) { foreach (var i in items) Add(i); } }

    public class SaveComponentsEventArgs : EventArgs
    {
        public SaveComponentsEventArgs(IList components) { Components = components; }
        public IList Components { get; }
    }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection() { }
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { base.InsertItem(index, item); item.Parent = owner; }
    }

    public class Band : XRControl { }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) : this(fieldName) { SortOrder = sortOrder; }
        public string FieldName { get; set; } = "";
        public XRColumnSortOrder SortOrder { get; set; }
    }
    public class GroupFieldCollection : Collection<GroupField> { public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); } }
    public class GroupHeaderBand : Band { public int Level { get; set; } public bool RepeatEveryPage { get; set; } public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection(); }
    public class GroupFooterBand : Band { public int Level { get; set; } public bool RepeatEveryPage { get; set; } }
    public class DetailReportBand : Band { public DetailReportBand() { Bands = new BandCollection(this); } public BandCollection Bands { get; } public object DataSource { get; set; } public string DataMember { get; set; } public int Level { get; set; } }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl owner;
        public BandCollection() { }
        internal BandCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); item.Parent = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band GetBandByType(Type bandType) => this.FirstOrDefault(b => bandType.IsInstanceOfType(b));
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
    }

    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; } = "";
        public string Expression { get; set; } = "";
        public string DataMember { get; set; } = "";
        public object DataSource { get; set; }
        public FieldType FieldType { get; set; }
        public string DisplayName { get; set; } = "";
    }
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }

    public class CalculatedFieldCollection : Collection<CalculatedField> { public void AddRange(CalculatedField[] items) { foreach (var i in items) Add(i); } }

    public class XRControlStyle : Component
    {
        public string Name { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public XtraPrinting.BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public XtraPrinting.PaddingInfo Padding { get; set; } = new XtraPrinting.PaddingInfo();
        public XtraPrinting.TextAlignment TextAlignment { get; set; }
    }
    public class XRControlStyleSheet : Collection<XRControlStyle> { public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); } }

    public class XtraReport : XRControl
    {
        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        /// <summary>The data row being printed; the stand-in prints nothing, so there is none.</summary>
        public object GetCurrentRow() => null;
        public event EventHandler<SaveComponentsEventArgs> SaveComponents;
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; } = new XtraPrinting.PrintingSystem();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string DisplayName { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; } = "";
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public Size PageSize { get => new Size(PageWidth, PageHeight); set { PageWidth = value.Width; PageHeight = value.Height; } }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool RequestParameters { get; set; } = true;
        public event EventHandler DataSourceDemanded;

        public void CreateDocument() { }
        public void CreateDocument(bool buildPagesInBackground) { }
        public void Print() { }
        public void Print(string printerName) { }
        public DialogResult PrintDialog() => DialogResult.Cancel;
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void ShowRibbonPreview() { }
        public void ShowRibbonPreviewDialog() { }
        public void ClosePreview() { }
        public void ExportToPdf(string path) { }
        public void ExportToPdf(Stream stream) { }
        public void ExportToPdf(string path, XtraPrinting.PdfExportOptions options) { }
        public void ExportToPdf(Stream stream, XtraPrinting.PdfExportOptions options) { }
        public void ExportToXls(string path) { }
        public void ExportToXls(Stream stream) { }
        public void ExportToXlsx(string path) { }
        public void ExportToText(string path) { }
        public void ExportToText(Stream stream) { }
        public void ExportToImage(string path) { }

        /// <summary>Layout files keep the report's name only; a loaded layout leaves the bands as they are.</summary>
        public void SaveLayoutToXml(string path) { File.WriteAllText(path, "<XtraReportsLayout Name=\"" + System.Security.SecurityElement.Escape(Name) + "\" />"); }
        public void SaveLayoutToXml(Stream stream) { var w = new StreamWriter(stream); w.Write("<XtraReportsLayout Name=\"" + System.Security.SecurityElement.Escape(Name) + "\" />"); w.Flush(); }
        public void LoadLayoutFromXml(string path) { }
        public void LoadLayoutFromXml(Stream stream) { }
        public void LoadLayoutFromXml(Stream stream, bool allowMissing) { }
        /// <summary>A report read from a layout stream written by SaveLayoutToXml (it carries the report's name).</summary>
        public static XtraReport FromXmlStream(Stream stream, bool loadState)
        {
            var report = new XtraReport();
            try
            {
                if (stream.CanSeek) stream.Position = 0;
                var doc = System.Xml.Linq.XDocument.Load(stream);
                report.Name = (string)doc.Root?.Attribute("Name") ?? "";
            }
            catch (System.Xml.XmlException) { }
            return report;
        }
        public void SaveLayout(string path) => SaveLayoutToXml(path);
        public void LoadLayout(string path) { }
        public static XtraReport FromFile(string path, bool loadState) => new XtraReport();
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public ReportPrintTool(XtraReport report, bool enablePreviewOptions) : this(report) { }
        public XtraPrinting.Preview.PrintPreviewFormEx PreviewForm { get; } = new XtraPrinting.Preview.PrintPreviewFormEx();
        public XtraPrinting.Preview.PrintPreviewRibbonFormEx PreviewRibbonForm { get; } = new XtraPrinting.Preview.PrintPreviewRibbonFormEx();
        public XtraReport Report { get; }
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void ShowRibbonPreview() { }
        public void ShowRibbonPreviewDialog() { }
        public void Print() { }
        public DialogResult PrintDialog() => DialogResult.Cancel;
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool MultiValue { get; set; }
    }
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
        public void AddRange(Parameter[] items) { foreach (var p in items) Add(p); }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState { None, Opened, Opening, Changed, Saved, Closing }
    public enum ReportCommand { None, SaveFile, SaveFileAs, SaveAll, OpenFile, NewReport, Closing, Close, ShowPreviewTab, ShowDesignerTab, Exit }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(System.ComponentModel.Design.IDesignerHost designerHost) { DesignerHost = designerHost; }
        public System.ComponentModel.Design.IDesignerHost DesignerHost { get; }
    }
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class XRDesignPanel : Panel
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        public UI.XtraReport Report { get; private set; }
        public ReportState ReportState { get; set; }
        public string FileName { get; set; }
        public void OpenReport(UI.XtraReport report) { Report = report; ReportState = ReportState.Opened; }
        public void CloseReport() { Report = null; ReportState = ReportState.None; }
        public void SaveReport(string fileName) { Report?.SaveLayoutToXml(fileName); ReportState = ReportState.Saved; }
        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) { handlers.Remove(handler); }
        /// <summary>Passes a designer command to the handlers that take it, last added first.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                bool next = false;
                if (handlers[i].CanHandleCommand(command, ref next)) { handlers[i].HandleCommand(command, args); if (!next) return; }
            }
        }
        public void ExecCommand(ReportCommand command) => ExecCommand(command, new object[0]);
    }

    public class XRDesignMdiController : Component
    {
        public XRDesignPanel ActiveDesignPanel { get; } = new XRDesignPanel();
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public void OpenReport(UI.XtraReport report)
        {
            ActiveDesignPanel.OpenReport(report);
            DesignPanelLoaded?.Invoke(ActiveDesignPanel, new DesignerLoadedEventArgs(null));
        }
    }

    public class XRDesignForm : XtraEditors.XtraForm
    {
        public XRDesignMdiController DesignMdiController { get; } = new XRDesignMdiController();
        public void OpenReport(UI.XtraReport report) => DesignMdiController.OpenReport(report);
    }

    public class XRDesignRibbonForm : XRDesignForm { }
}
