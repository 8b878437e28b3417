// Stand-in for the DevExpress WinForms suite (DevExpress.Data grid data controllers): the rows a grid view shows.
// The source's rows come through a CurrencyManager of the grid's BindingContext (so a BindingSource's Position is the focused row);
// VisibleIndexes lists the source rows in display order after filter and sort. A row handle is a position in VisibleIndexes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class VisibleIndexCollection : List<int>
    {
    }

    public class BaseGridController : IDisposable
    {
        public const int InvalidRow = int.MinValue;
        private CurrencyManager manager;
        private object dataSource;
        private bool building;

        public BaseGridController() { }

        public VisibleIndexCollection VisibleIndexes { get; } = new VisibleIndexCollection();
        public CurrencyManager CurrencyManager => manager;
        public object DataSource => dataSource;
        public IList List => manager?.List ?? new object[0];
        public int ListSourceRowCount => manager?.Count ?? 0;
        public int VisibleCount => VisibleIndexes.Count;
        public virtual int GroupedColumnCount => 0;
        public bool IsReady => manager != null;

        /// <summary>Decides whether a source row is shown (filters); null shows every row.</summary>
        public Func<int, bool> RowFilter { get; set; }
        /// <summary>Orders two source rows (sorting); null keeps the source order.</summary>
        public Comparison<int> RowComparer { get; set; }

        public event EventHandler DataSourceChanged;
        public event EventHandler ListChanged;
        public event EventHandler PositionChanged;

        private BindingContext boundContext;
        private string boundMember;

        /// <summary>Binds to a source; DataSourceChanged is raised only when the source (or its context) really changes.</summary>
        public void SetDataSource(BindingContext context, object source, string member)
        {
            if (ReferenceEquals(source, dataSource) && ReferenceEquals(context, boundContext) && (member ?? "") == (boundMember ?? "")) return;
            boundContext = context;
            boundMember = member;
            if (manager != null) { manager.ListChanged -= OnManagerListChanged; manager.PositionChanged -= OnManagerPositionChanged; }
            dataSource = source;
            manager = null;
            if (source != null && context != null)
            {
                try { manager = context[AsList(source), member ?? ""] as CurrencyManager; }
                catch (ArgumentException) { manager = null; }
            }
            if (manager != null) { manager.ListChanged += OnManagerListChanged; manager.PositionChanged += OnManagerPositionChanged; }
            RebuildVisibleIndexes();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        private readonly Dictionary<object, IList> materialized = new Dictionary<object, IList>();

        /// <summary>A sequence that is neither a list nor a list source (a LINQ query...) is read once into a typed list.</summary>
        private object AsList(object source)
        {
            if (source is IList || source is IListSource || !(source is IEnumerable sequence) || source is string) return source;
            if (materialized.TryGetValue(source, out var known)) return known;
            var itemType = source.GetType().GetInterfaces().Concat(new[] { source.GetType() })
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(t => t.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (var item in sequence) list.Add(item);
            materialized.Clear();
            materialized[source] = list;
            return list;
        }

        private void OnManagerListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && RowFilter == null && RowComparer == null) { ListChanged?.Invoke(this, e); return; }
            RebuildVisibleIndexes();
            ListChanged?.Invoke(this, e);
        }

        private void OnManagerPositionChanged(object sender, EventArgs e) { PositionChanged?.Invoke(this, e); }

        public void RebuildVisibleIndexes()
        {
            if (building) return;
            // A plain list (no IBindingList) tells its CurrencyManager nothing: emptied and refilled behind it, it can leave the
            // manager's position past its end. Refresh has the manager read the list as it now is.
            if (manager != null && !(manager.List is IBindingList) && manager.Position >= manager.Count) manager.Refresh();
            building = true;
            try { BuildVisibleIndexes(); } finally { building = false; }
        }

        /// <summary>Fills VisibleIndexes with the source rows kept by RowFilter, in RowComparer order.</summary>
        protected virtual void BuildVisibleIndexes()
        {
            VisibleIndexes.Clear();
            int count = ListSourceRowCount;
            for (int i = 0; i < count; i++) if (RowFilter == null || RowFilter(i)) VisibleIndexes.Add(i);
            if (RowComparer != null)
            {
                var sorted = new List<int>(VisibleIndexes);
                // A stable sort: equal rows keep their source order.
                var order = new Dictionary<int, int>();
                for (int i = 0; i < sorted.Count; i++) order[sorted[i]] = i;
                sorted.Sort((a, b) => { int c = RowComparer(a, b); return c != 0 ? c : order[a].CompareTo(order[b]); });
                VisibleIndexes.Clear();
                VisibleIndexes.AddRange(sorted);
            }
        }

        public bool IsGroupRowHandle(int rowHandle) => rowHandle < 0 && rowHandle > -1000000;
        public virtual object GetGroupRowValue(int rowHandle) => null;
        public virtual void ExpandRow(int rowHandle) { }
        public bool IsValidControllerRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < VisibleIndexes.Count;

        public int GetListSourceRowIndex(int rowHandle) => IsValidControllerRowHandle(rowHandle) ? VisibleIndexes[rowHandle] : InvalidRow;
        public int GetControllerRowHandle(int listSourceRowIndex) { int h = VisibleIndexes.IndexOf(listSourceRowIndex); return h >= 0 ? h : InvalidRow; }
        public object GetListSourceRow(int listSourceRowIndex) => listSourceRowIndex >= 0 && listSourceRowIndex < ListSourceRowCount ? List[listSourceRowIndex] : null;
        public object GetRow(int rowHandle) => GetListSourceRow(GetListSourceRowIndex(rowHandle));

        public PropertyDescriptorCollection GetItemProperties() => manager?.GetItemProperties() ?? new PropertyDescriptorCollection(new PropertyDescriptor[0]);

        public void SetRowValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            DevExpress.XtraEditors.EditValueHelper.SetValue(row, fieldName, value);
        }

        /// <summary>The source position of the focused row (the CurrencyManager's Position).</summary>
        public int CurrentListSourceIndex
        {
            get => manager == null || manager.Count == 0 ? -1 : manager.Position;
            set { if (manager != null && value >= 0 && value < manager.Count && manager.Position != value) manager.Position = value; }
        }

        /// <summary>
        /// Adds a row at the end of the source; returns its source index or -1. A plain list (a
        /// List&lt;T&gt;, which has no AddNew) gets a new T.
        /// </summary>
        public int AddNewRow()
        {
            if (manager == null) return -1;
            try { manager.AddNew(); }
            catch (Exception ex) when (ex is NotSupportedException || ex is InvalidOperationException || ex is MissingMethodException)
            {
                var itemType = manager.List.GetType().GetInterfaces().Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>))
                    .Select(t => t.GetGenericArguments()[0]).FirstOrDefault();
                if (manager.List is IBindingList || manager.List.IsFixedSize || manager.List.IsReadOnly || itemType == null || itemType.IsAbstract || itemType.GetConstructor(Type.EmptyTypes) == null) return -1;
                manager.List.Add(Activator.CreateInstance(itemType));
                manager.Refresh();
            }
            RebuildVisibleIndexes();
            return manager.Count - 1;
        }

        public void EndCurrentEdit() { try { manager?.EndCurrentEdit(); } catch (InvalidOperationException) { } }
        public void CancelCurrentEdit() { manager?.CancelCurrentEdit(); }

        public void DeleteRow(int rowHandle)
        {
            int index = GetListSourceRowIndex(rowHandle);
            if (manager == null || index < 0) return;
            manager.RemoveAt(index);
            RebuildVisibleIndexes();
        }

        public virtual void Dispose() { SetDataSource(null, null, null); }
    }

    public class CurrencyDataController : BaseGridController
    {
    }
}
