/*
 * Declares, inside the list form's partial class, nested plain data-holder types with public
 * get/set properties and no behaviour of their own, plus an explicit interface Show that forwards
 * to the form's Show. The types hold values as given, so any checks or conversions are left to the
 * code that fills or reads them.
 */
using System.CodeDom;
using System.Windows.Forms;
using System.Linq.Expressions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using Velrevex.Extensions;
using Velrevex.Data.Model;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;
using static System.Globalization.CultureTypes;
using System.Resources;
using Velrevex.Base.Forms; using Velrevex.Data.Model.Ortak; using Velrevex.Data.Model.Onburo; using Velrevex.Muhasebe;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Concurrent;
using DevExpress.Data.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Drawing;


namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Explicit interface implementation so callers holding only the IRenvivelListForm reference
        /// can open this form; it forwards to the Form's own Show.
        /// </summary>
        void IRenvivelListForm.Show() => this.Show();


        public class FatSiraNo
        {
            public int acenid { get; set; }
            /// <summary>
            /// The date is kept as text, so callers must agree on its format to compare or parse
            /// it.
            /// </summary>
            public string tarih { get; set; }
            /// <summary>
            /// Here eb is a string, while Periyot.eb is a bool, so values can't be copied between
            /// the two without converting.
            /// </summary>
            public string eb { get; set; }
            public int voucheradet { get; set; }
            public string voucher { get; set; }
            public string pansiyon { get; set; }
            public int dovid { get; set; }
            public int fatadet { get; set; }
            public int grupmasterfolid { get; set; }
        }

        /// <summary>
        /// Pairs the TcknVkn text with its Durum and FaturaETipi value; nothing ties the three
        /// together beyond sitting in one instance.
        /// </summary>
        public class EfaturaDurumListesi
        {
            public string TcknVkn { get; set; }
            public string Durum { get; set; }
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
            public int depid { get; set; }
            public bool eb { get; set; }
            /// <summary>
            /// Starts as an empty list so items can be added right after construction, but the
            /// public setter can still replace it with null.
            /// </summary>
            public List<indirim> periyotindirim { get; set; } = new List<indirim>();
            /// <summary>
            /// Unlike the discount list, this starts out null until assigned.
            /// </summary>
            public OdaExtra OdaExtra { get; set; }
            public double extradvtut { get; set; }
            /// <summary>
            /// kvOran is decimal while the amounts above are double, so mixing them in arithmetic
            /// needs an explicit cast.
            /// </summary>
            public decimal kvOran { get; set; }
            public bool kvDep { get; set; }
        }

        /// <summary>
        /// Carries only per and gece, the same two fields that open Periyot.
        /// </summary>
        public class PeriyotGecem
        {
            public int per { get; set; }
            public int gece { get; set; }
        }


    }
}
