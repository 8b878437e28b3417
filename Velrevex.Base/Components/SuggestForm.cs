using System.Windows.Forms;
using Velrevex.Base.Forms;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The suggestion pane of a form: a borderless window holding the suggestion list (panel1,
    /// listBoxControl1 of BaseForm), shown under the edit that asks for suggestions.
    /// </summary>
    public class SuggestForm : BaseForm
    {
        public SuggestForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new System.Drawing.Size(350, 400);
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            panel1.Dock = DockStyle.Fill;
            panel1.Visible = true;
        }
    }
}
