using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Shows the records of a customer's list (surveys, reviews, à la carte bookings, complaints)
    /// in a read-only grid; deleted records are left out.
    /// </summary>
    public class ListeWrapperUC : XtraUserControl
    {
        private object _DataSource;
        protected GridControl grid = new GridControl();

        public ListeWrapperUC()
        {
            grid.Dock = DockStyle.Fill;
            Controls.Add(grid);
        }

        /// <summary>The list; null is ignored and the previous list stays.</summary>
        public object DataSource
        {
            get => _DataSource;
            set
            {
                if (value == null || value == System.DBNull.Value) return;
                _DataSource = value;
                grid.DataSource = (value as IEnumerable)?.Cast<object>()
                    .Where(s => !(s is EnBaseModel m && m.Silinmis)).ToList();
            }
        }
    }

    public class AnketWrapperUC : ListeWrapperUC { }

    public class MGBWrapperUc : ListeWrapperUC { }

    public class AlacarteWrapperUc : ListeWrapperUC { }

    public class ReklamasyonWrapperUc : ListeWrapperUC { }

    /// <summary>One health record of a customer, its fields in a read-only grid row.</summary>
    public class CrmSaglikUC : ListeWrapperUC
    {
        public CrmSaglikUC()
        {
            Dock = DockStyle.None;
            Width = 600;
            Height = 80;
        }

        public new object DataSource
        {
            get => base.DataSource;
            set { if (value != null) base.DataSource = new[] { value }; }
        }
    }
}
