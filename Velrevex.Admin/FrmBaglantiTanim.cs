/*
 * Edits the one connection record this computer keeps in the current user's registry. The
 * constructor loads the first record not marked deleted, or starts a new one with a fresh Guid id
 * and a default server and port, and fills the boxes from it; the password box starts empty.
 * Kaydet copies the boxes back into the record, encrypts a newly typed password with Sifrele, and
 * writes every property as a string value under a subkey named by the record's id. It then sets
 * the dialog result to OK.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Admin
{
    /// <summary>
    /// The database connection of this computer: server, port, database, user and password,
    /// saved as a BaglantiAyarlar under HKCU\Software\Velrevex\Önbüro (where the programs read
    /// it, Class2Registry), the password encrypted as StringHelper.MD5Decrypt reads it. Opened at
    /// start while there is no connection (then it cannot be cancelled) and with Shift+F1.
    /// </summary>
    public class FrmBaglantiTanim : BaseForm
    {
        /// <summary>
        /// Kaydet appends the record's Id to this path, so each record gets its own subkey and
        /// saving the same record again overwrites its values.
        /// </summary>
        private const string Bolum = @"Software\Velrevex\Önbüro\BaglantiAyarlar\";
        /// <summary>
        /// Alan adds a label and then its editor, so with two columns each field fills one row.
        /// </summary>
        private readonly TableLayoutPanel alanlar = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        private readonly TextEdit txtAdi = new TextEdit();
        private readonly TextEdit txtServer = new TextEdit();
        private readonly TextEdit txtPort = new TextEdit();
        private readonly TextEdit txtDatabase = new TextEdit();
        private readonly TextEdit txtUsername = new TextEdit();
        private readonly TextEdit txtPassword = new TextEdit();
        private readonly CheckEdit chkSSL = new CheckEdit { Text = "SSL" };
        /// <summary>
        /// The record is loaded once in the constructor and changed in place by Kaydet. Its Id and
        /// any property without a box are saved with the values they were loaded with.
        /// </summary>
        private readonly BaglantiAyarlar baglanti;

        public FrmBaglantiTanim() : this(true)
        {
        }

        /// <summary>
        /// When iptalEdilebilir is false the Vazgeç button is left out, so Kaydet is the only
        /// button on the form.
        /// </summary>
        public FrmBaglantiTanim(bool iptalEdilebilir)
        {
            Text = "Bağlantı Tanımı";
            Size = new System.Drawing.Size(420, 380);
            StartPosition = FormStartPosition.CenterScreen;
            txtPassword.Properties.PasswordChar = '*';
            // Only records whose Silinmis is false are taken, and only the first of them. With
            // none, a new record gets a fresh Guid id, so Kaydet writes it under a new subkey.
            baglanti = Class2Registry.LoadFromRegistryGeneric<BaglantiAyarlar>(Registry.CurrentUser, true, "Önbüro").FirstOrDefault(s => !s.Silinmis)
                       ?? new BaglantiAyarlar { Id = Guid.NewGuid().ToString(), Adi = "Velrevex", Server = "127.0.0.1", Port = "5432" };
            txtAdi.Text = baglanti.Adi;
            txtServer.Text = baglanti.Server;
            txtPort.Text = baglanti.Port;
            txtDatabase.Text = baglanti.Database;
            txtUsername.Text = baglanti.Username;
            // txtPassword is not filled from the record; Kaydet treats an empty box as keeping the
            // stored password.
            chkSSL.Checked = baglanti.SSL;

            // Right-to-left flow puts the first added button, Kaydet, at the right edge, with
            // Vazgeç to its left.
            var tuslar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 45, FlowDirection = FlowDirection.RightToLeft };
            var btnKaydet = new SimpleButton { Text = "Kaydet", Width = 100 };
            btnKaydet.Click += (s, e) => Kaydet();
            tuslar.Controls.Add(btnKaydet);
            if (iptalEdilebilir)
            {
                var btnIptal = new SimpleButton { Text = "Vazgeç", Width = 100 };
                btnIptal.Click += (s, e) => Close();
                tuslar.Controls.Add(btnIptal);
            }
            Alan("Bağlantı Adı", txtAdi);
            Alan("Sunucu", txtServer);
            Alan("Port", txtPort);
            Alan("Veritabanı", txtDatabase);
            Alan("Kullanıcı", txtUsername);
            Alan("Şifre", txtPassword);
            Alan("", chkSSL);
            Controls.Add(alanlar);
            Controls.Add(tuslar);
        }

        private void Kaydet()
        {
            baglanti.Adi = txtAdi.Text;
            baglanti.Server = txtServer.Text;
            baglanti.Port = txtPort.Text;
            baglanti.Database = txtDatabase.Text;
            baglanti.Username = txtUsername.Text;
            baglanti.SSL = chkSSL.Checked;
            // A password is encrypted only when one was typed or the record has none yet. For a
            // new record with an empty box, the encryption of the empty string is stored rather
            // than null.
            if (txtPassword.Text.Length > 0 || baglanti.Password == null)
                baglanti.Password = Sifrele(txtPassword.Text, "sifre");
            // Every public property, Id and Silinmis included, is written as an invariant-culture
            // string, so a bool is saved as True or False. A null value is saved as an empty
            // string.
            using (RegistryKey anahtar = Registry.CurrentUser.CreateSubKey(Bolum + baglanti.Id))
                foreach (var prop in typeof(BaglantiAyarlar).GetProperties())
                    anahtar.SetValue(prop.Name, Convert.ToString(prop.GetValue(baglanti), CultureInfo.InvariantCulture) ?? "");
            // Setting DialogResult closes a form shown with ShowDialog and tells the caller that
            // the record was saved.
            DialogResult = DialogResult.OK;
        }

        /// <summary>The counterpart of StringHelper.MD5Decrypt: TripleDES under the MD5 of the key, Base64.</summary>
        private static string Sifrele(string acik, string anahtar)
        {
            // The 16-byte MD5 hash serves as a two-key TripleDES key. ECB with PKCS7 pads the
            // UTF-8 bytes to a multiple of 8, so a 5-byte password, or an empty one, gives one
            // 8-byte block, which is 12 Base64 characters.
            using (var md5 = MD5.Create())
            using (var tdes = TripleDES.Create())
            {
                tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(anahtar));
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                using (var sifreleyici = tdes.CreateEncryptor())
                {
                    byte[] veri = Encoding.UTF8.GetBytes(acik);
                    return Convert.ToBase64String(sifreleyici.TransformFinalBlock(veri, 0, veri.Length));
                }
            }
        }

        private void Alan(string yazi, Control kontrol)
        {
            // Every editor gets the same width of 250 whatever its kind, while the label in the
            // first column sizes to its text.
            kontrol.Width = 250;
            alanlar.Controls.Add(new Label { Text = yazi, AutoSize = true });
            alanlar.Controls.Add(kontrol);
        }
    }
}
