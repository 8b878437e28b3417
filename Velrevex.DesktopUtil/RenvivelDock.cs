/*
 * Hosts a DevExpress layout inside a dock panel and serves as a base for the dock subclasses. The
 * constructor builds a borderless LayoutControl with root group HL, subclasses add their controls
 * as items of HL, and the two lookup methods find those controls again by the type name of the
 * hosted control. Here Ekle, YenidenBagla and Cikar do nothing and Temizle only unbinds the found
 * controls, so subclasses supply behavior by overriding them.
 */
using System.Linq;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;

namespace Velrevex.DesktopUtil
{
    public class RenvivelDock
    {
        public XtraForm RenvivelForm { get; set; }
        public LayoutControl H { get; set; }
        public LayoutControlGroup HL { get; set; }
        public DockPanel Dpanel { get; set; }

        /// <summary>
        /// InitRenvivelDock must run after Dpanel is set because it adds the layout to that panel;
        /// H and HL stay null until it has run.
        /// </summary>
        public RenvivelDock(DockPanel D)
        {
            this.Dpanel = D;
            InitRenvivelDock();

        }

        public Control GetRenvivelGrid()
        {
            // Matches only items whose exact type is LayoutControlItem and whose hosted control's
            // type name starts with the prefix; the first match wins, and a plain item hosting no
            // control would throw when its control's type is read.
            var grid = (LayoutControlItem) HL.Items.FirstOrDefault(
                s => s.GetType() == typeof(LayoutControlItem) &&
                     ((LayoutControlItem) s).Control.GetType().Name.StartsWith(
                         "VelrevexGridContro"));
            if (grid == null)
                return null;
            return grid.Control;
        }

        /// <summary>
        /// Both lookups may return null when the panel holds no such control; each found control
        /// must implement IRenvivelListDataSoucelu or the cast throws.
        /// </summary>
        public virtual void Temizle()
        {
            Control resim = GetRenvivelChart();

            if (resim != null)
            {
                ((Interface.IRenvivelListDataSoucelu) resim).DataSource = null;
            }

            Control Ayagrid = GetRenvivelGrid();
            if (Ayagrid != null)
            {
                ((Interface.IRenvivelListDataSoucelu) Ayagrid).DataSource = null;
            }
        }


        public Control GetRenvivelChart()
        {
            // Same search as GetRenvivelGrid, with a different type-name prefix.
            var resim = (LayoutControlItem) HL.Items.FirstOrDefault(
                s => s.GetType() == typeof(LayoutControlItem) &&
                     ((LayoutControlItem) s).Control.GetType().Name.StartsWith(
                         "StackedChartRenvivel"));
            if (resim == null)
                return null;
            return resim.Control;
        }

        public void InitRenvivelDock()
        {
            // Fixes the panel width at 300 and fills it with the layout; the root group has no
            // padding, caption, borders or indents, so items added later take the whole panel.
            H = new LayoutControl();
            Dpanel.Width = 300;
            H.Dock = System.Windows.Forms.DockStyle.Fill;
            Dpanel.Controls.Add(H);
            HL = H.AddGroup();
            HL.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            HL.TextVisible = false;
            HL.GroupBordersVisible = false;
            HL.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            HL.BestFit();
            H.BestFit();

            Dpanel.Collapsing += dockCollapsing;
        }

        void dockCollapsing(object sender, DockPanelEventArgs e)
        {
        }

        public virtual void Ekle(object o)
        {
        }

        public virtual void YenidenBagla(object o)
        {
        }

        public virtual void Cikar(object o, bool ic = false)
        {
        }
    }
}
