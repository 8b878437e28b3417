/*
 * A DevExpress popup container editor that lets the user tick several grid rows, with nearly all
 * of its work done by its repository item. Outside the designer, the constructor gives the item a
 * back-reference to this editor and has it build the grid popup. Assigning DataSource later
 * rebinds that grid to the model type taken from the collection's generic argument. The static
 * constructor registers the editor so DevExpress can pair it with its item, view info and painter.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    [ToolboxItem(true)]
    public class PopupContainerCokluSecilebilir : PopupContainerEdit
    {
        private object _dataSource;
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                // Null is ignored and assigning the same reference again does nothing, so the grid
                // is rebuilt only for a new source.
                if (value != null)
                {
                    if (_dataSource != value)
                    {
                        _dataSource = value;
                        this.Properties.RepDataSource = _dataSource;
                        // The value must be a generic collection: for List<X>, X becomes tip. A
                        // non-generic value gives an empty array and throws
                        // IndexOutOfRangeException.
                        this.Properties.tip = _dataSource.GetType().GenericTypeArguments[0];
                        Properties.BindBagla();
                    }
                }
            }
        }
        static PopupContainerCokluSecilebilir()
        {
            RepositoryItemPopupContainerCokluSecilebilir.RegisterPopupContainerCokluSecilebilir();
        }
        public bool bindli = false;

        int rowHandle = 0;
        public PopupContainerCokluSecilebilir()
        {
            // Skipped in the designer, so no grid or event handlers are built on the design
            // surface.
            if (!IsDesignMode)
            {
                Yukle();
            }
        }
        public void VeriGeldi(int id,
            string adi)
        {
            EditValue = adi;
        }

        private void Yukle()
        {
            Properties.AnaControl = this;
            Properties.Yukle();
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerCokluSecilebilir Properties
        {
            get { return base.Properties as RepositoryItemPopupContainerCokluSecilebilir; }
        }

        public override string EditorTypeName
        {
            get { return RepositoryItemPopupContainerCokluSecilebilir.CustomEditName; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            // Without a popup control there is no popup form; the item's Yukle is what assigns
            // one.
            if (this.Properties.PopupControl == null) return null;
            else return new PopupContainerCokluSecilebilirPopupForm(this);
        }
    }
}
