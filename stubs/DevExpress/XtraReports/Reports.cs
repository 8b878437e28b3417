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
        public Font Font { get; set; }
        public string StyleName { get; set; } = "";
        public string TextFormatString { get; set; } = "";
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls => controls ?? (controls = new XRControlCollection(this));
        /// <summary>The control or band that holds this one.</summary>
        public XRControl Parent { get; internal set; }
        public float HeightF { get; set; }
        public float WidthF { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get => new SizeF(WidthF, HeightF); set { WidthF = value.Width; HeightF = value.Height; } }
        public RectangleF BoundsF { get => new RectangleF(LocationF, SizeF); set { LocationF = value.Location; SizeF = value.Size; } }
        public XRControl FindControl(string name, bool ignoreCase) => Controls.FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) ?? Controls.Select(c => c.FindControl(name, ignoreCase)).FirstOrDefault(c => c != null);
    }

    public class XRLabel : XRControl { }

    public class XRTableCell : XRLabel { }
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); item.Parent = owner; }
    }
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
    }
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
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
    public class ExpressionBindingCollection : Collection<ExpressionBinding> { }

    public class SaveComponentsEventArgs : EventArgs
    {
        public SaveComponentsEventArgs(IList components) { Components = components; }
        public IList Components { get; }
    }

    public enum XRColumnSortOrder { None }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection() { }
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRControl item) { base.InsertItem(index, item); item.Parent = owner; }
    }

    public class Band : XRControl { }
    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) : this(fieldName) { SortOrder = sortOrder; }
        public string FieldName { get; set; } = "";
        public XRColumnSortOrder SortOrder { get; set; }
    }
    public class DetailReportBand : Band { public DetailReportBand() { Bands = new BandCollection(this); } public BandCollection Bands { get; } }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl owner;
        public BandCollection() { }
        internal BandCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); item.Parent = owner; }
    }

    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string DataMember { get; set; } = "";
        public object DataSource { get; set; }
    }

    public class XtraReport : XRControl
    {
        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; } = new XtraPrinting.PrintingSystem();
        public string DisplayName { get; set; } = "";
        public object DataSource { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public Size PageSize { get => new Size(PageWidth, PageHeight); set { PageWidth = value.Width; PageHeight = value.Height; } }

        public void Print(string printerName) { }
        /// <summary>
        /// PrintDialog shows nothing and always returns Cancel here, while DevExpress opens a print
        /// dialog and returns the user's choice. The Print and Export methods around it print or
        /// write nothing.
        /// </summary>
        public DialogResult PrintDialog() => DialogResult.Cancel;
        public void ClosePreview() { }
        public void ExportToPdf(Stream stream) { }
        public void ExportToPdf(string path, XtraPrinting.PdfExportOptions options) { }
        public void ExportToXls(Stream stream) { }
        public void ExportToText(string path) { }

        /// <summary>Layout files keep the report's name only; a loaded layout leaves the bands as they are.</summary>
        public void SaveLayoutToXml(Stream stream) { var w = new StreamWriter(stream); w.Write("<XtraReportsLayout Name=\"" + System.Security.SecurityElement.Escape(Name) + "\" />"); w.Flush(); }
        public void LoadLayoutFromXml(Stream stream, bool allowMissing) { }
        /// <summary>A report read from a layout stream written by SaveLayoutToXml (it carries the report's name).</summary>
        public static XtraReport FromXmlStream(Stream stream, bool loadState)
        {
            var report = new XtraReport();
            try
            {
                if (stream.CanSeek) stream.Position = 0;
                var doc = System.Xml.Linq.XDocument.Load(stream);
                // Only the root element's Name attribute is read, and malformed XML gives an
                // unnamed empty report. DevExpress instead rebuilds the report's bands, controls
                // and settings from the layout.
                report.Name = (string)doc.Root?.Attribute("Name") ?? "";
            }
            catch (System.Xml.XmlException) { }
            return report;
        }
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public ReportPrintTool(XtraReport report, bool enablePreviewOptions) : this(report) { }
        public XtraPrinting.Preview.PrintPreviewFormEx PreviewForm { get; } = new XtraPrinting.Preview.PrintPreviewFormEx();
        public XtraReport Report { get; }
        /// <summary>
        /// ShowPreview and ShowPreviewDialog open no window in this stub, unlike DevExpress, which
        /// shows the report's print preview.
        /// </summary>
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState { None, Opened, Opening, Changed, Saved }
    public enum ReportCommand { None, SaveFile, SaveFileAs }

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
        public void OpenReport(UI.XtraReport report) { Report = report; ReportState = ReportState.Opened; }
        public void CloseReport() { Report = null; ReportState = ReportState.None; }
        /// <summary>
        /// Handlers are only stored, and no command ever reaches HandleCommand or CanHandleCommand
        /// here. The DevExpress design panel routes designer commands such as saving through them.
        /// </summary>
        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }
    }

    public class XRDesignMdiController : Component
    {
        public XRDesignPanel ActiveDesignPanel { get; } = new XRDesignPanel();
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public void OpenReport(UI.XtraReport report)
        {
            ActiveDesignPanel.OpenReport(report);
            // DesignerHost is null in the event raised here, unlike DevExpress, which passes the
            // designer host of the loaded panel.
            DesignPanelLoaded?.Invoke(ActiveDesignPanel, new DesignerLoadedEventArgs(null));
        }
    }

    public class XRDesignForm : XtraEditors.XtraForm
    {
        public XRDesignMdiController DesignMdiController { get; } = new XRDesignMdiController();
    }
}
