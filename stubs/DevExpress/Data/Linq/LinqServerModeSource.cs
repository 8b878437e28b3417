// Stand-in for the DevExpress WinForms suite (DevExpress.Data.Linq.LinqServerModeSource): a grid source over a query; the rows are the query's results.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data.Linq
{
    public class LinqServerModeSource : Component, IListSource
    {
        private IQueryable queryableSource;
        private IList list;
        public LinqServerModeSource() { }
        public LinqServerModeSource(IContainer container) { container?.Add(this); }
        public Type ElementType { get; set; }
        public string KeyExpression { get; set; } = "";
        public IQueryable QueryableSource { get => queryableSource; set { queryableSource = value; list = null; if (value != null && ElementType == null) ElementType = value.ElementType; } }
        public bool ContainsListCollection => false;
        /// <summary>Runs the query and keeps its rows until QueryableSource is set again.</summary>
        public IList GetList()
        {
            if (list != null) return list;
            var type = ElementType ?? queryableSource?.ElementType ?? typeof(object);
            var result = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(type));
            if (queryableSource != null) foreach (var o in queryableSource) result.Add(o);
            return list = result;
        }
    }
}
