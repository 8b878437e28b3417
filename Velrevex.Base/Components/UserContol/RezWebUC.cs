/*
 * Shows a read-only summary of one web reservation: its currency, amount, commission and a
 * computed difference, plus a grid of its extras. Assigning DataSource turns the value into an id
 * and reads the matching non-deleted RezWeb with its RezWebExtralar. If a record is found,
 * FillControllers writes it to the editors and grid; otherwise ClearControllers empties them.
 * Every path that rebinds the grid then calls ColumnSet to rebuild its columns.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class RezWebUC : System.Windows.Forms.UserControl
    {
        public RezWebUC()
        {
            InitializeComponent();
            txtDovizTipi.ReadOnly = true;
            txtDovizTutar.ReadOnly = true;
            txtKomisyonFark.ReadOnly = true;
            txtFark.ReadOnly = true;
            // Binds an empty extras list at start, so the grid shows its columns before any
            // DataSource is set.
            velrevexGridControl1.Glink = new LinkIlist() { DataSource = new List<RezWebExtra>(), defaultislem = new DIsl(typeof(IEdit), null, null), mergefield = null, CiftClickGizle = true };
            ColumnSet();
        }
        private void ColumnSet()
        {
            velrevexGridControl1.gvListe.Columns.Clear();
            // Columns are cleared first, so after these adds the indexes are fixed: 0 name, 1
            // description, 2 amount. The widths below depend on that order.
            velrevexGridControl1.gvListe.Columns.AddVisible(nameof(RezWebExtra.ExtraAdi)); velrevexGridControl1.gvListe.Columns.AddVisible(nameof(RezWebExtra.ExtraAciklama)); velrevexGridControl1.gvListe.Columns.AddVisible(nameof(RezWebExtra.ExtraDVTutar));
            velrevexGridControl1.gvListe.Columns[0].Width = 120; velrevexGridControl1.gvListe.Columns[1].Width = 128; velrevexGridControl1.gvListe.Columns[2].Width = 90;
        }
        private RezWeb _rezweb;

        private object _DataSource;
        public object DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                try
                {
                    // A null value, an id with no record, or any exception (for example a value
                    // that is not numeric, or a failed read) clears the editors. _DataSource is
                    // not reset by a null value.
                    if (value != null)
                    {
                        _DataSource = value;
                        var id = Convert.ToInt32(value);
                        // RezWebExtralar is loaded eagerly because FillControllers sums it.
                        // FirstOrDefault gives null when nothing matches.
                        _rezweb = Velrevex.Interface.Data.ReadSrv<RezWeb>(p => p.Silinmis == false && p.Id == id, new string[] { "RezWebExtralar" }, null).FirstOrDefault();
                        if (_rezweb != null)
                            FillControllers();
                        else
                            ClearControllers();
                    }
                    else
                    {
                        ClearControllers();
                    }
                }
                catch (Exception)
                {
                    ClearControllers();
                }
            }
        }

        private void ClearControllers()
        {
            txtDovizTipi.Text = ""; txtDovizTutar.Text = "";
            txtKomisyonFark.Text = ""; txtFark.Text = "";
            velrevexGridControl1.Glink = new LinkIlist() { DataSource = new List<RezWebExtra>(), defaultislem = new DIsl(typeof(IEdit), null, null), mergefield = null, CiftClickGizle = true };
            ColumnSet();
        }

        private void FillControllers()
        {
            txtDovizTipi.ReadOnly = true;
            txtDovizTutar.ReadOnly = true;
            txtKomisyonFark.ReadOnly = true;
            txtFark.ReadOnly = true;
            txtDovizTipi.Text = _rezweb.Doviz; txtDovizTutar.Text = _rezweb.TutarDV;
            txtKomisyonFark.Text = _rezweb.RezKomisyonDv;
            double toplamExt = 0;
            foreach (var c in _rezweb.RezWebExtralar.Where(x => x.Silinmis == false))
            {
                toplamExt += StringToDouble(c.ExtraDVTutar);
            }
            // Example: CekilenTutar "150.50", TutarDV "100" and extras "20.25" and "10" give
            // 150.50 − 130.25 = 20.25.
            txtFark.Text = (Math.Round(StringToDouble(_rezweb.CekilenTutar) - (StringToDouble(_rezweb.TutarDV) + toplamExt), 2)).ToString("F2");
            // Uses the same Silinmis filter as the sum, so the grid rows match the total.
            velrevexGridControl1.Glink = new LinkIlist() { DataSource = _rezweb.RezWebExtralar.Where(x => x.Silinmis == false).ToList(), defaultislem = new DIsl(typeof(IEdit), null, null), mergefield = null, CiftClickGizle = true };
            ColumnSet();
        }

        /// <summary>
        /// String değeri cultüre uygun double e çevirir.
        /// </summary>
        public static double StringToDouble(string number)
        {
            CultureInfo cu = CultureInfo.CurrentCulture;
            // Both separators are mapped to the culture's decimal separator. In a comma culture,
            // "12.5" becomes "12,5", which parses to 12.5. A null input throws.
            if (cu.NumberFormat.NumberDecimalSeparator == ".")
            {
                number = number.Replace(",", ".");
            }
            else
            {
                number = number.Replace(".", ",");
            }
            return Math.Round(Convert.ToDouble(number), 2);
        }
    }
}
