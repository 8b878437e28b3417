using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// On-screen number pad for touch screens: the keys write into the box, "Tamam" closes the
    /// dialog it sits in with OK; GetText is what was typed.
    /// </summary>
    public class KeyboardUC : XtraUserControl
    {
        protected readonly TextEdit txtGiris = new TextEdit();
        private readonly FlowLayoutPanel tuslar = new FlowLayoutPanel();

        public KeyboardUC() : this("789456123,0.") { }

        protected KeyboardUC(string tusDizisi)
        {
            Size = new System.Drawing.Size(300, 330);
            txtGiris.Dock = DockStyle.Top;
            tuslar.Dock = DockStyle.Fill;
            foreach (char tus in tusDizisi)
                TusEkle(tus.ToString(), () => txtGiris.Text += tus);
            TusEkle("←", () => { if (txtGiris.Text.Length > 0) txtGiris.Text = txtGiris.Text.Substring(0, txtGiris.Text.Length - 1); });
            TusEkle("Tamam", () => { Form f = FindForm(); if (f != null) f.DialogResult = DialogResult.OK; });
            Controls.Add(tuslar);
            Controls.Add(txtGiris);
        }

        private void TusEkle(string yazi, Action islem)
        {
            var btn = new SimpleButton { Text = yazi, Size = new System.Drawing.Size(yazi.Length > 1 ? 90 : 45, 45) };
            btn.Click += (s, e) => islem();
            tuslar.Controls.Add(btn);
        }

        public string GetText => txtGiris.Text;

        public void Clear()
        {
            txtGiris.Text = "";
        }
    }

    /// <summary>On-screen letter and number keyboard, as KeyboardUC.</summary>
    public class KeyboardAlfaNumUC : KeyboardUC
    {
        public KeyboardAlfaNumUC() : base("1234567890QWERTYUIOPĞÜASDFGHJKLŞİZXCVBNMÖÇ .@-")
        {
            Size = new System.Drawing.Size(600, 330);
        }
    }
}
