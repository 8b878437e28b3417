// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Docking): dock panels are WinForms panels docked on the manager's form;
// Visibility shows and hides them (Hidden hides, Visible and AutoHide show); AddPanel/RemovePanel add and take them away.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DocumentDockMode { Default, Inplace }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) : base(panel) { Visibility = visibility; OldVisibility = oldVisibility; }
        public DockVisibility Visibility { get; }
        public DockVisibility OldVisibility { get; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    /// <summary>
    /// These options are only stored: panels here draw no caption buttons and cannot be dragged
    /// out, while the real panel shows or hides its caption buttons and allows floating by them.
    /// </summary>
    public class DockPanelOptions
    {
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
    }

    public class DockingOptions
    {
        public bool ShowCaptionImage { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public DocumentDockMode DocumentDockMode { get; set; }
        public bool AllowTabFill { get; set; } = true;
    }

    public class DockPanelImageOptions
    {
        public Image Image { get; set; }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
        public bool UseCompatibleTextRendering { get; set; }
    }

    public class DockPanel : Panel, ISupportInitialize
    {
        private DockVisibility visibility = DockVisibility.Visible;
        /// <summary>
        /// Float maps to DockStyle.None in the Dock setter, so a floating panel stays on the
        /// manager's form at its own location, whereas the real manager moves a floating panel into
        /// a separate float form.
        /// </summary>
        private DockingStyle dock = DockingStyle.Float;

        public DockPanel() { }
        public DockPanel(DockManager manager) { DockManager = manager; }

        /// <summary>A control added to the panel goes into its control container (made when it has none), as the real panel holds
        /// its content there; containers and child panels stay on the panel itself.</summary>
        protected override ControlCollection CreateControlsInstance() => new PanelControls(this);
        private class PanelControls : ControlCollection
        {
            private readonly DockPanel panel;
            public PanelControls(DockPanel panel) : base(panel) { this.panel = panel; }
            public override void Add(Control value)
            {
                if (value == null || value is ControlContainer || value is DockPanel) { base.Add(value); return; }
                var container = panel.ControlContainer;
                if (container == null) { container = new ControlContainer(); base.Add(container); }
                container.Controls.Add(value);
            }
        }

        public DockManager DockManager { get; internal set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockPanelImageOptions ImageOptions { get; } = new DockPanelImageOptions();
        public Guid ID { get; set; } = Guid.NewGuid();
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        /// <summary>
        /// Tabbed is only a flag that AddPanel checks before nesting a new panel; child panels stay
        /// stacked on the panel, not shown as tabs as in the real control.
        /// </summary>
        public bool Tabbed { get; set; }
        public bool DockedAsTabbedDocument { get; set; }
        public bool IsMdiDocument { get; private set; }
        public int Count => Controls.OfType<DockPanel>().Count();
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public DockPanel ActiveChild { get; set; }

        /// <summary>Where the panel is docked on its form; Fill, Top... map to the WinForms DockStyle.</summary>
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                var old = visibility;
                visibility = value;
                // AutoHide shows the panel just as Visible does, while the real manager collapses
                // an auto-hide panel to a tab on the form's edge.
                base.Visible = value != DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
                DockManager?.RaiseVisibilityChanged(this, value, old);
            }
        }

        public new void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }

        public void DockAsMdiDocument() { IsMdiDocument = true; Dock = DockingStyle.Fill; }
        public DockPanel ParentPanel => Parent as DockPanel;

        /// <summary>Adds a panel beside this one: a lone panel and the new one go into a new container panel that takes its place.</summary>
        public DockPanel AddPanel()
        {
            var p = new DockPanel(DockManager) { Dock = DockingStyle.Fill };
            p.Controls.Add(new ControlContainer());
            DockManager?.Panels.Add(p);
            if (Count > 0 || Tabbed) { Controls.Add(p); p.BringToFront(); return p; }
            var host = Parent;
            var container = new DockPanel(DockManager) { Dock = dock, Size = Size };
            DockManager?.Panels.Add(container);
            if (host != null) { int i = host.Controls.GetChildIndex(this); host.Controls.Add(container); host.Controls.SetChildIndex(container, i); }
            container.Controls.Add(this);
            Dock = DockingStyle.Fill;
            container.Controls.Add(p);
            p.BringToFront();
            return p;
        }

        public event VisibilityChangedEventHandler VisibilityChanged;
        /// <summary>
        /// Collapsing is never raised in this stub; the real panel raises it when an auto-hide
        /// panel slides back to its edge.
        /// </summary>
        public event DockPanelEventHandler Collapsing;

        /// <summary>Selecting a panel docked as a tabbed document brings its tab to the front, as the real view activates the
        /// document that takes the focus.</summary>
        protected override void Select(bool directed, bool forward)
        {
            if (Parent is TabPage page && page.Parent is TabControl tabs) tabs.SelectedTab = page;
            base.Select(directed, forward);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) if (!Contains(p)) Add(p); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        private int initCount;

        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        /// <summary>The form the panels are docked on; setting it puts the root panels on it.</summary>
        public ContainerControl Form
        {
            get => form;
            set
            {
                if (form != null) form.ControlAdded -= OnFormControlAdded;
                form = value;
                if (form != null) form.ControlAdded += OnFormControlAdded;
                PlacePanels();
            }
        }
        private void OnFormControlAdded(object sender, ControlEventArgs e) => OrderPanels();
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        /// <summary>
        /// Style is stored but read nowhere, so panels look the same whatever it is, unlike the
        /// real manager, which paints its panels by this style.
        /// </summary>
        public Docking2010.Views.DockingViewStyle Style { get; set; }

        public DockPanel AddPanel(DockingStyle dock) => AddPanel(dock, null);
        /// <summary>
        /// The point is only stored in FloatLocation and does not move the panel, which lands on
        /// the form undocked; the real manager opens the panel in its own float form at that point.
        /// </summary>
        public DockPanel AddPanel(Point floatLocation) { var p = AddPanel(DockingStyle.Float, null); p.FloatLocation = floatLocation; return p; }
        public DockPanel AddPanel(DockingStyle dock, Control content)
        {
            var panel = new DockPanel(this) { Dock = dock, Text = "" };
            var container = new ControlContainer();
            panel.Controls.Add(container);
            if (content != null) container.Controls.Add(content);
            Panels.Add(panel);
            RootPanels.Add(panel);
            if (form != null && initCount == 0) Attach(panel);
            return panel;
        }

        public void RemovePanel(DockPanel panel)
        {
            if (panel == null) return;
            Panels.Remove(panel); RootPanels.Remove(panel); HiddenPanels.Remove(panel);
            panel.Parent?.Controls.Remove(panel);
        }

        private void Attach(DockPanel panel)
        {
            panel.DockManager = this;
            if (!Panels.Contains(panel)) Panels.Add(panel);
            if (panel.Parent == null) form.Controls.Add(panel);
        }

        private static readonly string[] OuterControls = { "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "System.Windows.Forms.StatusBar" };
        private bool ordering;
        /// <summary>
        /// The form's docked panels take their edges before its other controls fill the rest, and after the ribbons, bars and
        /// menus (TopZIndexControls), as the real manager lays them out: docking takes a form's controls from the back, so the
        /// panels go behind the other controls and in front of those.
        /// </summary>
        private void OrderPanels()
        {
            if (form == null || ordering || initCount > 0) return;
            ordering = true;
            try
            {
                var controls = form.Controls.Cast<Control>().ToList();
                var panels = controls.Where(c => c is DockPanel p && p.DockManager == this && c.Dock != DockStyle.Fill && c.Dock != DockStyle.None).ToList();
                if (panels.Count == 0) return;
                var outer = controls.Where(c => OuterControls.Contains(c.GetType().FullName) || TopZIndexControls.Contains(c.GetType().FullName)
                                                || OuterControls.Contains(c.GetType().BaseType?.FullName)).Except(panels).ToList();
                var wanted = controls.Except(panels).Except(outer).Concat(panels).Concat(outer).ToList();
                if (wanted.SequenceEqual(controls)) return;
                for (int i = 0; i < wanted.Count; i++) form.Controls.SetChildIndex(wanted[i], i);
            }
            finally { ordering = false; }
        }

        private void PlacePanels()
        {
            if (form == null || initCount > 0) return;
            foreach (var p in RootPanels.Concat(HiddenPanels).ToList()) Attach(p);
            foreach (var p in HiddenPanels) p.Visibility = DockVisibility.Hidden;
            OrderPanels();
        }

        internal void RaiseVisibilityChanged(DockPanel p, DockVisibility v, DockVisibility old) { VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(p, v, old)); }

        public event VisibilityChangedEventHandler VisibilityChanged;
        /// <summary>
        /// StartDocking is never raised here; the real manager raises it when the user starts
        /// dragging a panel.
        /// </summary>
        public event DockPanelCancelEventHandler StartDocking;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) PlacePanels(); }
    }
}
