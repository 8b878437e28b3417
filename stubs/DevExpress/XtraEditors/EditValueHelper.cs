// Stand-in for the DevExpress WinForms suite: shared helpers of the editors (value comparison, reading rows of a data source).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class EditValueHelper
    {
        /// <summary>
        /// Has the editor's bindings write a null or DBNull EditValue to a reference or nullable property as null, as .NET's
        /// binding does (Mono's writes DBNull, which the property refuses, so the editor fails validation and its form stays open).
        /// </summary>
        public static void WriteNullAsNull(IBindableComponent editor)
            => editor.DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding b) b.Parse += (o, a) => { if (a.Value is DBNull) a.Value = null; }; };

        /// <summary>Values equal as objects, as numbers (int against long/decimal) or as text.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is Enum || b is Enum)
            {
                if (IsNumber(a) || IsNumber(b)) return Convert.ToInt64(a) == Convert.ToInt64(b);
                return a.ToString() == b.ToString();
            }
            return false;
        }

        internal static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;

        /// <summary>The rows of a data source (list, BindingSource, DataTable...), or an empty list.</summary>
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            var list = ListBindingHelper.GetList(dataSource) as IList;
            if (list != null) return list;
            if (ListBindingHelper.GetList(dataSource) is IEnumerable e) { var r = new ArrayList(); foreach (var o in e) r.Add(o); return r; }
            return new object[0];
        }

        /// <summary>Reads a field of a row; a dotted name walks nested properties.</summary>
        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            object cur = row;
            foreach (var part in member.Split('.'))
            {
                if (cur == null) return null;
                var pd = TypeDescriptor.GetProperties(cur)[part] ?? TypeDescriptor.GetProperties(cur).Find(part, true);
                if (pd == null) return cur == row && member.Contains(".") ? GetFlat(row, member) : null;
                cur = pd.GetValue(cur);
            }
            return cur;
        }

        private static object GetFlat(object row, string member) => TypeDescriptor.GetProperties(row)[member]?.GetValue(row);

        public static void SetValue(object row, string member, object value)
        {
            if (row == null || string.IsNullOrEmpty(member)) return;
            object cur = row;
            var parts = member.Split('.');
            for (int i = 0; i < parts.Length - 1 && cur != null; i++) cur = TypeDescriptor.GetProperties(cur)[parts[i]]?.GetValue(cur);
            if (cur == null) return;
            var pd = TypeDescriptor.GetProperties(cur)[parts[parts.Length - 1]];
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(cur, ConvertTo(value, pd.PropertyType));
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value is DBNull) value = null;
            if (value == null) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string s ? Enum.Parse(t, s) : Enum.ToObject(t, value);
            if (value is string str && str.Length == 0 && Nullable.GetUnderlyingType(type) != null) return null;
            try { return Convert.ChangeType(value, t); }
            catch (Exception) { var c = TypeDescriptor.GetConverter(t); return c.CanConvertFrom(value.GetType()) ? c.ConvertFrom(value) : value; }
        }
    }
}
