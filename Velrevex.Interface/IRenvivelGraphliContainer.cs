/*
 * Declares two property-only contracts. One is for a control that holds a data type, links, a
 * splitter item and RamData. The other is for a container that holds a list of chart areas and a
 * chart list.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IRenvivelGrafikControl
    {
        Type VeriTipi { get; set; }
        LinkIlist Glink { get; set; }
        ISplitterItemRenvivel splitterItem1 { get; set; }
        IRenvivelPredicate RamData { get; set; }
        LinkIGraph LinkIGraph { get; set; }

    }

    public interface IRenvivelGraphliContainer
    {
        List<IGrafikAlan> GrafikAlanlar { get; set; }
        IRenvivelList GrafikListesi { get; set; }
    }
}
