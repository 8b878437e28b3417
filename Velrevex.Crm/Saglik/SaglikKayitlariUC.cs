/*
 * Shows one health record read-only as a single-row grid; each control docks to the top at a fixed
 * height, so several placed in one parent stack downward.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Crm.Saglik
{
    /// <summary>
    /// One earlier health record of the guest, shown read-only in FrmCrmSaglik's history panel.
    /// </summary>
    public class SaglikKayitlariUC : XtraUserControl
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private CrmSaglik kayit;

        public SaglikKayitlariUC()
        {
            Dock = DockStyle.Top;
            Height = 80;
            grid.MainView = new GridView { GridControl = grid };
            ((GridView)grid.MainView).OptionsBehavior.Editable = false;
            Controls.Add(grid);
        }

        public CrmSaglik DataSource
        {
            get { return kayit; }
            set
            {
                kayit = value;
                // The grid binds to a list, so the record is wrapped in a one-item list, while the
                // getter returns the record itself.
                grid.DataSource = new List<CrmSaglik> { value };
            }
        }
    }
}
