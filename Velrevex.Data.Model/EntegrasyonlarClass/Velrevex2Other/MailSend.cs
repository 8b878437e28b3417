/*
 * Composes and sends one email through System.Net.Mail, taking the sender address, password and
 * SMTP server from stored records rather than from the caller. Send first resolves a user, that
 * user's customer and the customer's email rows. It then picks the Email record in one of three
 * branches, chosen by mailContent.mail and _ScreenOpen, fills a MailMessage from mailContent,
 * configures an SmtpClient and sends. A failed lookup shows a coded message through
 * UserMessages.MesajVer and returns false. An SmtpException raised inside the try block is
 * recorded in sendError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Send reads these instance fields, so set NotAsyc before calling it and read sendError after
    /// it returns.
    /// </summary>
    public class MailSend : BaseModel
    {
        /// <summary>
        /// When false (the default), Send uses SendAsync and returns before delivery. When true, it
        /// blocks in Smtp.Send, so SMTP errors surface in the return value.
        /// </summary>
        public bool NotAsyc =false;
        /// <summary>
        /// Holds the text of the last SmtpException caught by Send. Send never clears it, so a
        /// value may be left over from an earlier failed call.
        /// </summary>
        public string sendError = "";

        /// <summary>
        /// Returns false on a failed lookup or a caught SmtpException, true otherwise; with
        /// asynchronous sending, true only means the send was started. Duzeltmemi, when given, is
        /// appended to the subject and body. ExternalCompletedEventHandler is attached to
        /// SendCompleted before sending.
        /// </summary>
        public bool Send(bool _ScreenOpen, MailContent mailContent,string Duzeltmemi = null,SendCompletedEventHandler ExternalCompletedEventHandler = null)
        {
            // The codes are read by position, Hatalar[0] being HATA001 through Hatalar[5] being
            // HATA006, so inserting or reordering entries changes every message shown below.
            List<Hatalar> Hatalar = new List<Hatalar>();
            Hatalar.Add(new Hatalar() { HataKodu = "HATA001", HataAciklamasi = "Kullanıcıda Müşteri Kaydı yok" });
            Hatalar.Add(new Hatalar() { HataKodu = "HATA002", HataAciklamasi = "Müşteride Email Kaydı Yok" });
            Hatalar.Add(new Hatalar() { HataKodu = "HATA003", HataAciklamasi = "Müşterinin Kayıtlı Maili Yok" });
            Hatalar.Add(new Hatalar() { HataKodu = "HATA004", HataAciklamasi = "Emailde Sunucu Bilgileri Yok" });
            Hatalar.Add(new Hatalar() { HataKodu = "HATA005", HataAciklamasi = "Mail'in Şifresi Kayıtlı Değil" });
            Hatalar.Add(new Hatalar() { HataKodu = "HATA006", HataAciklamasi = "Kullanıcı Bulunamadı" });

            Kullanici user;
            Musteri userCust;
            List<MusteriEmail> getCustEmail;
            // A mail of 0 selects the fallback sender. Any other value is read as a Kullanici id
            // here, and later, in the screen-open branch, also as an Email id.
            if (mailContent.mail == 0)
            {
                // With no user given, the sender falls back to the user whose Kodu is "RENVIVEL".
                user = Interface.Data.ReadRam<Kullanici>(x => x.Kodu == "RENVIVEL").Cast<Kullanici>().FirstOrDefault();
                if (user == null)
                {                
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[5].HataKodu + " " + Hatalar[5].HataAciklamasi);
                    return false;
                }
                userCust = Interface.Data.ReadRam<Musteri>(Convert.ToInt32(user.MusteriId));
                if (userCust == null)
                {              
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[0].HataKodu + " " + Hatalar[0].HataAciklamasi);
                    return false;
                }
                // All non-deleted MailIslem rows are loaded, along with the email ids of
                // musteriemail rows whose musteriid is the fixed value 1. The sender mail is the
                // first MailIslem whose MailIslemTipi equals mailContent.MailIslemTipi and whose
                // EmailId is in that id list.
                var MailIslemleri = Data.Model.Ortak.SQL2Model.readQueryToModel<MailIslem>("select * from mailislem where silinmis = false").ToList();
                var getMusRenvivelList = Data.Model.Ortak.SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = "+1+"").Select(x=> x.EmailId).ToList();
                var mail = MailIslemleri.FirstOrDefault(x => !x.Silinmis && x.MailIslemTipi == mailContent.MailIslemTipi && getMusRenvivelList.Contains(x.EmailId));
                if (mail == null)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[1].HataKodu + " " + Hatalar[1].HataAciklamasi);
                    return false;
                }
                // The user's customer emails are then narrowed to the email id found above, so
                // getCustEmail[0] later refers to that mailbox.
                getCustEmail = Data.Model.Ortak.SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = " + userCust.Id.ToString() + " and emailid = "+mail.EmailId.ToString()+"");
                if (getCustEmail == null)
                {              
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[1].HataKodu + " " + Hatalar[1].HataAciklamasi);
                    return false;
                }
            }
            else
            {
                user = Interface.Data.ReadRam<Kullanici>(mailContent.mail);
                if (user == null)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[5].HataKodu + " " + Hatalar[5].HataAciklamasi);
                    return false;
                }
                userCust = Interface.Data.ReadRam<Musteri>(Convert.ToInt32(user.MusteriId));
                if (userCust == null)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[0].HataKodu + " " + Hatalar[0].HataAciklamasi);
                    return false;
                }
                // Here every non-deleted email row of the user's customer is loaded. The first row
                // becomes the sender unless _ScreenOpen is true.
                getCustEmail = Data.Model.Ortak.SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = " + userCust.Id.ToString() + "");
                if (getCustEmail == null)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[1].HataKodu + " " + Hatalar[1].HataAciklamasi);
                    return false;
                }
            }

            // result stays true unless the SmtpException handler below sets it to false.
            var Mailmessage = new MailMessage();
            var Smtp = new SmtpClient();
            var result = true;
            if (mailContent.mail != 0)
            {
                // With _ScreenOpen false, the sender is the customer's first email row; with true,
                // the Email record is looked up directly by mailContent.mail.
                if (!_ScreenOpen)
                {
                    var getEmail = Data.Model.Ortak.SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = "+getCustEmail[0].EmailId.ToString()+"").FirstOrDefault();
                    if (getEmail == null)
                    {                        
                        Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[2].HataKodu + " " + Hatalar[2].HataAciklamasi);
                        return false;      
                    }
                    var getEmailServer = Interface.Data.ReadRam<MailSunucu>(s => s.Id == getEmail.MailSunucuId).FirstOrDefault();
                    if (getEmailServer == null)
                    {                        
                        Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[3].HataKodu + " " + Hatalar[3].HataAciklamasi);
                        return false; 
                    }
                    // From, Bcc, CC and To are filled in that order. Bcc and CC may be null, but
                    // To is read without a check on this path, so callers must supply it.
                    Mailmessage.From = new MailAddress(getEmail.EmailText);
                    if (mailContent.Bcc != null)
                    {
                        for (int i = 0; i < mailContent.Bcc.Length; i++)
                        {
                            Mailmessage.Bcc.Add(mailContent.Bcc[i]);
                        }
                    }
                    if (mailContent.CC != null)
                    {
                        for (int i = 0; i < mailContent.CC.Length; i++)
                        {
                            Mailmessage.CC.Add(mailContent.CC[i]);
                        }
                    }
                    for (int i = 0; i < mailContent.To.Length; i++)
                    {
                        Mailmessage.To.Add(mailContent.To[i]);
                    }
                    Mailmessage.Subject = mailContent.Subject;
                    Mailmessage.Body = mailContent.Body;

                    // Example: Subject "Fatura" with Duzeltmemi "X" becomes "Fatura X", and the
                    // body ends with " X</b></p>".
                    if (Duzeltmemi != null)
                    {
                        Mailmessage.Subject = Mailmessage.Subject + " " + Duzeltmemi;
                        Mailmessage.Body = Mailmessage.Body + " " + Duzeltmemi + "</b></p>";
                    }

                    // Onem values 0, 1 and 2 map to Low, Normal and High. Any other value leaves
                    // the MailMessage default priority, which is Normal.
                    if (mailContent.Onem == 0)
                    {
                        Mailmessage.Priority = System.Net.Mail.MailPriority.Low;
                    }
                    if (mailContent.Onem == 1)
                    {
                        Mailmessage.Priority = System.Net.Mail.MailPriority.Normal;
                    }
                    if (mailContent.Onem == 2)
                    {
                        Mailmessage.Priority = System.Net.Mail.MailPriority.High;
                    }
                    // File attachments are added only when the first Dosya entry is not empty, so
                    // Dosya needs at least one element on this path. Each entry is passed to the
                    // Attachment constructor as a file path.
                    if (mailContent.Dosya[0] != "")
                    {
                        for (int i = 0; i < mailContent.Dosya.Length; i++)
                        {
                            Mailmessage.Attachments.Add(new Attachment(mailContent.Dosya[i]));
                        }
                    }
                    // Each in-memory entry's key is wrapped in a new MemoryStream, and its value
                    // is given as the attachment name.
                    if (mailContent.AttachtMemoryStream?.Count > 0)
                        foreach (var item in mailContent.AttachtMemoryStream)
                        {
                            Mailmessage.Attachments.Add(new Attachment(new System.IO.MemoryStream(item.Key), item.Value));
                        }

                    // The SMTP login uses the sender address as user name together with the stored
                    // Sifre. Port, host and SSL come from the MailSunucu record linked by
                    // MailSunucuId.
                    Smtp.Credentials = new System.Net.NetworkCredential(getEmail.EmailText, getEmail.Sifre);
                    Smtp.Port = getEmailServer.Port;
                    Smtp.Host = getEmailServer.Host;
                    Smtp.EnableSsl = getEmailServer.Ssl;
                }
                else
                {
                    // In screen-open mode the Email record is read by mailContent.mail, bypassing
                    // getCustEmail, so the sender need not be the customer's first mailbox.
                    var getEmail = Data.Model.Ortak.SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = " + mailContent.mail.ToString() + "").FirstOrDefault();
                    if (getEmail == null)
                    {
                        Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[2].HataKodu + " " + Hatalar[2].HataAciklamasi);                        
                        return false;
                    }
                    var getEmailServer = Interface.Data.ReadRam<MailSunucu>(s => s.Id == getEmail.MailSunucuId).FirstOrDefault();
                    if (getEmailServer == null)
                    {
                        Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[3].HataKodu + " " + Hatalar[3].HataAciklamasi);                        
                        return false;
                    }
                    Mailmessage.From = new MailAddress(getEmail.EmailText);
                    if (mailContent.Bcc != null)
                    {
                        for (int i = 0; i < mailContent.Bcc.Length; i++)
                        {
                            Mailmessage.Bcc.Add(mailContent.Bcc[i]);
                        }
                    }
                    if (mailContent.CC != null)
                    {
                        for (int i = 0; i < mailContent.CC.Length; i++)
                        {
                            Mailmessage.CC.Add(mailContent.CC[i]);
                        }
                    }
                    for (int i = 0; i < mailContent.To.Length; i++)
                    {
                        Mailmessage.To.Add(mailContent.To[i]);
                    }
                    Mailmessage.Subject = mailContent.Subject;
                    Mailmessage.Body = mailContent.Body;
                    if (Duzeltmemi != null)
                    {
                        Mailmessage.Subject = Mailmessage.Subject + " " + Duzeltmemi;
                        Mailmessage.Body = Mailmessage.Body + " " + Duzeltmemi + "</b></p>";
                    }

                    if (mailContent.Onem == 0)
                    {
                        Mailmessage.Priority = System.Net.Mail.MailPriority.Low;
                    }
                    if (mailContent.Onem == 1)
                    {
                        Mailmessage.Priority = System.Net.Mail.MailPriority.Normal;
                    }
                    if (mailContent.Onem == 2)
                    {
                        Mailmessage.Priority = System.Net.Mail.MailPriority.High;
                    }
                    // Unlike the other two branches, every Dosya entry is attached here with no
                    // emptiness or null check.
                    for (int i = 0; i < mailContent.Dosya.Length; i++)
                    {
                        Mailmessage.Attachments.Add(new Attachment(mailContent.Dosya[i]));
                    }

                    if (mailContent.AttachtMemoryStream?.Count > 0)
                        foreach (var item in mailContent.AttachtMemoryStream)
                        {
                            Mailmessage.Attachments.Add(new Attachment(new System.IO.MemoryStream(item.Key), item.Value));
                        }

                    Smtp.Credentials = new System.Net.NetworkCredential(getEmail.EmailText, getEmail.Sifre);
                    Smtp.Port = getEmailServer.Port;
                    Smtp.Host = getEmailServer.Host;
                    Smtp.EnableSsl = getEmailServer.Ssl;
                }

            }
            else
            {
                // The fallback path sends from the email row narrowed through MailIslem above. It
                // is the only branch that applies mailContent.BodyHtml and checks To and Dosya for
                // null.
                var getEmail = Data.Model.Ortak.SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = " + getCustEmail[0].EmailId.ToString() + "").FirstOrDefault();
                if (getEmail == null)
                {                    
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[2].HataKodu + " " + Hatalar[2].HataAciklamasi);
                    return false; 
                }
                // The server is read here by its id instead of with a predicate as in the other
                // branches.
                var getEmailServer = Interface.Data.ReadRam<MailSunucu>(getEmail.MailSunucuId);
                if (getEmailServer == null)
                {                    
                    Interface.GenelStaticler.UserMessages.MesajVer(Hatalar[3].HataKodu + " " + Hatalar[3].HataAciklamasi);
                    return false; 
                }

                Mailmessage.From = new MailAddress(getEmail.EmailText);
                if (mailContent.Bcc != null)
                {
                    for (int i = 0; i < mailContent.Bcc.Length; i++)
                    {
                        Mailmessage.Bcc.Add(mailContent.Bcc[i]);
                    }
                }
                if (mailContent.CC != null)
                {
                    for (int i = 0; i < mailContent.CC.Length; i++)
                    {
                        Mailmessage.CC.Add(mailContent.CC[i]);
                    }
                }
                if (mailContent.To != null)
                {
                    for (int i = 0; i < mailContent.To.Length; i++)
                    {
                        Mailmessage.To.Add(mailContent.To[i]);
                    }
                }

                Mailmessage.Subject = mailContent.Subject;
                Mailmessage.Body = mailContent.Body;
                Mailmessage.IsBodyHtml = mailContent.BodyHtml;
                if (Duzeltmemi != null)
                {
                    Mailmessage.Subject = Mailmessage.Subject + " " + Duzeltmemi;
                    Mailmessage.Body = Mailmessage.Body + " " + Duzeltmemi + "</b></p>";
                }

                if (mailContent.Onem == 0)
                {
                    Mailmessage.Priority = System.Net.Mail.MailPriority.Low;
                }
                if (mailContent.Onem == 1)
                {
                    Mailmessage.Priority = System.Net.Mail.MailPriority.Normal;
                }
                if (mailContent.Onem == 2)
                {
                    Mailmessage.Priority = System.Net.Mail.MailPriority.High;
                }
                if (mailContent.Dosya != null)
                {
                    for (int i = 0; i < mailContent.Dosya.Length; i++)
                    {
                        Mailmessage.Attachments.Add(new Attachment(mailContent.Dosya[i]));
                    }
                }

                if (mailContent.AttachtMemoryStream?.Count > 0)
                    foreach (var item in mailContent.AttachtMemoryStream)
                    {
                        Mailmessage.Attachments.Add(new Attachment(new System.IO.MemoryStream(item.Key), item.Value));
                    }

                Smtp.Credentials = new System.Net.NetworkCredential(getEmail.EmailText, getEmail.Sifre);
                Smtp.Port = getEmailServer.Port;
                Smtp.Host = getEmailServer.Host;
                Smtp.EnableSsl = getEmailServer.Ssl;
            }
            // The MailMessage is passed as the async user state, so a completed handler can reach
            // it through e.UserState.
            object userState = Mailmessage;
            try
            {

                // Handlers are attached before sending so that an asynchronous completion cannot
                // fire before they are registered.
                Smtp.SendCompleted += new SendCompletedEventHandler(this.Smtp_SendCompleted);
                if (ExternalCompletedEventHandler != null)
                {
                    Smtp.SendCompleted += ExternalCompletedEventHandler;
                }
                // With SendAsync, delivery errors are not thrown here but reported in the
                // completed event's Error property. Only failures raised while starting the send
                // reach the catch below.
                if(NotAsyc) Smtp.Send(Mailmessage); else Smtp.SendAsync(Mailmessage, userState);

            }
            catch (SmtpException ex)
            {
                // Only SmtpException is caught; other exceptions, including those thrown before
                // the try block while building the message, propagate to the caller.
                sendError = ex.ToString();
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Registered on every send but has an empty body, so the outcome of an asynchronous send
        /// is observable only through ExternalCompletedEventHandler.
        /// </summary>
        private void Smtp_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            
        }
    }
}
