// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Docking2010): a DocumentManager shows its view's documents in its
// container control: a TabbedView as tab pages, a WidgetView as a table of cells. Documents wrap a control (asked for through
// QueryControl when not given); ActivateDocument selects one; header buttons raise ButtonClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class DocumentManager : Component, ISupportInitialize
    {
        private Views.BaseView view;
        private Control containerControl;
        private int initCount;

        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }

        public Control ContainerControl { get => containerControl; set { containerControl = value; Attach(); } }
        public Views.BaseView View { get => view; set { view = value; if (value != null) { value.Manager = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } Attach(); } }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        /// <summary>
        /// Stored only: nothing here puts document thumbnails in the taskbar, as the real manager
        /// does when this is true.
        /// </summary>
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        /// <summary>The document that shows a control (made and added to the view when there is none yet).</summary>
        public Views.BaseDocument GetDocument(Control control)
        {
            if (view == null || control == null) return null;
            return view.Documents.FirstOrDefault(d => d.Control == control) ?? view.AddDocument(control);
        }

        /// <summary>Shows the view on the container; the container's dock panels docked as MDI documents become its documents.</summary>
        private void Attach()
        {
            if (initCount > 0 || view == null || containerControl == null) return;
            view.AttachTo(containerControl);
            foreach (var panel in containerControl.Controls.OfType<Docking.DockPanel>().Where(p => p.IsMdiDocument).ToList()) GetDocument(panel);
        }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Attach(); }
    }

    public class ViewCollection : Collection<Views.BaseView>
    {
        public void AddRange(Views.BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle { Default, Classic, Light }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public class QueryControlEventArgs : DocumentEventArgs
    {
        public QueryControlEventArgs(BaseDocument document) : base(document) { }
        public Control Control { get; set; }
    }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class DocumentAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class DocumentProperties
    {
        /// <summary>
        /// AllowClose is read nowhere: tab pages here carry no close button, whereas the real
        /// tabbed view shows one on document headers when it is true.
        /// </summary>
        public bool AllowClose { get; set; } = true;
    }

    public class BaseDocument : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private Control control;
        private string caption = "";
        public BaseDocument() { }
        public BaseDocument(IContainer container) { container?.Add(this); }
        public Control Control { get => control; set { control = value; if (value != null && string.IsNullOrEmpty(ControlName)) ControlName = value.Name; } }
        public string Caption { get => caption; set { caption = value ?? ""; View?.OnDocumentChanged(this); } }
        public string ControlName { get; set; } = "";
        public string ControlTypeName { get; set; } = "";
        public object Tag { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// The appearance objects are only stored; tab pages keep their default look, unlike the
        /// real view, which paints document headers with these settings.
        /// </summary>
        public DocumentAppearance Appearance { get; } = new DocumentAppearance();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceActiveCaption { get; } = new AppearanceObject();
        public BaseView View { get; internal set; }
    }

    public class BaseDocumentCollection : Collection<BaseDocument>
    {
        private readonly BaseView view;
        internal BaseDocumentCollection(BaseView view) { this.view = view; }
        protected override void InsertItem(int index, BaseDocument item) { item.View = view; base.InsertItem(index, item); view.OnDocumentAddedCore(item); }
        protected override void RemoveItem(int index) { var d = this[index]; base.RemoveItem(index); view.OnDocumentRemovedCore(d); }
    }

    public class BaseViewController
    {
        private readonly BaseView view;
        internal BaseViewController(BaseView view) { this.view = view; }
        /// <summary>Makes a document of a dock panel or control (a dock panel docked as a tabbed document, and shown).</summary>
        public bool Dock(Docking.DockPanel panel) { if (panel == null) return false; panel.DockedAsTabbedDocument = true; view.Manager?.GetDocument(panel); view.ActivateDocument(panel); return true; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        private Control host;
        public BaseView() { Documents = new BaseDocumentCollection(this); Controller = new BaseViewController(this); }
        public BaseView(IContainer container) : this() { container?.Add(this); }
        public DocumentManager Manager { get; internal set; }
        public BaseDocumentCollection Documents { get; }
        public BaseViewController Controller { get; }
        public BaseDocument ActiveDocument { get; private set; }
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        public event QueryControlEventHandler QueryControl;
        public event DocumentEventHandler DocumentAdded;
        public event DocumentEventHandler DocumentRemoved;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentDeactivated;

        protected virtual BaseDocument CreateDocument(Control control) => new BaseDocument { Control = control, Caption = control.Text };
        public BaseDocument AddDocument(Control control)
        {
            var d = CreateDocument(control);
            Documents.Add(d);
            return d;
        }

        /// <summary>Brings the document of a control to the front and raises DocumentActivated.</summary>
        public void ActivateDocument(Control control)
        {
            var d = Documents.FirstOrDefault(x => x.Control == control);
            if (d == null) return;
            var prev = ActiveDocument;
            ActiveDocument = d;
            ShowDocument(d);
            if (prev != null && prev != d) DocumentDeactivated?.Invoke(this, new DocumentEventArgs(prev));
            DocumentActivated?.Invoke(this, new DocumentEventArgs(d));
        }

        /// <summary>The document's control, asked for through QueryControl when the document has none.</summary>
        protected Control EnsureControl(BaseDocument d)
        {
            if (d.Control == null)
            {
                var e = new QueryControlEventArgs(d);
                QueryControl?.Invoke(this, e);
                d.Control = e.Control;
            }
            return d.Control;
        }

        internal void OnDocumentAddedCore(BaseDocument d)
        {
            if (host != null) Arrange(host);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(d));
            if (ActiveDocument == null) ActiveDocument = d;
        }
        internal void OnDocumentRemovedCore(BaseDocument d)
        {
            if (ActiveDocument == d) ActiveDocument = Documents.FirstOrDefault();
            if (host != null) Arrange(host);
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(d));
        }
        internal virtual void OnDocumentChanged(BaseDocument d) { if (host != null) Arrange(host); }
        internal void AttachTo(Control container) { host = container; Arrange(container); }
        protected virtual void Arrange(Control container) { }
        protected virtual void ShowDocument(BaseDocument d) { EnsureControl(d)?.BringToFront(); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        public Document() { }
        public Document(IContainer container) : base(container) { }
        public bool IsSelected => View?.ActiveDocument == this;
        public event DocumentEventHandler IsSelectedChanged;
        internal void RaiseIsSelectedChanged() { IsSelectedChanged?.Invoke(this, new DocumentEventArgs(this)); }
    }

    /// <summary>
    /// A group holds no documents here; the tabbed view puts every document on its one TabControl,
    /// while the real view splits documents among its document groups.
    /// </summary>
    public class DocumentGroup : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DocumentGroup() { }
        public DocumentGroup(IContainer container) { container?.Add(this); }
    }

    /// <summary>Shows each document's control on a tab page of a TabControl that fills the container.</summary>
    public class TabbedView : BaseView
    {
        private TabControl tabs;
        private Document lastSelected;
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }

        protected override BaseDocument CreateDocument(Control control) => new Document { Control = control, Caption = control.Text };

        protected override void Arrange(Control container)
        {
            if (tabs == null || tabs.IsDisposed)
            {
                tabs = new TabControl { Dock = DockStyle.Fill };
                tabs.SelectedIndexChanged += (s, e) => OnTabChanged();
                container.Controls.Add(tabs);
                tabs.BringToFront();
            }
            foreach (var d in Documents)
            {
                var page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == d);
                if (page == null) { page = new TabPage { Tag = d }; tabs.TabPages.Add(page); }
                page.Text = d.Caption;
                var c = EnsureControl(d);
                if (c != null && c.Parent != page)
                {
                    if (c is Form f) { f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; f.Visible = true; }
                    if (c is Docking.DockPanel dp) dp.Dock = Docking.DockingStyle.Fill; else c.Dock = DockStyle.Fill;
                    page.Controls.Add(c);
                }
            }
            foreach (var page in tabs.TabPages.Cast<TabPage>().Where(p => !Documents.Contains(p.Tag as BaseDocument)).ToList()) tabs.TabPages.Remove(page);
        }

        protected override void ShowDocument(BaseDocument d)
        {
            if (tabs == null) return;
            var page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == d);
            if (page != null) tabs.SelectedTab = page;
        }

        private void OnTabChanged()
        {
            var d = tabs.SelectedTab?.Tag as Document;
            if (d == lastSelected) return;
            var prev = lastSelected;
            lastSelected = d;
            // The chosen document is the active one (IsSelected) by the time its IsSelectedChanged is raised.
            if (d != null && ActiveDocument != d) ActivateDocument(d.Control);
            prev?.RaiseIsSelectedChanged();
            d?.RaiseIsSelectedChanged();
        }
    }

}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed.Properties
{
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { StackLayout, TableLayout }

    public class ColumnDefinition { }
    public class RowDefinition { }


    public class Document : BaseDocument
    {
        public Document() { }
        public Document(IContainer container) : base(container) { }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
        public Control MaximizedControl { get; set; }
        /// <summary>
        /// Maximized is never raised and MaximizedControl is never shown, unlike the real widget
        /// document, which can be maximized to fill the view.
        /// </summary>
        public event EventHandler Maximized;
    }

    /// <summary>Places each document's control in a table cell (RowIndex/ColumnIndex, with its spans).</summary>
    public class WidgetView : BaseView
    {
        private TableLayoutPanel table;
        public WidgetView() { }
        public WidgetView(IContainer container) : base(container) { }
        /// <summary>
        /// LayoutMode is read nowhere: Arrange always builds a table, even for StackLayout, where
        /// the real widget view stacks its documents.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        /// <summary>
        /// The definitions hold no sizes here; Arrange only counts them and gives each an equal
        /// percent, so three columns get 33.3 percent each, whatever sizes the real definitions
        /// would set.
        /// </summary>
        public List<ColumnDefinition> Columns { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> Rows { get; } = new List<RowDefinition>();
        /// <summary>
        /// DocumentSpacing and AllowStartupAnimation are only stored: cells sit edge to edge and
        /// appear at once.
        /// </summary>
        public int DocumentSpacing { get; set; }
        public DefaultBoolean AllowStartupAnimation { get; set; }

        protected override BaseDocument CreateDocument(Control control) => new Document { Control = control, Caption = control.Text };

        protected override void Arrange(Control container)
        {
            if (table == null || table.IsDisposed) { table = new TableLayoutPanel { Dock = DockStyle.Fill }; container.Controls.Add(table); table.BringToFront(); }
            table.SuspendLayout();
            table.Controls.Clear();
            table.ColumnCount = Math.Max(1, Columns.Count);
            table.RowCount = Math.Max(1, Rows.Count);
            table.ColumnStyles.Clear(); table.RowStyles.Clear();
            for (int i = 0; i < table.ColumnCount; i++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / table.ColumnCount));
            for (int i = 0; i < table.RowCount; i++) table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / table.RowCount));
            foreach (var d in Documents.OfType<Document>())
            {
                var c = EnsureControl(d);
                if (c == null) continue;
                c.Dock = DockStyle.Fill;
                table.Controls.Add(c, Math.Min(d.ColumnIndex, table.ColumnCount - 1), Math.Min(d.RowIndex, table.RowCount - 1));
                table.SetColumnSpan(c, Math.Max(1, d.ColumnSpan));
                table.SetRowSpan(c, Math.Max(1, d.RowSpan));
            }
            table.ResumeLayout();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutAction
    {
        public string Caption { get; set; } = "";
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
}
