using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    /// <summary>
    /// A named list query that a list form or chart reads its rows through.
    /// </summary>
    public interface IRenvivelPredicate
    {
        /// <summary>
        /// The rows (a binding list of view rows); cont is the control that shows them and is told
        /// of later changes, yenile reads them anew.
        /// </summary>
        object GetList(object cont, bool yenile);
        /// <summary>
        /// The model type of the rows.
        /// </summary>
        Type GetTip();
        /// <summary>
        /// The editor form opened for a new row.
        /// </summary>
        string YeniEditor { get; set; }
        /// <summary>
        /// Model and action pairs not offered on the list.
        /// </summary>
        List<CikmayacakListe> cikmayacakListes { get; set; }
        /// <summary>
        /// The grid columns of the list and the columns it is sorted by.
        /// </summary>
        List<RamKolInfo> KolInfolar { get; }
        List<kolonsiralama> Kolsira { get; }
        /// <summary>
        /// True when the rows may be edited in the grid.
        /// </summary>
        bool UpdateEdilebilirmi();
    }
}
