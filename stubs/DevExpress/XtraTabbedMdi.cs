// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTabbedMdi, DevExpress.Accessibility): the tabbed MDI manager keeps its settings
// and shows each MDI child filling the parent's client area, as its tab page does (the child is maximized; no tab strip is drawn, the menu
// that opened a form brings it back). The accessibility type only names a kind for the editor registry.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                mdiParent = value;
                if (value == null) return;
                value.IsMdiContainer = true;
                foreach (var f in value.MdiChildren) f.WindowState = FormWindowState.Maximized;
                // A child is maximized once its Load has run: maximized before it, Mono restores the children already shown while
                // that Load (or a message it shows) runs.
                value.Controls.OfType<MdiClient>().First().ControlAdded += (s, e) => { if (e.Control is Form f) f.Load += (s2, e2) => f.WindowState = FormWindowState.Maximized; };
            }
        }
        private Form mdiParent;
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
    }
}

namespace DevExpress.Accessibility
{
    public class BaseAccessible { }
    public class PopupEditAccessible : BaseAccessible { }
}
