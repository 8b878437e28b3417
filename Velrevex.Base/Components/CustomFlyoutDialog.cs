using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Shows a control (an on-screen keyboard...) in a borderless dialog over its owner and
    /// returns how the dialog was closed.
    /// </summary>
    public static class CustomFlyoutDialog
    {
        public static DialogResult ShowForm(Form owner, FlyoutAction action, Control icerik, bool kapatmaDugmesi = false)
        {
            using (var dialog = new Form())
            {
                dialog.FormBorderStyle = kapatmaDugmesi ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowInTaskbar = false;
                dialog.Text = action?.Caption ?? "";
                dialog.ClientSize = icerik.Size;
                icerik.Dock = DockStyle.Fill;
                dialog.Controls.Add(icerik);
                DialogResult sonuc = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
                dialog.Controls.Remove(icerik);
                return sonuc;
            }
        }
    }
}
