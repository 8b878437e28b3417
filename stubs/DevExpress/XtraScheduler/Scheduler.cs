// Stand-in for the DevExpress WinForms suite (DevExpress.XtraScheduler): the storage keeps appointments, resources and dependencies
// (with their custom fields, ids and filters); the scheduler control keeps its selection and settings and draws a plain timeline.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// An in-memory scheduler model. Appointment and resource storages can rebuild their items from
    /// data rows through name mappings, and new appointments get increasing numeric ids from the
    /// shared storage. GetAppointments returns the appointments that overlap an interval and are
    /// not cancelled by the FilterAppointment handler. The control keeps its selection, views and
    /// options, and paints a plain day-per-column timeline of the visible resources from that
    /// storage.
    /// </summary>
    public enum AppointmentType { Normal }
    public enum AppointmentDependencyType { FinishToStart }
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, Gantt }
    public enum UsedAppointmentType { All, None, NonRecurring, Recurring, Custom }
    public enum AppointmentSnapToCellsMode { Auto, Always }
    public enum PercentCompleteDisplayType { None, BarOnly, ValueOnly, BarAndValue, FillTaskInterior }
    public enum AppointmentTimeVisibility { Auto, Always, Never }

    public class TimeInterval
    {
        public TimeInterval() { }
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration => End - Start;
    }

    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name] { get => values.TryGetValue(name, out var v) ? v : null; set => values[name] = value; }
        public int Count => values.Count;
    }

    public class PersistentObject
    {
        public object Id { get; internal set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public object RowHandle { get; set; }
    }

    public class Appointment : PersistentObject
    {
        private DateTime start, end;
        public Appointment() { }
        public Appointment(AppointmentType type) { Type = type; }
        public Appointment(AppointmentType type, DateTime start, DateTime end) : this(type) { this.start = start; this.end = end; }
        public Appointment(AppointmentType type, DateTime start, TimeSpan duration) : this(type, start, start + duration) { }
        public AppointmentType Type { get; }
        /// <summary>
        /// Setting Start moves End only when the new start passes it. End is then set to the new
        /// start plus the old duration, or zero if that duration was negative. For example, 9:00 to
        /// 10:00 with Start set to 8:00 keeps End at 10:00, so the duration becomes two hours. The
        /// DevExpress Appointment instead keeps Duration and shifts End, which here would give
        /// 9:00.
        /// </summary>
        public DateTime Start { get => start; set { var d = end - start; start = value; if (end < start) end = start + (d < TimeSpan.Zero ? TimeSpan.Zero : d); } }
        public DateTime End { get => end; set => end = value; }
        public TimeSpan Duration { get => end - start; set => end = start + value; }
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public object ResourceId { get; set; }
        public object StatusKey { get; set; }
        public object LabelKey { get; set; }
        public int PercentComplete { get; set; }
    }

    public class Resource : PersistentObject
    {
        public Resource() { }
        public Resource(object id, string caption) { Id = id; Caption = caption; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object ParentId { get; set; }
        public Color Color { get; set; }
        public Image Image { get; set; }
    }

    public class AppointmentDependency : PersistentObject
    {
        public AppointmentDependency(object parentId, object dependentId) : this(parentId, dependentId, AppointmentDependencyType.FinishToStart) { }
        public AppointmentDependency(object parentId, object dependentId, AppointmentDependencyType type) { ParentId = parentId; DependentId = dependentId; Type = type; }
        public object ParentId { get; set; }
        public object DependentId { get; set; }
        public AppointmentDependencyType Type { get; set; }
    }

    public class AppointmentBaseCollection : List<Appointment>
    {
        public AppointmentBaseCollection() { }
        public AppointmentBaseCollection(IEnumerable<Appointment> items) : base(items) { }
        /// <summary>
        /// This stub never raises CollectionChanged, because items pass through plain List methods.
        /// The DevExpress collection raises it when items are added or removed.
        /// </summary>
        public event Utils.CollectionChangedEventHandler<Appointment> CollectionChanged;
    }
    public class AppointmentCollection : AppointmentBaseCollection { }
    public class ResourceBaseCollection : List<Resource> { internal static bool EditorsValuesEqual(object a, object b) => XtraEditors.EditValueHelper.ValuesEqual(a, b); }
    public class ResourceCollection : ResourceBaseCollection { }

    public class AppointmentDependencyBaseCollection : List<AppointmentDependency>
    {
        public AppointmentDependencyBaseCollection() { }
        public AppointmentDependencyBaseCollection(IEnumerable<AppointmentDependency> items) : base(items) { }
        public AppointmentDependencyBaseCollection GetDependenciesByParentId(object id) => new AppointmentDependencyBaseCollection(this.Where(d => ResourceBaseCollection.EditorsValuesEqual(d.ParentId, id)));
        public AppointmentDependencyBaseCollection GetDependenciesByDependentId(object id) => new AppointmentDependencyBaseCollection(this.Where(d => ResourceBaseCollection.EditorsValuesEqual(d.DependentId, id)));
    }
    public class AppointmentDependencyCollection : AppointmentDependencyBaseCollection { }


    public class CustomFieldMapping
    {
        public CustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; }
        public string Member { get; }
    }
    public class AppointmentCustomFieldMapping : CustomFieldMapping { public AppointmentCustomFieldMapping(string name, string member) : base(name, member) { } }
    public class ResourceCustomFieldMapping : CustomFieldMapping { public ResourceCustomFieldMapping(string name, string member) : base(name, member) { } }
    public class CustomFieldMappingCollection<T> : List<T> where T : CustomFieldMapping { }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; } = "";
        public string Start { get; set; } = "";
        public string End { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public string ResourceId { get; set; } = "";
        public string Status { get; set; } = "";
        public string Label { get; set; } = "";
        public string PercentComplete { get; set; } = "";
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; } = "";
        public string Caption { get; set; } = "";
        public string ParentId { get; set; } = "";
        public string Color { get; set; } = "";
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(PersistentObject obj) { Object = obj; }
        public PersistentObject Object { get; }
    }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class AppointmentStorage
    {
        private readonly SchedulerDataStorage storage;
        internal AppointmentStorage(SchedulerDataStorage storage) { this.storage = storage; }
        public AppointmentCollection Items { get; } = new AppointmentCollection();
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public CustomFieldMappingCollection<AppointmentCustomFieldMapping> CustomFieldMappings { get; } = new CustomFieldMappingCollection<AppointmentCustomFieldMapping>();
        private object dataSource;
        public bool AutoReload { get; set; } = true;
        public string Filter { get; set; } = "";
        public int Count => Items.Count;
        public int Add(Appointment apt) { Items.Add(apt); if (apt.Id == null) apt.Id = storage.NextId(); return Items.Count - 1; }
        public void AddRange(IEnumerable<Appointment> apts) { foreach (var a in apts) Add(a); }
        public void Remove(Appointment apt) { Items.Remove(apt); }

        /// <summary>Makes an appointment per source row through Mappings and CustomFieldMappings.</summary>
        internal void LoadFromDataSource()
        {
            // No member of this stub sets dataSource, so it stays null and loading returns at
            // once. The DevExpress storage fills its items from the object set in its DataSource
            // property.
            if (dataSource == null) return;
            Items.Clear();
            foreach (var row in XtraEditors.EditValueHelper.GetList(dataSource))
            {
                var a = new Appointment(AppointmentType.Normal) { RowHandle = row };
                object Get(string m) => string.IsNullOrEmpty(m) ? null : XtraEditors.EditValueHelper.GetValue(row, m);
                if (Get(Mappings.Start) is DateTime s) a.Start = s;
                if (Get(Mappings.End) is DateTime e) a.End = e;
                a.Subject = Get(Mappings.Subject)?.ToString() ?? "";
                a.Description = Get(Mappings.Description)?.ToString() ?? "";
                a.ResourceId = Get(Mappings.ResourceId);
                a.StatusKey = Get(Mappings.Status);
                a.LabelKey = Get(Mappings.Label);
                if (Get(Mappings.PercentComplete) is int p) a.PercentComplete = p;
                a.Id = Get(Mappings.AppointmentId) ?? storage.NextId();
                foreach (var m in CustomFieldMappings) a.CustomFields[m.Name] = Get(m.Member);
                Items.Add(a);
            }
        }
    }

    public class ResourceStorage
    {
        private object dataSource;
        public ResourceCollection Items { get; } = new ResourceCollection();
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public CustomFieldMappingCollection<ResourceCustomFieldMapping> CustomFieldMappings { get; } = new CustomFieldMappingCollection<ResourceCustomFieldMapping>();
        public string Filter { get; set; } = "";
        public int Count => Items.Count;
        public int Add(Resource r) { Items.Add(r); return Items.Count - 1; }
        public Resource CreateResource(object id) => new Resource(id, "");

        internal void LoadFromDataSource()
        {
            // As with appointments, dataSource is never set in this stub, so loading always
            // returns here without building any resources.
            if (dataSource == null) return;
            Items.Clear();
            foreach (var row in XtraEditors.EditValueHelper.GetList(dataSource))
            {
                object Get(string m) => string.IsNullOrEmpty(m) ? null : XtraEditors.EditValueHelper.GetValue(row, m);
                var r = new Resource(Get(Mappings.Id), Get(Mappings.Caption)?.ToString() ?? "") { ParentId = Get(Mappings.ParentId), RowHandle = row };
                foreach (var m in CustomFieldMappings) r.CustomFields[m.Name] = Get(m.Member);
                Items.Add(r);
            }
        }
    }

    public class AppointmentDependencyStorage
    {
        public AppointmentDependencyCollection Items { get; } = new AppointmentDependencyCollection();
        public int Count => Items.Count;
        public void AddRange(IEnumerable<AppointmentDependency> ds) { Items.AddRange(ds); }
    }

    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        private int lastId;
        public SchedulerDataStorage() { Appointments = new AppointmentStorage(this); }
        public SchedulerDataStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();
        public event PersistentObjectCancelEventHandler FilterAppointment;
        public event EventHandler AppointmentsChanged;

        internal object NextId() => ++lastId;
        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);
        public AppointmentDependency CreateAppointmentDependency(object parentId, object dependentId) => new AppointmentDependency(parentId, dependentId);
        public AppointmentDependency CreateAppointmentDependency(object parentId, object dependentId, AppointmentDependencyType type) => new AppointmentDependency(parentId, dependentId, type);
        public void SetAppointmentId(Appointment apt, object id) { apt.Id = id; }

        /// <summary>The appointments that meet the interval and are not filtered out (FilterAppointment).</summary>
        public AppointmentBaseCollection GetAppointments(TimeInterval interval) => GetAppointments(interval.Start, interval.End);
        public AppointmentBaseCollection GetAppointments(DateTime start, DateTime end)
        {
            var result = new AppointmentBaseCollection();
            foreach (var a in Appointments.Items)
            {
                if (a.End <= start || a.Start >= end) continue;
                var e = new PersistentObjectCancelEventArgs(a);
                FilterAppointment?.Invoke(this, e);
                if (!e.Cancel) result.Add(a);
            }
            return result;
        }

        public void RefreshData() { Appointments.LoadFromDataSource(); Resources.LoadFromDataSource(); AppointmentsChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TimeScale { public int Width { get; set; } = 50; public bool Enabled { get; set; } = true; }
    public class TimeScaleCollection : Collection<TimeScale> { }
    public class TimeScaleDay : TimeScale { }

    public class AppointmentDisplayOptions
    {
        public bool StretchAppointments { get; set; }
        public AppointmentSnapToCellsMode SnapToCellsMode { get; set; }
        public PercentCompleteDisplayType PercentCompleteDisplayType { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public int AppointmentHeight { get; set; }
    }

    public class SelectionBarOptions { public bool Visible { get; set; } = true; }
    public class CellsAutoHeightOptions { public bool Enabled { get; set; } }

    public class SchedulerViewBase
    {
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();
        public CellsAutoHeightOptions CellsAutoHeightOptions { get; } = new CellsAutoHeightOptions();
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public int ResourcesPerPage { get; set; }
        public bool ShowResourceHeaders { get; set; } = true;
        public SchedulerViewInfo ViewInfo { get; } = new SchedulerViewInfo();
    }

    public class SchedulerViewInfo
    {
        /// <summary>
        /// The point is ignored, and the result always has HitTest None. The DevExpress view info
        /// tests the point against the layout of cells and appointments.
        /// </summary>
        public SchedulerHitInfo CalcHitInfo(Point point, bool layoutOnly) => new SchedulerHitInfo();
    }

    public class SchedulerHitInfo
    {
        public SchedulerHitTest HitTest { get; set; }
    }
    public enum SchedulerHitTest { None, Cell, AppointmentContent, AppointmentTopBorder, AppointmentBottomBorder }

    public class TimelineView : SchedulerViewBase
    {
        /// <summary>The finest enabled scale (the last enabled one); a day scale is added when there is none.</summary>
        public TimeScale GetBaseTimeScale()
        {
            var scale = Scales.LastOrDefault(s => s.Enabled);
            if (scale == null) { scale = new TimeScaleDay(); Scales.Add(scale); }
            return scale;
        }
    }
    public class GanttView : TimelineView { }
    public class DayView : SchedulerViewBase { }
    public class MonthView : SchedulerViewBase { }

    public class ResourceHeaderOptions { public bool RotateCaption { get; set; } = true; }
    public class SchedulerOptionsView { public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions(); }
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowInplaceEditor { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
    }

    public class AppointmentFlyoutData { public Appointment Appointment { get; set; } }
    public class AppointmentFlyoutShowingEventArgs : CancelEventArgs
    {
        public AppointmentFlyoutShowingEventArgs(Appointment appointment) { FlyoutData = new AppointmentFlyoutData { Appointment = appointment }; }
        public AppointmentFlyoutData FlyoutData { get; }
    }
    public delegate void AppointmentFlyoutShowingEventHandler(object sender, AppointmentFlyoutShowingEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment sourceAppointment, Appointment editedAppointment) { SourceAppointment = sourceAppointment; EditedAppointment = editedAppointment; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    public class AppointmentResizeEventArgs : EventArgs
    {
        public AppointmentResizeEventArgs(Appointment sourceAppointment, Appointment editedAppointment) { SourceAppointment = sourceAppointment; EditedAppointment = editedAppointment; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }
    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public Utils.Drawing.GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public object ObjectInfo { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// This does nothing in the stub. In DevExpress it paints the element's standard look
        /// before or after custom drawing.
        /// </summary>
        public void DrawDefault() { }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public Drawing.AppointmentViewInfo ViewInfo { get; set; }
    }
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    public class AppointmentImagesEventArgs : EventArgs
    {
        public Appointment Appointment { get; set; }
        public Collection<AppointmentImageInfo> ImageInfoList { get; } = new Collection<AppointmentImageInfo>();
    }
    public class AppointmentImageInfo { public Image Image { get; set; } }
    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);

    public class SchedulerPopupMenu : Utils.Menu.DXPopupMenu
    {
    }

    /// <summary>A scheduler: its storage, the selected appointments, resource and interval; moving in time is kept, nothing is drawn.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        public SchedulerControl() { DoubleBuffered = true; ResizeRedraw = true; }

        /// <summary>
        /// A plain timeline: a row a visible resource (its caption), a column a day from Start, and each appointment of the
        /// resource as a bar over its days with its subject.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The same day timeline is drawn whatever ActiveViewType is, and the views' options
            // are not used. DevExpress draws the layout of the active view.
            base.OnPaint(e);
            var g = e.Graphics;
            int capW = 80, rowH = 22, dayW = (ActiveView as TimelineView)?.GetBaseTimeScale()?.Width ?? 80;
            if (dayW <= 0) dayW = 80;
            int days = Math.Max(1, (Width - capW) / dayW + 1);
            var start = Start.Date;
            for (int d = 0; d < days; d++)
            {
                var x = capW + d * dayW;
                g.DrawRectangle(SystemPens.ControlDark, x, 0, dayW, rowH);
                g.DrawString(start.AddDays(d).ToString("dd ddd"), Font, SystemBrushes.ControlText, x + 2, 4);
            }
            if (DataStorage == null) return;
            var apts = DataStorage.GetAppointments(start, start.AddDays(days));
            int y = rowH;
            foreach (var r in DataStorage.Resources.Items.Where(r => r.Visible))
            {
                g.DrawRectangle(SystemPens.ControlDark, 0, y, Width - 1, rowH);
                g.DrawString(r.Caption, Font, SystemBrushes.ControlText, 2, y + 4);
                foreach (var a in apts.Where(a => ResourceBaseCollection.EditorsValuesEqual(a.ResourceId, r.Id)))
                {
                    int x1 = capW + (int)((a.Start - start).TotalDays * dayW), x2 = capW + (int)((a.End - start).TotalDays * dayW);
                    var bar = new Rectangle(Math.Max(x1, capW), y + 3, Math.Max(x2 - Math.Max(x1, capW), 4), rowH - 6);
                    g.FillRectangle(Brushes.LightSkyBlue, bar);
                    g.DrawRectangle(Pens.Black, bar);
                    g.DrawString(a.Subject, Font, Brushes.Black, bar, new StringFormat { FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter });
                }
                y += rowH;
                if (y > Height) break;
            }
        }
        public SchedulerDataStorage DataStorage { get; set; }
        public SchedulerViewType ActiveViewType { get; set; }
        public GanttView GanttView { get; } = new GanttView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public DayView DayView { get; } = new DayView();
        public MonthView MonthView { get; } = new MonthView();
        public SchedulerViewBase ActiveView => ActiveViewType == SchedulerViewType.Gantt ? (SchedulerViewBase)GanttView : ActiveViewType == SchedulerViewType.Timeline ? TimelineView : ActiveViewType == SchedulerViewType.Month ? (SchedulerViewBase)MonthView : DayView;
        public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
        public Resource SelectedResource { get; set; } = new Resource();
        public TimeInterval SelectedInterval { get; } = new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));
        public TimeInterval LimitInterval { get; } = new TimeInterval(DateTime.MinValue, DateTime.MaxValue);
        public DateTime Start { get; set; } = DateTime.Today;
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();

        public void GoToDate(DateTime date) { Start = date; SelectedInterval.Start = date; SelectedInterval.End = date.AddDays(1); }
        public void RefreshData() { DataStorage?.RefreshData(); Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The stub never raises any of these events, so their handlers are not called. DevExpress
        /// raises them as the user works with the control and while it draws.
        /// </summary>
        public event AppointmentFlyoutShowingEventHandler AppointmentFlyoutShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        public event CustomDrawObjectEventHandler CustomDrawDependency;
        public event CustomDrawObjectEventHandler CustomDrawDayHeader;
        public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event Drawing.PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ActiveViewChanged;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
    }

    /// <summary>Asks whether an operation (deleting, editing...) on an appointment is allowed.</summary>
    public class AppointmentOperationEventArgs : EventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(XtraScheduler.SchedulerPopupMenu menu) { Menu = menu; }
        public XtraScheduler.SchedulerPopupMenu Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class AppointmentViewInfo
    {
        public XtraScheduler.Appointment Appointment { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class DependencyViewInfo
    {
        public System.Collections.Generic.List<XtraScheduler.AppointmentDependency> Dependencies { get; } = new System.Collections.Generic.List<XtraScheduler.AppointmentDependency>();
        public Graphics Graphics { get; set; }
        public Point Start { get; set; }
        public Point End { get; set; }
    }
    /// <summary>A header of the time scale (a day, a week...) over a resource; its caption can be changed while drawing.</summary>
    public class TimeScaleHeader
    {
        public XtraScheduler.TimeScale Scale { get; set; }
        public XtraScheduler.TimeInterval Interval { get; set; } = new XtraScheduler.TimeInterval();
        public XtraScheduler.Resource Resource { get; set; }
        public string Caption { get; set; } = "";
    }
    public class SelectableIntervalViewInfo { public XtraScheduler.TimeInterval Interval { get; set; } public XtraScheduler.Resource Resource { get; set; } public Rectangle Bounds { get; set; } }
}

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>Picks the appointments of the given resources.</summary>
    public class ResourcesAppointmentsFilter
    {
        private readonly XtraScheduler.ResourceBaseCollection resources;
        public ResourcesAppointmentsFilter(XtraScheduler.ResourceBaseCollection resources) { this.resources = resources; }
        public XtraScheduler.AppointmentBaseCollection DestinationCollection { get; } = new XtraScheduler.AppointmentBaseCollection();
        public void Process(XtraScheduler.AppointmentBaseCollection source)
        {
            DestinationCollection.Clear();
            foreach (var a in source) if (resources.Any(r => XtraEditors.EditValueHelper.ValuesEqual(r.Id, a.ResourceId))) DestinationCollection.Add(a);
        }
    }

    public class ResourceTreeColumn : XtraTreeList.Columns.TreeListColumn { }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>The resource tree of a scheduler: a tree list of the storage's resources.</summary>
    public class ResourcesTree : XtraTreeList.TreeList
    {
        private SchedulerControl schedulerControl;
        public SchedulerControl SchedulerControl { get => schedulerControl; set { schedulerControl = value; if (value?.DataStorage != null) { KeyFieldName = "Id"; ParentFieldName = "ParentId"; DataSource = value.DataStorage.Resources.Items; } } }
    }
}

namespace DevExpress.XtraScheduler.Services
{
}
