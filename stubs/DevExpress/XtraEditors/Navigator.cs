// Stand-in for the DevExpress WinForms suite (DataNavigator, ControlNavigator, SearchControl): a row of buttons that moves the
// position of a data source's CurrencyManager (ButtonClick first, Handled stops the move); a search box that filters a grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class NavigatorButtonBase
    {
        internal NavigatorButtonBase(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(NavigatorButtonType type) : base(type) { }
    }

    public class NavigatorButtonsBase
    {
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
        public IEnumerable<NavigatorButton> All => new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
    }

    public class DataNavigatorButtons : NavigatorButtonsBase { }
    public class ControlNavigatorButtons : NavigatorButtonsBase { }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorBase : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        internal NavigatorBase() { Height = 24; }
        /// <summary>
        /// TextLocation and TextStringFormat are only stored, and no record text is drawn in this
        /// stub, unlike DevExpress, where the navigator shows the position text when TextLocation
        /// is not None.
        /// </summary>
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; } = "{0} / {1}";
        public Controls.BorderStyles ButtonStyle { get; set; }
        public new Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event NavigatorButtonClickEventHandler ButtonClick;

        /// <summary>Raises ButtonClick and, unless handled, does what the button stands for.</summary>
        public void DoClick(NavigatorButtonBase button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (!e.Handled) DoAction(button.ButtonType);
        }

        protected virtual void DoAction(NavigatorButtonType type) { }
    }

    public class DataNavigator : NavigatorBase
    {
        private object dataSource;
        private string dataMember = "";
        private CurrencyManager manager;

        public DataNavigatorButtons Buttons { get; } = new DataNavigatorButtons();
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public int PageRecordCount { get; set; } = 10;
        public event EventHandler PositionChanged;

        public int Position
        {
            get => manager?.Position ?? -1;
            set { if (manager != null && manager.Count > 0) manager.Position = Math.Max(0, Math.Min(manager.Count - 1, value)); }
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Rebind(); }

        private void Rebind()
        {
            if (manager != null) manager.PositionChanged -= OnManagerPositionChanged;
            manager = null;
            if (dataSource == null) return;
            var context = BindingContext ?? (BindingContext = new BindingContext());
            manager = context[dataSource, dataMember] as CurrencyManager;
            if (manager != null) manager.PositionChanged += OnManagerPositionChanged;
        }

        private void OnManagerPositionChanged(object sender, EventArgs e) { PositionChanged?.Invoke(this, EventArgs.Empty); }

        protected override void DoAction(NavigatorButtonType type)
        {
            if (manager == null) return;
            switch (type)
            {
                case NavigatorButtonType.First: Position = 0; break;
                case NavigatorButtonType.Prev: Position--; break;
                case NavigatorButtonType.Next: Position++; break;
                case NavigatorButtonType.Last: Position = manager.Count - 1; break;
                case NavigatorButtonType.PrevPage: Position -= PageRecordCount; break;
                case NavigatorButtonType.NextPage: Position += PageRecordCount; break;
                case NavigatorButtonType.Append: manager.AddNew(); break;
                case NavigatorButtonType.Remove: if (manager.Count > 0) manager.RemoveAt(manager.Position); break;
                case NavigatorButtonType.EndEdit: manager.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: manager.CancelCurrentEdit(); break;
            }
        }

        /// <summary>
        /// Plain WinForms buttons, labelled with the enum name, are built once when the handle is
        /// created, so later Visible or Enabled changes never reach the screen and no button greys
        /// out at the first or last record; DevExpress paints its own navigator buttons and updates
        /// their state as the position moves.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            int x = 0;
            foreach (var b in Buttons.All)
            {
                if (!b.Visible) continue;
                var btn = new Button { Text = b.ButtonType.ToString(), Location = new Point(x, 0), Width = 56, Height = Height, Enabled = b.Enabled, TabStop = false };
                var captured = b;
                btn.Click += (s, ev) => DoClick(captured);
                Controls.Add(btn);
                x += btn.Width;
            }
        }
    }

    /// <summary>
    /// This stub shows no buttons and has no NavigatableControl, so it moves nothing, unlike
    /// DevExpress, whose ControlNavigator drives the control set in NavigatableControl.
    /// </summary>
    public class ControlNavigator : NavigatorBase
    {
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();
    }

    /// <summary>A search box: its text becomes the find filter of the grid it serves (Client).</summary>
    public class RepositoryItemSearchControl : Repository.RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SearchControl";
        public object Client { get; set; }
        public bool ShowClearButton { get; set; } = true;
    }

    public class SearchControl : ButtonEdit
    {
        public object Client { get => Properties.Client; set => Properties.Client = value; }
        public override string EditorTypeName => "SearchControl";
        protected override Repository.RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Client is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v) v.FindFilterText = EditValue?.ToString() ?? "";
        }
    }
}
