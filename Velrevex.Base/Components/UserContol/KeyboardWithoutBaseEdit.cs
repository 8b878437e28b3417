using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// On-screen number pad without its own box: the keys type into the editor given in
    /// _BaseEdit, back-space removes its last character.
    /// </summary>
    public class KeyboardWithoutBaseEdit : XtraUserControl
    {
        private readonly FlowLayoutPanel tuslar = new FlowLayoutPanel();

        public BaseEdit _BaseEdit { get; set; }

        public KeyboardWithoutBaseEdit()
        {
            Size = new System.Drawing.Size(160, 220);
            tuslar.Dock = DockStyle.Fill;
            foreach (char tus in "789456123,0")
                TusEkle(tus.ToString(), () => _BaseEdit.Text += tus);
            TusEkle("←", () => { if (_BaseEdit.Text.Length > 0) _BaseEdit.Text = _BaseEdit.Text.Substring(0, _BaseEdit.Text.Length - 1); });
            Controls.Add(tuslar);
        }

        private void TusEkle(string yazi, Action islem)
        {
            var btn = new SimpleButton { Text = yazi, Size = new System.Drawing.Size(45, 45) };
            btn.Click += (s, e) => { if (_BaseEdit != null) islem(); };
            tuslar.Controls.Add(btn);
        }
    }
}
