using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Payment reminder: for each agency with a reminder lead time (Acenta.OdemeHatirlatma, in
    /// days), lists its live reservations arriving that many days after the date and mails the
    /// list to the recipients set up for the payment reminder mail type.
    /// </summary>
    public class OdemeHatirlatmaServisi
    {
        public string testMail = null;
        public string sonuc;

        /// <summary>
        /// tarih: the day counted from (a DateTime or a date text); null takes the front-office
        /// date. False when there is no date, no recipient or nothing to remind of.
        /// </summary>
        public bool OdemeHatirlatma(object tarih = null)
        {
            DateTime gun;
            if (tarih != null) gun = Convert.ToDateTime(tarih).Date;
            else
            {
                var onbParam = Interface.Data.ReadRam<Ortak.OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault();
                if (onbParam == null) return false;
                gun = Convert.ToDateTime(onbParam.Deger).Date;
            }
            var alicilar = testMail != null ? new[] { testMail } : Interface.Data.ReadRam<Ortak.MailIslem>(x => !x.Silinmis && x.MailIslemTipi == MailIslemTipi.OdemeHatirlatmaServisi)
                .Select(x => Interface.Data.ReadRam<Ortak.Email>(x.EmailId)?.EmailText).Where(x => x != null && x.Contains("@")).ToArray();
            if (alicilar.Length == 0) return false;

            var govde = new StringBuilder();
            foreach (var acenta in Interface.Data.ReadRam<Onburo.Acenta>(x => !x.Silinmis && x.OdemeHatirlatma > 0))
            {
                var gelis = gun.AddDays(acenta.OdemeHatirlatma.Value);
                var rezIdleri = Interface.Data.ReadRam<Onburo.Geceleme>(x => !x.Silinmis && x.AcentaId == acenta.Id && x.Gun == GenelStaticler.NullDay).Select(x => x.RezId).ToList();
                var rezler = Interface.Data.ReadRam<Onburo.Rez>(x => !x.Silinmis && rezIdleri.Contains(x.Id) && x.CinTarih.Date == gelis && x.Status != TipRezStatus.Iptal).ToList();
                if (rezler.Count == 0) continue;
                govde.Append("<b>").Append(acenta.Adi).Append("</b> - ").Append(gelis.ToString("dd.MM.yyyy")).Append("<br/>");
                foreach (var rez in rezler)
                    govde.Append(rez.No).Append(" ").Append(rez.Adi).Append(" ").Append(rez.Voucher).Append("<br/>");
            }
            if (govde.Length == 0) return false;

            var sendMail = new MailSend();
            sendMail.NotAsyc = true;
            var mailContent = new MailContent("Ödeme Hatırlatma", govde.ToString(), new string[0], alicilar, null, null, 1, 0, null, MailIslemTipi.OdemeHatirlatmaServisi, true);
            bool sonucMail = sendMail.Send(false, mailContent, null, null);
            sonuc = sonucMail ? "Ödeme Hatırlatma Gönderildi." : "Ödeme Hatırlatma GÖNDERİLEMEDİ! " + sendMail.sendError;
            return sonucMail;
        }
    }
}
