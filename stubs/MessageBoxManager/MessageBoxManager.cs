// Stand-in for System.Windows.Forms.MessageBoxManager (not served by any registry): only the
// members the suite calls. While registered, a timer on the UI thread looks at the open forms
// (a MessageBox is one of them under Mono) and gives the standard buttons the captions set here.
using System.Linq;

namespace System.Windows.Forms
{
    public static class MessageBoxManager
    {
        public static string OK = "OK";
        public static string Cancel = "Cancel";
        public static string Abort = "Abort";
        public static string Retry = "Retry";
        public static string Ignore = "Ignore";
        public static string Yes = "Yes";
        public static string No = "No";

        static Timer zamanlayici;

        public static void Register()
        {
            if (zamanlayici != null) throw new NotSupportedException("OnlyOneRegister");
            zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) => Yenile();
            zamanlayici.Start();
        }

        public static void Unregister()
        {
            if (zamanlayici == null) return;
            zamanlayici.Stop();
            zamanlayici.Dispose();
            zamanlayici = null;
        }

        static void Yenile()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                foreach (var b in f.Controls.OfType<Button>())
                {
                    var yeni = Baslik(b.DialogResult, b.Text);
                    if (yeni != null && b.Text != yeni) b.Text = yeni;
                }
        }

        static string Baslik(DialogResult sonuc, string metin)
        {
            switch (sonuc != DialogResult.None ? sonuc.ToString() : metin.Replace("&", ""))
            {
                case "OK": return OK;
                case "Cancel": return Cancel;
                case "Abort": return Abort;
                case "Retry": return Retry;
                case "Ignore": return Ignore;
                case "Yes": return Yes;
                case "No": return No;
                default: return null;
            }
        }
    }
}
