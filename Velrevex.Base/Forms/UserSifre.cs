/*
 * Asks for a user code and a password and checks them with BaseGirisForm.KullaniciBul. The matched
 * user is kept in OnaylayanKullanici, and the dialog closes with OK. With kilit, the code field
 * holds the logged-in user's Kodu and is read-only, and the control box and İptal are hidden. The
 * only way out is then a successful check of that user's password.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Asks a user's code and password before an operation that needs a user's approval (IYetki
    /// with Yetki set). With kilit the screen is locked: only the logged-in user can open it.
    /// </summary>
    public class UserSifre : XtraForm
    {
        private readonly bool kilit;
        /// <summary>
        /// Set on every click of Tamam, so it is null after a failed attempt; it can be read as the
        /// approver only after DialogResult.OK.
        /// </summary>
        public Kullanici OnaylayanKullanici { get; private set; }
        public TextEdit txtKullanici = new TextEdit();
        public TextEdit txtSifre = new TextEdit();
        public SimpleButton btnTamam = new SimpleButton();
        public SimpleButton btnIptal = new SimpleButton();

        public UserSifre(IYetki yetki, bool kilit)
        {
            this.kilit = kilit;
            Text = kilit ? "Ekran Kilidi" : "Kullanıcı Onayı";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(260, 120);
            txtKullanici.Location = new System.Drawing.Point(12, 12);
            txtKullanici.Width = 236;
            txtSifre.Location = new System.Drawing.Point(12, 42);
            txtSifre.Width = 236;
            txtSifre.Properties.PasswordChar = '*';
            if (kilit)
            {
                // When LoginUser is not a Kullanici, the field gets no code, and KullaniciBul
                // returns null for an empty code, so no password can pass.
                txtKullanici.Text = (OnburoParams.LoginUser as Kullanici)?.Kodu;
                txtKullanici.ReadOnly = true;
                // Removing the control box also removes the title-bar close button, so the locked
                // screen cannot be closed from there.
                ControlBox = false;
            }
            btnTamam.Text = "Tamam";
            btnTamam.Location = new System.Drawing.Point(60, 80);
            btnTamam.Click += BtnTamam_Click;
            btnIptal.Text = "İptal";
            btnIptal.Location = new System.Drawing.Point(160, 80);
            btnIptal.DialogResult = DialogResult.Cancel;
            // İptal is hidden when locked, so only Tamam is left to close the dialog.
            btnIptal.Visible = !kilit;
            Controls.AddRange(new Control[] { txtKullanici, txtSifre, btnTamam, btnIptal });
            AcceptButton = btnTamam;
            CancelButton = btnIptal;
        }

        private void BtnTamam_Click(object sender, EventArgs e)
        {
            // The same lookup as the login form: the code is trimmed, the password is not, and
            // deleted users are not found.
            OnaylayanKullanici = BaseGirisForm.KullaniciBul(txtKullanici.Text?.Trim(), txtSifre.Text);
            if (OnaylayanKullanici == null)
            {
                // On a failed check the dialog stays open; the user can try again, or, when not
                // locked, cancel.
                GenelStaticler.UserMessages.MesajVer("Kullanıcı adı veya şifre hatalı");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
