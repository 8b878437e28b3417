using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Pos
{
    /// <summary>
    /// Shows a control as a modal dialog laid over the owner window and returns how it was
    /// closed (the control sets its form's DialogResult).
    /// </summary>
    public static class CustomFlyoutDialog
    {
        public static DialogResult ShowForm(Form owner, FlyoutAction action, Control icerik)
        {
            using (var dlg = new XtraForm { FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ControlBox = false })
            {
                dlg.ClientSize = new Size(Math.Max(icerik.Width, 300), Math.Max(icerik.Height, 120));
                icerik.Dock = DockStyle.Fill;
                dlg.Controls.Add(icerik);
                return dlg.ShowDialog(owner);
            }
        }
    }

    /// <summary>
    /// The POS message panel: the lines of the message, and "Tamam" (with "Vazgeç" when it asks
    /// a question). The buttons close the dialog it is shown in with OK or Cancel.
    /// </summary>
    public class PosDisplayMessageUC : XtraUserControl
    {
        public PosDisplayMessageUC(List<string> mesajlar, bool soru)
        {
            Size = new Size(420, 160);
            var yazi = new LabelControl { Dock = DockStyle.Fill, AutoSize = false, Text = string.Join(Environment.NewLine, mesajlar), Font = new Font(Font.FontFamily, 12) };
            var tuslar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 45, FlowDirection = FlowDirection.RightToLeft };
            tuslar.Controls.Add(Tus("Tamam", DialogResult.OK));
            if (soru) tuslar.Controls.Add(Tus("Vazgeç", DialogResult.Cancel));
            Controls.Add(yazi);
            Controls.Add(tuslar);
        }

        private SimpleButton Tus(string yazi, DialogResult sonuc)
        {
            var btn = new SimpleButton { Text = yazi, Size = new Size(110, 38) };
            btn.Click += (s, e) => { var f = FindForm(); if (f != null) f.DialogResult = sonuc; };
            return btn;
        }
    }

    /// <summary>A read-only list in a window, for the POS look-up screens (menu screens are MDI
    /// children of the main window, which takes them as BaseForm).</summary>
    public class PosListeForm : Base.Forms.BaseForm
    {
        protected readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView view = new GridView();

        public PosListeForm(string baslik)
        {
            Text = baslik;
            Size = new Size(900, 550);
            StartPosition = FormStartPosition.CenterScreen;
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            Controls.Add(grid);
        }
    }
}
