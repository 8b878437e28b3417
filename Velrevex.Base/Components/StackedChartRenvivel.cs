using System;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The stacked chart of the info docks and of the grids' linked charts: it shows what its
    /// link (Glink) carries; a predicate link is read into rows first.
    /// </summary>
    [ToolboxItem(true)]
    public class StackedChartRenvivel : ChartControl, IRenvivelGrafikControl, IControlRenvivel, IRenvivelListDataSoucelu
    {
        private LinkIlist _glink;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LinkIlist Glink
        {
            get => _glink;
            set
            {
                _glink = value;
                object kaynak = _glink?.DataSource;
                if (kaynak is IRenvivelPredicate pre)
                {
                    RamData = pre;
                    kaynak = pre.GetList(this, false);
                }
                DataSource = kaynak;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type VeriTipi { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISplitterItemRenvivel splitterItem1 { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRenvivelPredicate RamData { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LinkIGraph LinkIGraph { get; set; }

        /// <summary>Puts the chart into a layout group as a caption-less item.</summary>
        public void KendiniEkle(LayoutControlGroup grup)
        {
            grup.AddItem(string.Empty, this).TextVisible = false;
        }

        public object InvokeRenvivel(Action Act)
        {
            return Invoke(Act);
        }

        public void GrafikUpdate()
        {
            Refresh();
        }
    }
}
