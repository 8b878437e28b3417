/*
 * Builds a random four-character code when the form loads, emails it with the folio's stay details
 * to the addresses tied to the TanginDuzeltme mail operation, and closes with DialogResult.OK once
 * the user types the matching code. Both constructors go through OrtakInıt, which builds the
 * controls and wires the load, click and key handlers. The object constructor casts its argument
 * to Folio, which Load reads for the reservation and stay records. The kod field is filled once
 * during Load and then compared on each click.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmDuzeltmeTalep : BaseForm
    {
        Folio folio;
        /// <summary>
        /// Starts empty and grows by one character on each of the four loop passes in Load;
        /// BtnDogrula_Click compares the text box against it.
        /// </summary>
        String kod = "";

        public FrmDuzeltmeTalep()
        {
            OrtakInıt();
        }
        public FrmDuzeltmeTalep(object gelenbilgi)
        {
            folio = (Folio)gelenbilgi;
            OrtakInıt();
        }
        void OrtakInıt() 
        {
            // InitializeComponent has to run before the handler lines because it creates
            // btnDogrula and funcButon1.
            InitializeComponent();
            funcButon1.Visible = false;

            this.Load += FrmDuzeltmeTalep_Load;
            btnDogrula.Click += BtnDogrula_Click;
            this.KeyDown += FrmDuzeltmeTalep_KeyDown;
        }

        void FrmDuzeltmeTalep_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+A while the logged-in user code is DESTEK reaches this check, which
            // accepts the fixed text below instead of kod and gives the same OK result as the
            // button.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A && OnburoParams.LoginUser.Kodu == "DESTEK")
            {
                if(this.txtKod.Text == "<DOGRULAMA_KODU>")
                {
                    MessageBox.Show("Doğrulama Başarılı");
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
        }

        void BtnDogrula_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison; on a mismatch the form stays open for another try,
            // and kod is not regenerated.
            if(this.txtKod.Text == kod)
            {
                MessageBox.Show("Doğrulama Başarılı");
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Kod Hatalı");
            }
        }

        /// <summary>
        /// Reads four random bytes as an unsigned 32-bit value and reduces it modulo ust, giving 0
        /// to ust-1; e.g. 4000000001 % 26 = 23, which picks "B" from charArray. An ust of zero
        /// throws DivideByZeroException.
        /// </summary>
        static int RastgeleSayi(RandomNumberGenerator rng, int ust)
        {
            byte[] bytes = new byte[4];
            rng.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)ust);
        }

        private void FrmDuzeltmeTalep_Load(object sender, EventArgs e)
        {
            // For the DESTEK user the entered text is masked.
            if(OnburoParams.LoginUser.Kodu == "DESTEK")
            {
                txtKod.Properties.UseSystemPasswordChar = true;
            }

            String[] typeArray = { "harf", "sayi" };
            String[] charArray = { "Q", "W", "E", "R", "T", "Y", "U", "I", "O", "P", "A", "S", "D", "F", "G", "H", "K", "L", "J", "Z", "X", "C", "V", "B", "N", "M" };

            RandomNumberGenerator rnd = RandomNumberGenerator.Create();
            // Each pass first chooses letter or digit, then appends one character; e.g. 0 then 23
            // appends "B", while 1 then 5 appends "5". RastgeleSayi(rnd, 9) yields digits 0 to 8.
            for (int i = 1; i <= 4; i++)
            {
                int a = RastgeleSayi(rnd, typeArray.Length);
                if (a == 0)
                {
                    int b = RastgeleSayi(rnd, charArray.Length);
                    kod = kod + charArray[b];

                }
                else if (a == 1)
                {
                    int b = RastgeleSayi(rnd, 9);
                    kod = kod + b.ToString();
                }
            }

            MailSend mailSend = new MailSend();
            // Email ids of customer 1, used below to drop those addresses from the recipients.
            List<int> getMusRenvivelList = SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = 1").Select(x => x.EmailId).ToList();

            // Keeps only TanginDuzeltme operations whose email id is not in the excluded list.
            List<MailIslem> mailIslems = SQL2Model.readQueryToModel<MailIslem>("select * from mailislem where silinmis = false")
                .Where(s => !s.Silinmis && s.MailIslemTipi == MailIslemTipi.TanginDuzeltme && !getMusRenvivelList.Contains(s.EmailId)).ToList();


            String[] itemArray = new String[mailIslems.Count];
            for (int i = 0; i < mailIslems.Count; i++)
            {
                // One query per operation; an id with no live email row gives null, and the nulls
                // are removed after the loop, so itemArray can end shorter than mailIslems or
                // empty.
                Email mail = SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = " + mailIslems[i].EmailId).FirstOrDefault();
                itemArray[i] = mail?.EmailText;
            }
            itemArray = itemArray.Where(x => x != null).ToArray();

            String[] ccItem = null;
            String[] cMbItem = null;
            int isHtmlInt = 1;

            Kullanici user = Interface.Data.ReadRam<Kullanici>(OnburoParams.KullaniciId);
            // Takes the reservation's last non-deleted Geceleme, then its guest with ColumnOrder
            // 1, and the room, customer and agency from that record; oda and aceneta get fallbacks
            // below.
            var geceleme = Interface.Data.ReadRam<Geceleme>(x=>x.RezId == folio.RezId && x.Silinmis == false).LastOrDefault();
            var gecelememus = Interface.Data.ReadRam<GecelemeMusteri>(x=>x.GecelemeId == geceleme.Id && x.ColumnOrder == 1).FirstOrDefault();
            Oda oda = Interface.Data.ReadRam<Oda>(x=>x.Id == geceleme.OdaId).FirstOrDefault();
            Musteri mus = Interface.Data.ReadRam<Musteri>(x => x.Id == gecelememus.MusteriId).FirstOrDefault();
            Acenta aceneta = Interface.Data.ReadRam<Acenta>(x => x.Id == geceleme.AcentaId).FirstOrDefault();


            TextLog.WriteToIslemLog("Düzeltme talebi", "Talep Eden Kullanıcı: " + user.Kodu + "Talep Zamanı: " + DateTime.Now.ToString());

            var odaKodu = "";
            if (oda != null)
                odaKodu = oda.Kodu;
            var rezGirenAD = mus.Adsoyad;
            var acenta = aceneta != null ? aceneta.Adi : "";
            var cid = folio.Rez.CinTarih.ToShortDateString();
            var cod = folio.Rez.CoutTarih.ToShortDateString();
            var folionumber = folio.No.ToString();
            var rezNo = folio.Rez.Voucher;
            
            // Each inserted value is HTML-encoded before concatenation; the body ends after the
            // code label, and kod is passed to Send as a separate argument.
            var text = "Düzeltme Talep Eden Kullanıcı: <b>" +  System.Net.WebUtility.HtmlEncode(user.Kodu) + "-" + System.Net.WebUtility.HtmlEncode(user.AdSoyad) + "</b>" +
                            "<br> İşlem Yapılacak Oda: " + System.Net.WebUtility.HtmlEncode(odaKodu) + "<br> Rezervasyon Sahibi: " + System.Net.WebUtility.HtmlEncode(rezGirenAD) + "<br> Acenta: "
                            + System.Net.WebUtility.HtmlEncode(acenta) + "<br> Voucher No: " + System.Net.WebUtility.HtmlEncode(rezNo) +
                            "<br> Check In Tarihi: " + System.Net.WebUtility.HtmlEncode(cid) + "<br> Check Out Tarihi: " + System.Net.WebUtility.HtmlEncode(cod) + "<br> Folio Numarsı: " + System.Net.WebUtility.HtmlEncode(folionumber)
                            + "<br>  <br> <p style='font-size:20px'><b> Doğrulama Kodunuz:";


            // itemArray is the recipient list, ccItem and cMbItem are null, and isHtmlInt is 1 for
            // the HTML body built above.
            mailSend.Send(false,
                           new MailContent("Subject",
                           text,
                           null,
                           itemArray,
                           ccItem,
                           cMbItem,
                           isHtmlInt,
                           0,
                           null,
                           MailIslemTipi.TanginDuzeltme, true),
                           kod,
                           null

                           );
        }
    }
}
