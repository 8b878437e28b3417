// Stand-in for the DevExpress WinForms suite (DevExpress.XtraDataLayout): a layout control with a data source. Its LayoutCreator makes
// a field's editor (the one the ControlsManager suggests) bound to the field's value.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DevExpress.XtraDataLayout
{
    public class ControlsManager
    {
        public virtual Type GetSuggestedControl(Type dataType)
        {
            var t = Nullable.GetUnderlyingType(dataType) ?? dataType;
            if (t == typeof(bool)) return typeof(DevExpress.XtraEditors.CheckEdit);
            if (t == typeof(DateTime)) return typeof(DevExpress.XtraEditors.DateEdit);
            if (t.IsEnum) return typeof(DevExpress.XtraEditors.ComboBoxEdit);
            return typeof(DevExpress.XtraEditors.TextEdit);
        }
        public virtual Type[] GetSuggestedControls(Type dataType) => new[] { GetSuggestedControl(dataType) };
    }

    public class LayoutElementBindingInfo
    {
        public LayoutElementBindingInfo(string dataMember, Type dataType, Type editorType) { DataMember = dataMember; DataType = dataType; EditorType = editorType; }
        public string DataMember { get; set; }
        public Type DataType { get; set; }
        public Type EditorType { get; set; }
        public string PropertyName { get; set; } = "EditValue";
    }

    public class LayoutControlInternalException : Exception
    {
        public LayoutControlInternalException(string message) : base(message) { }
    }

    public class LayoutCreator
    {
        protected DataLayoutControl dataLayoutControl;
        public LayoutCreator(DataLayoutControl control) { dataLayoutControl = control; }
        protected virtual Control CreateBindableControlDesignTime(LayoutElementBindingInfo elementBi) => CreateBindableControlRunTime(elementBi);
        protected virtual Control CreateBindableControlRunTime(LayoutElementBindingInfo elementBi)
        {
            var control = (Control)Activator.CreateInstance(elementBi.EditorType);
            SetControlProperties(control, elementBi);
            return control;
        }
        /// <summary>Binds the editor's value to the field of the control's data source.</summary>
        protected virtual void SetControlProperties(Control control, LayoutElementBindingInfo elementBi)
        {
            control.Name = elementBi.DataMember + elementBi.EditorType.Name;
            if (dataLayoutControl.DataSource != null && control.GetType().GetProperty(elementBi.PropertyName) != null)
                control.DataBindings.Add(new Binding(elementBi.PropertyName, dataLayoutControl.DataSource, elementBi.DataMember, true));
        }
    }

    public class DataLayoutControl : LayoutControl
    {
        private object dataSource;
        /// <summary>The layout's source; with AutoUpdateControlsDataSources, the editors bound to the previous source are bound to the new one.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                var eski = dataSource;
                dataSource = value;
                if (!AutoUpdateControlsDataSources || eski == null || ReferenceEquals(eski, value)) return;
                foreach (var c in Alt(this))
                    foreach (var b in c.DataBindings.Cast<Binding>().Where(b => ReferenceEquals(b.DataSource, eski)).ToList())
                    {
                        c.DataBindings.Remove(b);
                        c.DataBindings.Add(new Binding(b.PropertyName, value, b.BindingMemberInfo.BindingMember, b.FormattingEnabled, b.DataSourceUpdateMode, b.NullValue, b.FormatString));
                    }
            }
        }
        static System.Collections.Generic.IEnumerable<Control> Alt(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alt(x)));
        public string DataMember { get; set; } = "";
        /// <summary>
        /// Only stored: this stub generates no layout and never reads these two settings, whereas
        /// DevExpress uses them when it generates layout items from the data source.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean AllowGeneratingNestedGroups { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGeneratingCollectionProperties { get; set; }
        public bool AutoUpdateControlsDataSources { get; set; } = true;
        protected virtual ControlsManager CreateControlsManager() => new ControlsManager();
        public virtual LayoutCreator CreateLayoutCreator() => new LayoutCreator(this);
    }
}
