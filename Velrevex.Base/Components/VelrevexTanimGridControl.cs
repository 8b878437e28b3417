/*
 * A grid control that owns a VelrevexGridView as its main view and shows the embedded navigator.
 * It hides the append, cancel-edit, edit, end-edit and remove buttons and leaves the other
 * navigator buttons at their defaults.
 */
using System;
using System.Windows.Forms;
using System.Data.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Velrevex.Data.Model;
using Velrevex.Data.Context;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using DevExpress.Utils.Drawing;

namespace Velrevex.Base.Components
{
    public class VelrevexTanimGridControl : VelrevexGridControl
    {
        VelrevexGridView gvListe = new VelrevexGridView();
        public VelrevexTanimGridControl() : base()
        {
            // The view comes from a per-instance field initializer and is assigned first, so the
            // double-click subscription below attaches to this view.
            this.MainView = gvListe;
            EmbeddedNavigator.Buttons.Append.Visible = false;
            EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            EmbeddedNavigator.Buttons.Edit.Visible = false;
            EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            EmbeddedNavigator.Buttons.Remove.Visible = false;
            UseEmbeddedNavigator = true;
            this.MainView.DoubleClick += OnListeDoubleClick;
        }

        void OnListeDoubleClick(object sender, EventArgs e)
        {
        }


    }
}
