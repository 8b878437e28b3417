/*
 * Prompts for an administrator password in a masked DevExpress input box and reports whether the
 * reply equals a fixed string.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools
{
   public class YoneticiGirisKontrol
    {
        public bool YoneticiGirisSor()
        {
            var v = new XtraInputBoxArgs();
            TextEdit edit = new TextEdit();
            edit.Properties.UseSystemPasswordChar = true;
            v.Editor = edit;
            v.Caption = "Yönetici Girişi";
            v.Prompt = ("Parola Giriniz.");
            v.DefaultResponse = "";
            object s = XtraInputBox.Show(v);
            // A null reply or any other text returns false, and the match is exact and
            // case-sensitive.
            if (s?.ToString() == "<ADMIN_PASSWORD>")
            return true;

            return false;
        }


    }
}
