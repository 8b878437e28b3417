/*
 * Date editor that masks input with the culture's short-date pattern ("d") and turns its
 * background pale yellow while focused, then white again when focus leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace Velrevex.Base.Components
{
    public class VelrevexDateEdit : DateEdit
    {
        public VelrevexDateEdit() : base()
        {
            // With this mask type, the caret moves on to the next date part once the current part
            // is complete.
            Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            Properties.EditMask = "d";

            Enter += OnEnter;
            Leave += OnLeave;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            BackColor = Color.White;
        }

        private void OnEnter(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(255, 255, 192);
        }
    }
}
