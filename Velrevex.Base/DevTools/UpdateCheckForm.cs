using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.DevTools
{
    /// <summary>
    /// The window shown while the database is being upgraded (Validateler): a title with the
    /// countdown, the list of steps done, and the close button.
    /// </summary>
    public class UpdateCheckForm : XtraForm
    {
        public LabelControl baslik = new LabelControl();
        public ListBoxControl liste = new ListBoxControl();
        public SimpleButton button = new SimpleButton();

        public UpdateCheckForm()
        {
            Text = "Versiyon Güncelleme";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(500, 350);
            baslik.Dock = DockStyle.Top;
            liste.Dock = DockStyle.Fill;
            button.Dock = DockStyle.Bottom;
            button.Click += (s, e) => Close();
            Controls.Add(liste);
            Controls.Add(baslik);
            Controls.Add(button);
        }
    }
}
