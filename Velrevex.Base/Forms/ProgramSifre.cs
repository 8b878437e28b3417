/*
 * Asks for the password of the IYetki passed in. The dialog closes with OK only when the typed
 * text equals yetki.Sifre; otherwise it shows "Şifre hatalı" and stays open for another try. İptal
 * or Esc closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Asks the password set on a menu or an operation (IYetki.Sifre); OK only when it matches.
    /// </summary>
    public class ProgramSifre : XtraForm
    {
        /// <summary>
        /// If this is null, no typed text can pass, and the dialog can end only through İptal.
        /// </summary>
        private readonly IYetki yetki;
        public TextEdit txtSifre = new TextEdit();
        public SimpleButton btnTamam = new SimpleButton();
        public SimpleButton btnIptal = new SimpleButton();

        public ProgramSifre(IYetki yetki)
        {
            this.yetki = yetki;
            Text = "Program Şifresi";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(260, 90);
            txtSifre.Location = new System.Drawing.Point(12, 12);
            txtSifre.Width = 236;
            // The text is masked with '*' and is never trimmed before it is compared.
            txtSifre.Properties.PasswordChar = '*';
            btnTamam.Text = "Tamam";
            btnTamam.Location = new System.Drawing.Point(60, 50);
            btnTamam.Click += BtnTamam_Click;
            btnIptal.Text = "İptal";
            btnIptal.Location = new System.Drawing.Point(160, 50);
            btnIptal.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtSifre, btnTamam, btnIptal });
            AcceptButton = btnTamam;
            CancelButton = btnIptal;
        }

        private void BtnTamam_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive string comparison: a trailing space or a different
            // letter case fails.
            if (yetki != null && txtSifre.Text == yetki.Sifre)
                DialogResult = DialogResult.OK;
            else
                GenelStaticler.UserMessages.MesajVer("Şifre hatalı");
        }
    }
}
