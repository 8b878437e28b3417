/*
 * A combo box that turns pale yellow while it has focus and white when focus leaves, through Enter
 * and Leave handlers attached in the constructor. Leaving always sets white, whatever color it had
 * before.
 */
using System;
using System.Windows.Forms;
using System.Data.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Velrevex.Base.Components
{
    public class VelrevexComboEdit : ComboBoxEdit
    {
        public VelrevexComboEdit() : base()
        {
            Enter += OnEnter;
            Leave += OnLeave;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(255, 255, 192);
        }
    }
}
