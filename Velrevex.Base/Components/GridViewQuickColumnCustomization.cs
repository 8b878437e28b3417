using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Adds "Kolon Seçimi" to a grid view's column header menu: it drops down the list of the
    /// view's columns with check boxes; the ticks become the columns' visibility when the list is
    /// accepted.
    /// </summary>
    public class GridViewQuickColumnCustomization
    {
        private readonly GridView view;

        public GridViewQuickColumnCustomization(GridView view)
        {
            this.view = view;
            view.PopupMenuShowing += View_PopupMenuShowing;
        }

        private void View_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Column || e.Menu == null) return;
            var item = new DXMenuItem("Kolon Seçimi");
            item.Click += (s, a) => Ac();
            e.Menu.Items.Add(item);
        }

        private void Ac()
        {
            var edit = new GridViewQuickColumnCustomizationContainerEdit(view) { Width = 200 };
            view.GridControl.Controls.Add(edit);
            edit.ShowPopup();
        }
    }

    /// <summary>The drop-down of the quick column customization: one check box per column.</summary>
    public class GridViewQuickColumnCustomizationPopup : PopupBaseForm
    {
        private readonly GridView view;
        private readonly CheckedListBox liste = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public GridViewQuickColumnCustomizationPopup(PopupBaseEdit ownerEdit, GridView view) : base(ownerEdit)
        {
            this.view = view;
            foreach (GridColumn kolon in view.Columns)
                liste.Items.Add(kolon.FieldName, kolon.Visible);
            Controls.Add(liste);
        }

        /// <summary>Shows the ticked columns and hides the others.</summary>
        public void Apply()
        {
            for (int i = 0; i < liste.Items.Count; i++)
            {
                GridColumn kolon = view.Columns[(string)liste.Items[i]];
                if (kolon != null) kolon.Visible = liste.GetItemChecked(i);
            }
        }
    }
}
