/*
 * Shows a fixed-size dialog that asks for a user code and a password and looks the pair up through
 * KullaniciBul, which UserSifre also calls. Clicking Giriş stores the result in LoginUser. On a
 * miss it shows an error line and stays open. On a match it passes on any warning from
 * KullaniciGelismisSifre.DegistirmeKontrol and closes with OK. Enter and Esc are mapped to the
 * Giriş and İptal buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Login of the desktop programs: user code and password, checked against the kullanici
    /// table (the password as KullaniciGelismisSifre stores it). OK leaves the user in LoginUser.
    /// </summary>
    public class BaseGirisForm : XtraForm
    {
        /// <summary>
        /// Set on every click of Giriş, so a failed attempt after a good one leaves it null again;
        /// callers should read it only after DialogResult.OK.
        /// </summary>
        public Kullanici LoginUser { get; set; }

        public TextEdit txtKullanici = new TextEdit();
        public TextEdit txtSifre = new TextEdit();
        public SimpleButton btnGiris = new SimpleButton();
        public SimpleButton btnIptal = new SimpleButton();
        private LabelControl lblMesaj = new LabelControl();

        /// <summary>
        /// The controls are placed by fixed pixel positions in a 300×150 client area, with labels
        /// at x 12 and editors at x 90.
        /// </summary>
        public BaseGirisForm()
        {
            Text = "Kullanıcı Girişi";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(300, 150);
            var lblKullanici = new LabelControl { Text = "Kullanıcı", Location = new System.Drawing.Point(12, 15) };
            var lblSifre = new LabelControl { Text = "Şifre", Location = new System.Drawing.Point(12, 45) };
            txtKullanici.Location = new System.Drawing.Point(90, 12);
            txtKullanici.Width = 190;
            txtSifre.Location = new System.Drawing.Point(90, 42);
            txtSifre.Width = 190;
            txtSifre.Properties.PasswordChar = '*';
            lblMesaj.Location = new System.Drawing.Point(12, 75);
            btnGiris.Text = "Giriş";
            btnGiris.Location = new System.Drawing.Point(90, 105);
            btnGiris.Click += BtnGiris_Click;
            btnIptal.Text = "İptal";
            btnIptal.Location = new System.Drawing.Point(190, 105);
            // İptal has no click handler: its DialogResult alone closes the modal dialog with
            // Cancel.
            btnIptal.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblKullanici, lblSifre, txtKullanici, txtSifre, lblMesaj, btnGiris, btnIptal });
            // AcceptButton makes Enter run BtnGiris_Click, and CancelButton makes Esc act as
            // İptal.
            AcceptButton = btnGiris;
            CancelButton = btnIptal;
        }

        /// <summary>The user whose code and password match, else null.</summary>
        public static Kullanici KullaniciBul(string kodu, string sifre)
        {
            // An empty or null code returns null at once, without reading the table.
            if (string.IsNullOrEmpty(kodu)) return null;
            // The typed password goes through TuzlamaEncryptor and is compared with the stored
            // Sifre, so Sifre must hold the value that method produces. A null password is treated
            // as an empty string.
            string saklanan = new KullaniciGelismisSifre().TuzlamaEncryptor(sifre ?? "");
            // Reads the non-deleted users with this code, including their Musteri. If several rows
            // share the code, the first one whose Sifre matches is returned.
            return Velrevex.Interface.Data.ReadSrv<Kullanici>(s => s.Kodu == kodu && s.Silinmis == false, new[] { "Musteri" }, null)
                .FirstOrDefault(s => s.Sifre == saklanan);
        }

        private void BtnGiris_Click(object sender, EventArgs e)
        {
            // Only the code is trimmed, so leading or trailing spaces in the password are part of
            // what is checked.
            LoginUser = KullaniciBul(txtKullanici.Text?.Trim(), txtSifre.Text);
            if (LoginUser == null)
            {
                lblMesaj.Text = "Kullanıcı adı veya şifre hatalı";
                return;
            }
            // The change warning is checked only after a match. It is shown as a message and never
            // stops the login.
            string uyari = new KullaniciGelismisSifre().DegistirmeKontrol(LoginUser.Kodu);
            if (!string.IsNullOrEmpty(uyari))
                GenelStaticler.UserMessages.MesajVer(uyari);
            // Setting DialogResult closes the modal dialog, with LoginUser already set.
            DialogResult = DialogResult.OK;
        }
    }
}
