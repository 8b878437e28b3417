/*
 * A search dialog for Kurumsal records. Clicking the list button runs a query built from the key
 * text and binds the result to the grid. Double-clicking a row stores that row in selectedData and
 * closes the dialog with an OK result, so callers read selectedData after ShowDialog returns.
 */
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Base
{
    public partial class FrmFihrist : BaseForm
    {
        /// <summary>
        /// Starts as an empty Kurumsal, so a caller that reads it before any double-click gets a
        /// non-null object.
        /// </summary>
        public Kurumsal selectedData = new Kurumsal();

        public FrmFihrist()
        {
            InitializeComponent();
            this.Load += FrmFihrist_Load;
        }

        private void FrmFihrist_Load(object sender, EventArgs e)
        {
            velrevexGridControl1.gvListe.DoubleClick += GvListe_DoubleClick;
            // The inherited dock button panel is hidden because this dialog only searches and
            // selects.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            var seciliSatir = velrevexGridControl1.gvListe.GetFocusedRow();
            // If no row is focused or the row is not a Kurumsal, the as-cast leaves selectedData
            // null.
            selectedData = seciliSatir as Kurumsal;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void listBtn_Click(object sender, EventArgs e)
        {
            // Empty text returns at once, so no unfiltered query loads every record.
            if (string.IsNullOrEmpty(keyTxt.Text))
                return;

            // Skips deleted rows and matches the text anywhere in the title, tax number or address
            // text; "Adres" is requested with the query because the filter reads Adres.AdresText.
            var data = Interface.Data.ReadSrv<Kurumsal>(x => x.Silinmis == false &&
            (x.Unvan.Contains(keyTxt.Text) || x.TcknVkn.Contains(keyTxt.Text) || x.Adres.AdresText.Contains(keyTxt.Text)), new[] { "Adres" }, null);

            velrevexGridControl1.Glink = new LinkIlist()
            {
                DataSource = data,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiftClickGizle = true,
            };

            // Columns are rebuilt from the newly bound data source.
            velrevexGridControl1.gvListe.PopulateColumns();
        }

    }
}
