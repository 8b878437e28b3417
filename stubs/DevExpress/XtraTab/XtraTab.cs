// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab): XtraTabControl on the WinForms TabControl, pages on TabPage;
// selecting a page raises SelectedPageChanging/SelectedPageChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InTabControlHeader, InAllTabPageHeaders, InActivePageHeader, InActiveTabPageHeader, InActiveTabPageHeaderAndOnMouseHover }

    public class TabPageImageOptions
    {
        public Image Image { get; set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        /// <summary>
        /// The image, like ShowCloseButton and Appearance, is only stored: this stub draws no tab
        /// image, close button or page appearance, as DevExpress does.
        /// </summary>
        public TabPageImageOptions ImageOptions { get; } = new TabPageImageOptions();
        public DefaultBoolean ShowCloseButton { get; set; }
        /// <summary>
        /// Reports only whether the page sits in a control, and a set is ignored, whereas in
        /// DevExpress setting it false hides the page's tab.
        /// </summary>
        public bool PageVisible { get => Parent != null; set { } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public XtraTabControl TabControl => Parent as XtraTabControl;
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);


    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage current;
        private XtraTabPageCollection pages;
        /// <summary>The pages, typed as XtraTabPage (over the TabControl's own page list).</summary>
        public new XtraTabPageCollection TabPages => pages ?? (pages = new XtraTabPageCollection(base.TabPages));
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        /// <summary>
        /// Stored only: no close buttons appear in any mode, unlike DevExpress.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var args = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = current;
            current = SelectedTab as XtraTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }

        public void BeginInit() { }
        public void EndInit() { current = SelectedTab as XtraTabPage; }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : System.Collections.Generic.IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection sayfalar;
        public XtraTabPageCollection(TabControl.TabPageCollection sayfalar) { this.sayfalar = sayfalar; }
        public int Count => sayfalar.Count;
        public XtraTabPage this[int index] => (XtraTabPage)sayfalar[index];
        public void Add(XtraTabPage page) => sayfalar.Add(page);
        public void AddRange(XtraTabPage[] pages) => sayfalar.AddRange(pages);
        public void Remove(XtraTabPage page) => sayfalar.Remove(page);
        public System.Collections.Generic.IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in sayfalar) if (p is XtraTabPage x) yield return x; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : System.EventArgs
    {
        public ClosePageButtonEventArgs(XtraTab.XtraTabPage prevPage, XtraTab.XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTab.XtraTabPage PrevPage { get; }
        public XtraTab.XtraTabPage Page { get; }
    }
}
