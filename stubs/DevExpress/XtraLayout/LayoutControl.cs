// Stand-in for DevExpress.XtraLayout.LayoutControl (DevExpress WinForms suite, not served by any registry): a panel that places the
// controls of its items (Root group and below) when it lays out, shows and hides them with their items' Visibility, and draws captions.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class HiddenItemsCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControl owner;
        internal HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); owner.Relayout(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Relayout(); }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsView
    {
        public bool RightToLeftMirroringApplied { get; set; }
    }

    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
    }

    public class LayoutControl : Panel, DevExpress.XtraEditors.IStyleController, ISupportInitialize
    {
        private LayoutControlGroup root;
        private bool arranging;
        private int updateCount, initCount;

        public LayoutControl()
        {
            HiddenItems = new HiddenItemsCollection(this);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        /// <summary>The top group; its items are laid out over the whole control.</summary>
        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null) root.ownerAsRoot = null;
                root = value;
                if (root != null) { root.ownerAsRoot = this; root.Parent = null; }
                Relayout();
            }
        }

        public HiddenItemsCollection HiddenItems { get; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();

        /// <summary>Every item under Root (groups, tab pages and their items).</summary>
        public List<BaseLayoutItem> Items
        {
            get
            {
                var result = new List<BaseLayoutItem>();
                void Walk(BaseLayoutItem i)
                {
                    result.Add(i);
                    if (i is LayoutControlGroup g) foreach (var c in g.Items) Walk(c);
                    if (i is TabbedControlGroup t) foreach (var p in t.TabPages) Walk(p);
                }
                if (root != null) Walk(root);
                return result;
            }
        }

        public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);
        public BaseLayoutItem AddItem(BaseLayoutItem item) => root.AddItem(item);
        public LayoutControlGroup AddGroup() => root.AddGroup();
        public BaseLayoutItem GetItemByControl(Control control) => Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        public void Clear() { Clear(true, true); }
        public void Clear(bool clearHiddenItems, bool disposeControls)
        {
            foreach (var i in Items.OfType<LayoutControlItem>().ToList()) if (i.Control != null) { Controls.Remove(i.Control); if (disposeControls) i.Control.Dispose(); }
            root?.Clear();
            if (clearHiddenItems) HiddenItems.Clear();
        }
        /// <summary>
        /// BestFit here only lays the items out again; in DevExpress it resizes the layout items to
        /// the sizes their contents need.
        /// </summary>
        public void BestFit() { Relayout(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Relayout(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Relayout(); }

        internal void Relayout()
        {
            if (updateCount > 0 || initCount > 0) return;
            ArrangeItems();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (updateCount == 0 && initCount == 0) ArrangeItems();
        }

        /// <summary>Gives Root the client area and lets each group place its items.</summary>
        private void ArrangeItems()
        {
            if (arranging || root == null) return;
            arranging = true;
            try
            {
                var area = new Rectangle(Point.Empty, ClientSize);
                if (area.Width <= 0 || area.Height <= 0) area = new Rectangle(Point.Empty, root.Size.IsEmpty ? Size : root.Size);
                root.ArrangeContent(area, root.IsVisibleInRuntime);
                root.LastBounds = area;
                foreach (var hidden in HiddenItems) hidden.ArrangeContent(Rectangle.Empty, false);
            }
            finally { arranging = false; }
            Invalidate();
        }

        /// <summary>
        /// This stub paints plain borders, captions, tab headers and header buttons with
        /// ControlPaint and TextRenderer, where the DevExpress control paints them with its skins.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in Items)
            {
                if (!item.IsVisibleInRuntime) continue;
                if (item is LayoutControlItem li && li.TextVisible && li.Text.Length > 0 && !li.TextBounds.IsEmpty)
                    TextRenderer.DrawText(e.Graphics, li.Text, li.AppearanceItemCaption.Font, li.TextBounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                else if (item is LayoutControlGroup g && g.Parent != null && g.GroupBordersVisible && g.ParentTabbedGroup == null && !g.LastBounds.IsEmpty)
                {
                    ControlPaint.DrawBorder(e.Graphics, g.LastBounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                    int x = g.LastBounds.X + 4;
                    if (g.TextVisible) { TextRenderer.DrawText(e.Graphics, g.Text, Font, new Point(x, g.LastBounds.Y + 3), ForeColor); x += TextRenderer.MeasureText(g.Text, Font).Width + 6; }
                    // Custom header buttons follow the caption, as compact as DevExpress's (their text
                    // unpadded); they share the header's width: in a group too narrow for them all, each
                    // gives up its share (its text cut short), so the last ones stay inside it. A click on
                    // one raises the group's CustomButtonClick.
                    g.HeaderButtonBounds.Clear();
                    var buttons = g.CustomHeaderButtons.Where(b => b.Properties != null && b.Properties.Visible)
                        .Select(b => new { b, text = string.IsNullOrEmpty(b.Properties.Caption) ? "..." : b.Properties.Caption }).ToList();
                    var widths = buttons.Select(b => TextRenderer.MeasureText(b.text, Font, Size.Empty, TextFormatFlags.NoPadding).Width + 6).ToList();
                    int room = g.LastBounds.Right - 2 - x - 2 * Math.Max(0, buttons.Count - 1);
                    double share = widths.Sum() > room ? Math.Max(0, room) / (double)widths.Sum() : 1;
                    for (int k = 0; k < buttons.Count; k++)
                    {
                        var p = buttons[k].b.Properties;
                        var r = new Rectangle(x, g.LastBounds.Y + 1, (int)(widths[k] * share), 18);
                        ControlPaint.DrawButton(e.Graphics, r, p.Enabled ? (p.Checked ? ButtonState.Pushed : ButtonState.Normal) : ButtonState.Inactive);
                        TextRenderer.DrawText(e.Graphics, buttons[k].text, Font, r, p.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        g.HeaderButtonBounds.Add(new KeyValuePair<DevExpress.XtraEditors.ButtonPanel.IBaseButton, Rectangle>(buttons[k].b, r));
                        x = r.Right + 2;
                    }
                }
                else if (item is TabbedControlGroup t)
                    for (int i = 0; i < t.HeaderBounds.Count && i < t.TabPages.Count; i++)
                    {
                        ControlPaint.DrawBorder(e.Graphics, t.HeaderBounds[i], t.TabPages[i] == t.SelectedTabPage ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);
                        TextRenderer.DrawText(e.Graphics, t.TabPages[i].Text, Font, t.HeaderBounds[i], ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var g in Items.OfType<LayoutControlGroup>().Where(x => x.IsVisibleInRuntime))
                foreach (var hb in g.HeaderButtonBounds.ToList())
                    if (hb.Value.Contains(e.Location) && hb.Key.Properties.Enabled) { g.PerformCustomButtonClick(hb.Key); return; }
            foreach (var t in Items.OfType<TabbedControlGroup>().Where(x => x.IsVisibleInRuntime))
                for (int i = 0; i < t.HeaderBounds.Count && i < t.TabPages.Count; i++)
                    if (t.HeaderBounds[i].Contains(e.Location)) { t.SelectedTabPage = t.TabPages[i]; return; }
        }
    }
}
