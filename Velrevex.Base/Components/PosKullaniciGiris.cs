/*
 * A login panel laid out in code at fixed positions. Giriş looks the user up by code and password,
 * shows an error on no match, and otherwise stores the user, copies it to a waiter login host form
 * and sets the host's DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The waiter's login panel: user code and password; a match leaves the user in Kullanici
    /// and closes the owning form with OK. simpleButton3 is the cancel button (the form handles it).
    /// </summary>
    public class PosKullaniciGiris : XtraUserControl
    {
        public Kullanici Kullanici { get; set; }
        public bool WaiterLogin { get; set; }

        public TextEdit txtKullanici = new TextEdit();
        public TextEdit txtSifre = new TextEdit();
        public SimpleButton simpleButton1 = new SimpleButton { AutoSize = true };
        public SimpleButton simpleButton3 = new SimpleButton { AutoSize = true };
        private LabelControl lblMesaj = new LabelControl();

        public PosKullaniciGiris()
        {
            txtKullanici.Location = new System.Drawing.Point(20, 20);
            txtKullanici.Width = 250;
            txtSifre.Location = new System.Drawing.Point(20, 55);
            txtSifre.Width = 250;
            txtSifre.Properties.PasswordChar = '*';
            lblMesaj.Location = new System.Drawing.Point(20, 90);
            simpleButton1.Text = "Giriş";
            simpleButton1.Location = new System.Drawing.Point(20, 120);
            simpleButton1.Click += SimpleButton1_Click;
            simpleButton3.Text = "İptal";
            simpleButton3.Location = new System.Drawing.Point(150, 120);
            Controls.AddRange(new Control[] { txtKullanici, txtSifre, lblMesaj, simpleButton1, simpleButton3 });
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // Only the code is trimmed; the password goes as typed. A failed attempt leaves
            // Kullanici null.
            Kullanici = BaseGirisForm.KullaniciBul(txtKullanici.Text?.Trim(), txtSifre.Text);
            if (Kullanici == null)
            {
                lblMesaj.Text = "Kullanıcı adı veya şifre hatalı";
                return;
            }
            Form form = FindForm();
            if (form is BaseGarsonGirisForm garson)
                garson.Kullanici = Kullanici;
            // With no host form nothing closes, but Kullanici still holds the user that was found.
            if (form != null)
                form.DialogResult = DialogResult.OK;
        }
    }
}
