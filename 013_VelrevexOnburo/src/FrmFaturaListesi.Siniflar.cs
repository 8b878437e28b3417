/*
 * Extends the list form with an explicit interface Show that forwards to the form's own Show, and
 * adds nested classes that only hold properties and have no behavior.
 */
using System.Collections.Generic;
using Velrevex.Base.Forms;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Explicit implementation so callers holding the form as an IRenvivelListForm open it as a
        /// non-modal window; it forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            // Inside an explicit implementation, this.Show() binds to the form's public Show
            // rather than back to this method, so it does not recurse.
            this.Show();
        }

        /// <summary>
        /// Every member is an auto-property, left at 0 or null until a caller sets it.
        /// </summary>
        public class FatSiraNo
        {
            public int acenid { get; set; }
            public string tarih { get; set; }
            public string eb { get; set; }
            public int voucheradet { get; set; }
            public string voucher { get; set; }
            public string pansiyon { get; set; }
            public int dovid { get; set; }
            public int fatadet { get; set; }
            public int grupmasterfolid { get; set; }
        }


        public class EfaturaDurumListesi
        {
            public string TcknVkn { get; set; }
            public string Durum { get; set; }
            /// <summary>
            /// Typed with the FaturaETipi enum, unlike Durum, which is a string.
            /// </summary>
            public FaturaETipi faturaETipi { get; set; }
        }

        public class Periyot
        {
            public int per { get; set; }
            public int gece { get; set; }
            public double nettutar { get; set; }
            public double nettutartoplam { get; set; }
            public double hamtutar { get; set; }
            public string dovizadi { get; set; }
            public int dovizid { get; set; }

            /// <summary>
            /// Starts as an empty list so discounts can be added without a null check, unless a
            /// caller sets it to null.
            /// </summary>
            public List<Velrevex.Data.Model.Onburo.indirim> periyotindirim { get; set; } =
                new List<Velrevex.Data.Model.Onburo.indirim>();

            public int depid { get; set; }
            public bool eb { get; set; }
            public OdaExtra OdaExtra { get; set; }
            public double extradvtut { get; set; }
            public decimal kvOran { get; set; }
            public bool kvDep { get; set; }
        }

        /// <summary>
        /// Holds only the per and gece pair, with the same names and types as the first two
        /// properties of Periyot.
        /// </summary>
        public class PeriyotGecem
        {
            public int per { get; set; }
            public int gece { get; set; }
        }
    }
}
