// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Controls event arguments and handlers).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
        public DevExpress.XtraEditors.Popup.BlobSimpleButtonType PressedButton { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public enum PopupCloseMode { Normal, Immediate, ButtonClick, CloseUpKey, Cancel }

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs() { }
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(DevExpress.Utils.Menu.DXPopupMenu menu) { Menu = menu; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);

    public class BaseContainerValidateEditorEventArgs : CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>
    /// DevExpress's GetNotInListValue arguments also carry a settable Value, which the handler
    /// fills with the value for the field; this stub has none, and it declares no handler delegate.
    /// </summary>
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; }
        public string FieldName { get; }
        public int RecordIndex { get; }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
