/*
 * Shows a reservation's web details, bound to the RezWeb model, together with integration data
 * loaded by the reservation id: a voucher button and a memo holding the stored JSON. The
 * constructor that takes a Rez loads that integration record into a shared field, which both the
 * button caption and the click handler read. The parameterless constructor leaves the field null,
 * so the button does nothing. Both constructors go through Init, which builds the designer
 * controls before wiring the click handler.
 */
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmOnlineRezBilgi : BaseTanimFormOzel
    {
        /// <summary>
        /// Set only by the Rez constructor; while it is null the voucher click returns at once.
        /// </summary>
        private RezEntegrasyonBilgi rezEntegrasyonbilgi;

        public FrmOnlineRezBilgi()
        {
            Init();
        }
        void Init()
        {
            InitializeComponent();
            btnvoucher.Click += Btnvoucher_Click;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Quoting keeps a URL containing spaces as one argument, and embedded quotes become %22 so
        /// they cannot end the quoted argument early, e.g. a"b becomes "a%22b".
        /// </summary>
        private static string QuoteArgument(string url)
        {
            return "\"" + url.Replace("\"", "%22") + "\"";
        }

        private void Btnvoucher_Click(object sender, EventArgs e)
        {
            if (rezEntegrasyonbilgi?.VoucherUrl == null) return;
            string temp = "iexplore.exe";
            // Reads the current user's http UserChoice ProgId and picks the first browser whose
            // name appears in it, case-insensitively, e.g. ChromeHTML gives chrome.exe; with no
            // key, no value or no match the default stays.
            using (RegistryKey userChoiceKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
            {
                if (userChoiceKey != null)
                {
                    object progIdValue = userChoiceKey.GetValue("Progid");
                    if (progIdValue != null)
                    {
                        if (progIdValue.ToString().ToLower().Contains("chrome")) temp = "chrome.exe";
                        else if (progIdValue.ToString().ToLower().Contains("firefox")) temp = "firefox.exe";
                        else if (progIdValue.ToString().ToLower().Contains("safari")) temp = "safari.exe";
                        else if (progIdValue.ToString().ToLower().Contains("opera")) temp = "opera.exe";
                    }
                }
            }
            if (rezEntegrasyonbilgi != null)
            {
                // Mirrors the caption logic in the constructor: with Logid and KeyField both
                // non-empty the whole URL is opened; otherwise the first 12 characters are
                // dropped, and only when the URL is longer than 12, so a 20-character URL opens
                // its last 8.
                if (rezEntegrasyonbilgi.Logid != "" && rezEntegrasyonbilgi.KeyField != "")
                {
                    Process.Start(new ProcessStartInfo(temp, QuoteArgument(rezEntegrasyonbilgi.VoucherUrl)));
                }
                else if (rezEntegrasyonbilgi.VoucherUrl.Length > 12)
                {
                    Process.Start(new ProcessStartInfo(temp, QuoteArgument(rezEntegrasyonbilgi.VoucherUrl.Substring(12, rezEntegrasyonbilgi.VoucherUrl.Length - 12))));
                }
            }
        }

        public string BeautifyJson(string json)
        {

            // Throws JsonException on malformed input; the constructor then shows the raw text.
            var jsonDocument = JsonDocument.Parse(json);
            var stream = new MemoryStream();
            var utf8JsonWriter = new Utf8JsonWriter(stream, new JsonWriterOptions
            {
                Indented = true
            });

            jsonDocument.WriteTo(utf8JsonWriter);
            // Flushing before ToArray matters, because the writer buffers its output and the
            // stream would otherwise miss bytes.
            utf8JsonWriter.Flush();

            return Encoding.UTF8.GetString(stream.ToArray());
        }
        public FrmOnlineRezBilgi(Rez _rez)
        {
            Init();
            txtjson.ReadOnly = true;
            if (_rez.RezWeb != null)
            {
                // When RezWeb is null the binding source keeps the designer's type-only data
                // source, so the fields show empty.
                rezWebBindingSource.DataSource = _rez.RezWeb;
            }
            // Looks up the integration record by the reservation id; its Data may be null.
            var json = Velrevex.Interface.Data.ReadWrite<RezEntegrasyonBilgi>(_rez.Id);
            rezEntegrasyonbilgi = json.Data;


            if (rezEntegrasyonbilgi != null)
            {
                if (rezEntegrasyonbilgi.VoucherUrl?.Length > 12)
                {
                    if (rezEntegrasyonbilgi.KeyField != "" && rezEntegrasyonbilgi.Logid != "")
                    {
                        btnvoucher.Text = "Voucher : " + rezEntegrasyonbilgi.VoucherUrl;
                    }
                    else
                    {
                        btnvoucher.Text = "Voucher : " + rezEntegrasyonbilgi.VoucherUrl.Substring(12, rezEntegrasyonbilgi.VoucherUrl.Length - 12);
                    }
                }
                if (rezEntegrasyonbilgi.Jsonicerik != null)
                {
                    try
                    {
                        txtjson.Text = BeautifyJson(rezEntegrasyonbilgi.Jsonicerik);
                    }
                    catch (JsonException)
                    {
                        // Malformed JSON is still shown, as stored, rather than failing the form.
                        txtjson.Text = rezEntegrasyonbilgi.Jsonicerik;
                    }
                }

            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
