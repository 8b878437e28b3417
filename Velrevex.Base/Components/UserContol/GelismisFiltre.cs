using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Components.UserContol.GelismisFiltreModels;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The advanced filter panel of the list and report screens: the user writes conditions
    /// (column, operator, value) and FiltreOlustur applies them to the screen's SQL.
    /// </summary>
    public class GelismisFiltre : XtraUserControl
    {
        static readonly string[] Operatorler = { "=", "<>", ">", "<", ">=", "<=", "İçerir" };

        readonly BindingList<GelismisFiltreSatir> satirlar = new BindingList<GelismisFiltreSatir>();
        readonly DataGridView grid = new DataGridView();

        /// <summary>True while the panel is shown on a report screen.</summary>
        public bool formAcildi { get; set; }

        /// <summary>The report whose SQL is filtered (0 on the list screens).</summary>
        public int raporId { get; set; }

        public GelismisFiltre()
        {
            Size = new System.Drawing.Size(420, 220);
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(GelismisFiltreSatir.Alan), HeaderText = "Alan", Width = 150 });
            var op = new DataGridViewComboBoxColumn { DataPropertyName = nameof(GelismisFiltreSatir.Operator), HeaderText = "Koşul", Width = 80 };
            op.Items.AddRange(Operatorler);
            grid.Columns.Add(op);
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(GelismisFiltreSatir.Deger), HeaderText = "Değer", Width = 150 });
            grid.DataSource = satirlar;
            Controls.Add(grid);
        }

        public void filtreleriTemizle()
        {
            satirlar.Clear();
        }

        /// <summary>
        /// The SQL with the entered conditions applied (rows of sql whose columns pass them all);
        /// unchanged when no complete condition was entered.
        /// </summary>
        public string FiltreOlustur(string sql)
        {
            var kosullar = satirlar.Where(s => !string.IsNullOrWhiteSpace(s.Alan) && s.Deger != null && Operatorler.Contains(s.Operator))
                .Select(s =>
                {
                    string alan = "\"" + s.Alan.Trim().Replace("\"", "\"\"") + "\"";
                    string deger = "'" + s.Deger.Replace("'", "''") + "'";
                    return s.Operator == "İçerir"
                        ? alan + "::text ILIKE '%" + s.Deger.Replace("'", "''").Replace("%", "\\%") + "%'"
                        : alan + " " + s.Operator + " " + deger;
                }).ToList();
            if (kosullar.Count == 0) return sql;
            return "select * from (" + sql.Trim().TrimEnd(';') + ") gelismisfiltre where " + string.Join(" and ", kosullar);
        }
    }
}
