// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository: items of the check, radio, picture and progress editors).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCheckStateChanged(object sender) { CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
        /// <summary>
        /// A value matching neither ValueChecked nor ValueUnchecked, including ValueGrayed, gives
        /// empty text in this stub, where DevExpress shows its localized indeterminate text.
        /// Matching uses ValuesEqual, so 1 or 1L counts as checked only when ValueChecked is set to
        /// a number.
        /// </summary>
        protected override string FormatValue(FormatInfo format, object editValue)
            => EditValueHelper.ValuesEqual(editValue, ValueChecked) ? "Checked" : EditValueHelper.ValuesEqual(editValue, ValueUnchecked) ? "Unchecked" : "";
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public override string EditorTypeName => "ToggleSwitch";
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        protected override string FormatValue(FormatInfo format, object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.FormatValue(format, editValue);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName => "PictureEdit";
        public PictureEditImageOptions InitialImageOptions { get; } = new PictureEditImageOptions();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override string EditorTypeName => "ProgressBar";
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public override string EditorTypeName => "MarqueeProgressBar";
        public bool ShowTitle { get; set; }
        public bool Stopped { get; set; }
    }

    public class PictureEditImageOptions { public Image Image { get; set; } }

    /// <summary>The search button of a search control.</summary>
    public class SearchButton : DevExpress.XtraEditors.Controls.EditorButton
    {
        public SearchButton() : base(DevExpress.XtraEditors.Controls.ButtonPredefines.Search) { }
    }
}
