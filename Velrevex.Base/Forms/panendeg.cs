using System.Collections.Generic;
using DevExpress.XtraEditors;
using Velrevex.Base.Components;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// The suggested-profiles side panel of the reservation forms (ISuggestAlir.panel): the
    /// group box the suggestions sit in and the suggestions shown.
    /// </summary>
    public class panendeg
    {
        public GroupControl panelmus = new GroupControl();
        public List<ProfilMergeUserControl> Liste = new List<ProfilMergeUserControl>();
        /// <summary>Set while focus is in the guests' editor.</summary>
        public bool icerde;
        /// <summary>Set when the form is closing: no more suggestions are added.</summary>
        public bool kapandi;
    }
}
