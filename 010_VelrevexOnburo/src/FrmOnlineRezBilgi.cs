/*
 * Shows a reservation's online booking fields and its channel integration record, and opens the
 * integration's voucher address in the user's default browser. The constructor taking a Rez binds
 * its RezWeb to the designer's binding source, loads RezEntegrasyonBilgi by the reservation id,
 * and fills the voucher button text and the JSON memo from it. The click handler later reads that
 * same stored record. With the parameterless constructor the record stays null, so the voucher
 * button does nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.Json;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Microsoft.Win32;
using RestSharp.Extensions;

namespace Velrevex.Onburo
{
    public partial class FrmOnlineRezBilgi : BaseTanimFormOzel
    {
      /// <summary>
      /// Set only by the Rez constructor; while it is null, Btnvoucher_Click returns at once.
      /// </summary>
      private RezEntegrasyonBilgi rezEntegrasyonbilgi;
        public FrmOnlineRezBilgi()
        {
            Init();
        }

        /// <summary>
        /// Shared by both constructors so the designer controls exist before the click handler is
        /// attached and the bottom dock panel is hidden.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            btnvoucher.Click += Btnvoucher_Click;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void Btnvoucher_Click(object sender, EventArgs e)
        {
            if (rezEntegrasyonbilgi==null)
            {
                return;
            }

            // Fallback used when the user's http association key or its Progid value is missing or
            // matches none of the names below.
            var browserName = "iexplore.exe";

            using (var userChoiceKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
            {
                if (userChoiceKey != null)
                {
                    var progIdValue = userChoiceKey.GetValue("Progid");
                    if (progIdValue != null)
                    {
                        // Case-insensitive substring test on the ProgId; the first match in this
                        // order decides, so a ProgId containing both "chrome" and "opera" picks
                        // chrome.exe.
                        if (progIdValue.ToString().ToLower().Contains("chrome"))
                            browserName = "chrome.exe";
                        else if (progIdValue.ToString().ToLower().Contains("firefox"))
                            browserName = "firefox.exe";
                        else if (progIdValue.ToString().ToLower().Contains("safari"))
                            browserName = "safari.exe";
                        else if (progIdValue.ToString().ToLower().Contains("opera"))
                            browserName = "opera.exe";
                    }
                }

                if (rezEntegrasyonbilgi != null)
                {
                    
                    // With both Logid and KeyField non-empty the address is opened as stored;
                    // otherwise the first 12 characters are dropped, e.g. a 20-character value
                    // opens its last 8 characters. A value of exactly 12 characters gives an empty
                    // string, which TarayicidaAc does not open because it is not an absolute
                    // address.
                    if (rezEntegrasyonbilgi.Logid != "" && rezEntegrasyonbilgi.KeyField != "")
                    {
                        TarayicidaAc(browserName, rezEntegrasyonbilgi.VoucherUrl);
                    }
                    else if (rezEntegrasyonbilgi.VoucherUrl != null && rezEntegrasyonbilgi.VoucherUrl.Length >= 12)
                    {
                        TarayicidaAc(browserName, rezEntegrasyonbilgi.VoucherUrl.Substring(12,rezEntegrasyonbilgi.VoucherUrl.Length-12));
                    }
                }
                
            }
        }

        /// <summary>
        /// Only an absolute http or https address is opened, quoted as one argument.
        /// </summary>
        private static void TarayicidaAc(string browserName, string adres)
        {
            if (Uri.TryCreate(adres, UriKind.Absolute, out var uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(new ProcessStartInfo(browserName, "\"" + uri.AbsoluteUri + "\"" ) );
            }
        }
        
        /// <summary>
        /// Re-serializes the parsed document with indentation through a UTF-8 writer into memory;
        /// malformed input throws JsonException, which the constructor catches.
        /// </summary>
        public string BeautifyJson(string json)
        {
            // Parse the JSON string into a JsonDocument
            JsonDocument doc = JsonDocument.Parse(json);

            // Format the JSON and return it as a string
            var stream = new MemoryStream();
            var writer = new Utf8JsonWriter(stream , new JsonWriterOptions { Indented = true});
            doc.WriteTo(writer);
            writer.Flush();
            return Encoding.UTF8.GetString(stream.ToArray());
        }
        public FrmOnlineRezBilgi(Rez _rez)
        {

            Init();

            // The memo only displays the integration JSON and is not bound to the binding source.
            txtjson.ReadOnly = true;
            if (_rez.RezWeb != null)
            {
                rezWebBindingSource.DataSource = _rez.RezWeb;
            }

             // Loads the integration record keyed by the reservation Id.
             rezEntegrasyonbilgi =
                Velrevex.Interface.Data.ReadWrite<RezEntegrasyonBilgi>(_rez.Id).Data;
            if (rezEntegrasyonbilgi!=null)
            {
                // Button text follows the click handler's rule: the full address when KeyField and
                // Logid are set, else the address without its first 12 characters; addresses of 12
                // characters or fewer keep the designer text "Voucher".
                if (rezEntegrasyonbilgi.VoucherUrl != null && rezEntegrasyonbilgi.VoucherUrl.Length > 12)
                {
                    if (rezEntegrasyonbilgi.KeyField != "" && rezEntegrasyonbilgi.Logid != "")
                    {
                      btnvoucher.Text = "Voucher : " +  rezEntegrasyonbilgi.VoucherUrl;
                    }
                    else
                    {
                    btnvoucher.Text = "Voucher : " +  rezEntegrasyonbilgi.VoucherUrl.Substring(12, rezEntegrasyonbilgi.VoucherUrl.Length - 12);
                    }
                   
                }

                if (rezEntegrasyonbilgi.Jsonicerik!=null)
                {
                    // Malformed JSON makes JsonDocument.Parse throw; the raw content is shown instead.
                    try
                    {
                        txtjson.Text = BeautifyJson(rezEntegrasyonbilgi.Jsonicerik);
                    }
                    catch (JsonException)
                    {
                        txtjson.Text = rezEntegrasyonbilgi.Jsonicerik;
                    }
                }

            }
        }
    }
}
