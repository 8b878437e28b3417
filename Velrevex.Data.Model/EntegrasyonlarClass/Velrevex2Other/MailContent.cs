/*
 * Plain data holders with no behaviour of their own. MailContent gathers a mail's subject, body,
 * file and recipient arrays, importance and attachments, set all at once through its constructor.
 * Hatalar pairs a code with a description, and EfaturaEarsivKullanicisimiDonus bundles a
 * FaturaETipi with error text, an optional date and a company name.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class MailContent
    {

        /// <summary>
        /// Copies each argument into its matching property without checks, so null arrays stay
        /// null. When omitted, mail is 0, the attachment dictionary is null, MailIslemTipi is New
        /// and BodyHtml is true.
        /// </summary>
        public MailContent(string _Subject, string _Body, string[] _Dosya, string[] _TO, string[] _Bcc, string[] _CC,
            int _Onem, int _Mail = 0, Dictionary<byte[], string> _AttachtMemoryStream = null,
            MailIslemTipi _MailIslemTipi = MailIslemTipi.New, bool _bodyHtml = true)
        {
            Subject = _Subject;
            Body = _Body;
            Dosya = _Dosya;
            To = _TO;
            Bcc = _Bcc;
            CC = _CC;
            Onem = _Onem;
            mail = _Mail;
            AttachtMemoryStream = _AttachtMemoryStream;
            MailIslemTipi = _MailIslemTipi;
            BodyHtml = _bodyHtml;
        }


        public string Subject { get; set; }
        public string Body { get; set; }
        public int mail { get; set; }
        public string[] Dosya { get; set; }
        public string[] To { get; set; }
        public string[] Bcc { get; set; }
        public string[] CC { get; set; }
        public int Onem { get; set; }
        /// <summary>
        /// Byte-array keys compare by reference, so two arrays with equal content count as separate
        /// entries.
        /// </summary>
        public Dictionary<byte[], string> AttachtMemoryStream { get; set; }
        public MailIslemTipi MailIslemTipi { get; set; }
        public bool BodyHtml { get; set; }
    }

    public class Hatalar
    {
        public string HataKodu { get; set; }

        public string HataAciklamasi { get; set; }
    }

    public class EfaturaEarsivKullanicisimiDonus
    {
        public FaturaETipi EfaturaEarsivTip { get; set; }
        public string HataAciklama { get; set; }
        /// <summary>
        /// Nullable, so callers must handle a result that carries no date.
        /// </summary>
        public DateTime? EfaturaGecisTarihi { get; set; }
        public string FirmaAdi { get; set; }
    }
}
