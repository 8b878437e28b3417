using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
#if NETFRAMEWORK
using DevExpress.XtraReports.UI;
#endif
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using System.Text;
using Velrevex.Data.Model.Crm.Views;
namespace Velrevex.Data.Model.Services.CrmServices
{
    using Data = Velrevex.Interface.Data;

    public class CrmHelperService
    {
        public CrmHelperService(IRenvivelDBContext velrevexContext)
        {
        }

        /// <summary>
        /// 1 maps to male, 2 to female, and any other code to unknown.
        /// </summary>
        public string CinsiyetVer(int cinsiyetId)
        {
            if (cinsiyetId == 1)
                return "Erkek";
            else if (cinsiyetId == 2)
                return "Kadın";
            else
                return "Bilinmiyor";          
        }

        public List<int> RezervasyonluMasalariVer(int restId)
        {
            List<int> rezMas = new List<int>();
            List<int> bolumler = new List<int>();
            // A restaurant id of zero skips both lookups and returns an empty list.
            if (restId != 0)
            {
                // The first query yields the sections under the restaurant; the loop then collects
                // the tables under each section, and only those tables are returned, not the
                // sections.
                rezMas.AddRange(Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == restId).Select(x => x.Id).ToList());
                foreach (int bolumId in rezMas)
                {
                    bolumler.AddRange(Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == bolumId).Select(x => x.Id).ToList());
                }
            }
            return bolumler;
        }  


#if NETFRAMEWORK
        public bool MailGonder(object mailEk, string baslik, string mailBody, MailIslemTipi mailAliciTipi)
        {                    
            if (mailEk == null)
            {
                GenelStaticler.UserMessages.MesajVer("Gönderilecek Mail Eki Bulunamadı...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return false;
            }

            var genericTipi = mailEk.GetType();
            // The attachment must be a constructed generic type such as a List<T>; its first type
            // argument's lower-case name is the key used to look up the WhitePage design. A
            // non-generic object makes GenericTypeArguments empty and this index throws.
            string modelName = genericTipi.GenericTypeArguments[0].Name.ToLower();    

            var whitePageModelResult = Data.ReadSrv<WhitePage>(x => x.Silinmis == false && x.Modeller == modelName, new string[] { "WhitePageDizaynlar" }).FirstOrDefault();
            // Only the first design of the matched WhitePage is used, and it must have layout XML.
            if (whitePageModelResult != null && whitePageModelResult.WhitePageDizaynlar.Count()!=0 && whitePageModelResult.WhitePageDizaynlar.FirstOrDefault().ReportXml != null)
            { 
                XtraReport createdReport = CreateXtraReport(whitePageModelResult.WhitePageDizaynlar.FirstOrDefault()?.ReportXml, mailEk);
                // When the report cannot be built, the method falls through to return false
                // without showing a message.
                if (createdReport != null)
                {                
                    MemoryStream byteArrayOfPdf = new MemoryStream();
                    string _tempPdfPath = Guid.NewGuid().ToString() + ".pdf";
                   
                    try
                    {
                        // The PDF is rendered in memory; the GUID name is only the attachment's
                        // file name and no file is written.
                        createdReport.ExportToPdf(byteArrayOfPdf);
                    }
                    catch (Exception error)
                    {
                        GenelStaticler.UserMessages.MesajVer(error.Message);
                        return false;
                    }                                    

                    string[] recipients = MailListesi(mailAliciTipi);
                    // Recipients are checked after rendering, so a PDF is produced even when no
                    // one is set up to receive it.
                    if (recipients.Length == 0)
                    {
                        GenelStaticler.UserMessages.MesajVer("Otomatik Mail Gönderimi Açık Fakat Mailin Gideceği Kişiler Tanımsız...\nMail Gönderilemedi...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                        return false;
                    }
                    Dictionary<byte[], string> attachments = new Dictionary<byte[], string>();
                    attachments.Add(byteArrayOfPdf.ToArray(),_tempPdfPath);

                    MailSend mailOperation = new MailSend();
                    // With NotAsyc set, Send is expected to run synchronously, so its failures
                    // reach the catch below.
                    mailOperation.NotAsyc = true;

                    var mailContent = new MailContent(baslik, mailBody, new string[] { }, recipients, new string[] { }, new string[] { }, 1, 0, attachments, mailAliciTipi);
                    try
                    {
                        mailOperation.Send(false, mailContent);
                    }
                    catch (Exception e)
                    {
                        GenelStaticler.UserMessages.MesajVer("Mail Gönderilemedi...\n"+e.Message);
                        return false;
                    }

                    return true;
                }                
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Otomatik Mail Gönderme Aktif Fakat Pdf Dizaynı Yapılmamış.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
            }
            return false; 
        }

        public XtraReport CreateXtraReport(string xml, object dataSource)
        {
            XtraReport r = new XtraReport();
            byte[] data = Encoding.UTF8.GetBytes(xml);
            MemoryStream ms = new MemoryStream(data);
            r.DataSource = dataSource;        
            // The data source is set before the layout is loaded; the second argument keeps it
            // from being replaced by one stored in the XML.
            r.LoadLayoutFromXml(ms, true);
            return  r;
        }
#else
        /// <summary>
        /// net10.0 (the web API) has no report engine to render the PDF attachment, so the mail
        /// is not sent.
        /// </summary>
        public bool MailGonder(object mailEk, string baslik, string mailBody, MailIslemTipi mailAliciTipi)
        {
            GenelStaticler.UserMessages?.MesajVer("Pdf eki bu ortamda hazırlanamıyor, mail gönderilmedi.");
            return false;
        }
#endif
        public string MailBodySablonOlustur(Nullable<int> _musteriId, Nullable<int> odaid, Nullable<int> crmodaid, Nullable<int> _kullaniciId, string _mailIcerikTipi) 
        {
            string _mailBody = "";            
            // When crmodaid has a value, the guest fields come from the CRM room, and crm must
            // exist or the body line throws. Otherwise the real room is used, and _oda must exist.
            var crm = Data.ReadRam<CrmOda>(x => x.Silinmis == false && x.Id == crmodaid).FirstOrDefault();
            var klnc = Data.ReadRam<Kullanici>(x => x.Silinmis == false && x.Id == _kullaniciId).FirstOrDefault();
            Musteri myMusteri = new Musteri();
            // Without a user, myMusteri stays an empty Musteri, so the user line prints as blank
            // text rather than failing.
            if(klnc!=null) myMusteri =Data.ReadRam<Musteri>(x => x.Silinmis == false && x.Id == klnc.MusteriId).FirstOrDefault();
            var _musteri = Data.ReadRam<Musteri>(x => x.Silinmis == false && x.Id == _musteriId).FirstOrDefault();
            var _oda = Data.ReadRam<Oda>(x => x.Silinmis == false && x.Id == odaid).FirstOrDefault();
            if (crmodaid.HasValue)
            {
                _mailBody = _mailIcerikTipi + "\n" + "\nHayali Oda Adı : " + crm.Adi + "\n" + "Misafir Soyadı : " + crm.MisafirAdSoyad + "\n"+ "Kullanıcı Bilgileri : " + myMusteri?.Adsoyad + "\n" + "İşlem Tarihi : " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            }
            else
            {
                _mailBody = _mailIcerikTipi + "\n" + "\nMisafir Adi : " + _musteri?.Ad + "\n" + "Misafir Soyadı : " + _musteri?.Soyadi + "\n" + "Kullanıcı Bilgileri : " + myMusteri?.Adsoyad + "\n" + "Oda Adı : " + _oda.Adi + "\n" + "İşlem Tarihi : " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            }
            return _mailBody;
        }

        public string MailOperasyonBodySablonOlustur(Nullable<int> _kullaniciId, string _mailIcerikTipi, object data)
        {
            string _mailBody = "";
           
            // The cast throws for any other type; a null attachment yields an empty body.
            List<CrmOperasyonYazdirView> liste = (List<CrmOperasyonYazdirView>)data;
            if (liste != null)
            {
                // Every field is taken from the first row only, and the record date shown is the
                // current time, not a stored value.
                _mailBody = _mailIcerikTipi + "\n" + "\nKayıt Durumu : " + liste.Select(x => x.DurumText).FirstOrDefault() + "\n" + string.Format("Kayıt Numarası: {0}\n", liste.Select(x => x.No).FirstOrDefault()) + "Kayıt Tarihi : " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\n" +"Bildiren Departman : "+liste.Select(x => x.DepartmanAdi).FirstOrDefault()+"\n" +"Türü : "+liste.Select(x=>x.Türü).FirstOrDefault()+"\n" +"Konu : "+liste.Select(x => x.Konu).FirstOrDefault() + "\n" +"Bölüm : "+liste.Select(x => x.BolumAdi).FirstOrDefault() + "\n" + "Yer : "+liste.Select(x => x.YerAdi).FirstOrDefault() + "\n" + "Oda Adı : "+liste.Select(x => x.OdaAdi).FirstOrDefault()+ "\n" + "Arıza  Nedeni : "+liste.Select(x => x.ArizaNedeni).FirstOrDefault() + "\n" + "İş Tip Departman : "+liste.Select(x => x.İstipiDepartmanAdi).FirstOrDefault()+ "\n" + "İş Tip Adı : "+liste.Select(x => x.İstipAdi).FirstOrDefault()+ "\n" + "İş Tip Detay : "+liste.Select(x => x.İstipDetayAdi).FirstOrDefault()+ "\n" + "Açıklama : "+liste.Select(x => x.Aciklama).FirstOrDefault();

            }
            return _mailBody;
        }

        public string[] MailListesi(MailIslemTipi tip)
        {
            // Addresses linked to customer id 1 are excluded from every recipient list built here.
            List<int> getMusRenvivelList = SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = 1").Select(x=>x.EmailId).ToList();
            List<MailIslem> mailIslemList = SQL2Model.readQueryToModel<MailIslem>("select * from mailislem where silinmis = false").Where(s => s.Silinmis == false && s.MailIslemTipi == tip && !getMusRenvivelList.Contains(s.EmailId)).ToList();

            string[] mailArray = new string[mailIslemList.Count];

            for (int i = 0; i < mailIslemList.Count; i++)
            {
                // One query per mail entry; an entry whose email row is deleted or missing makes
                // getEmail null and that entry is skipped.
                Email getEmail = SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = " + mailIslemList[i].EmailId.ToString()).FirstOrDefault();
                mailArray[i] = getEmail?.EmailText;
            }
            return mailArray.Where(x => x != null).ToArray();
        }

        public bool MailEksizGonder(object mailEk, string baslik, string mailBody, MailIslemTipi mailAliciTipi)
        {            
            if (mailEk == null)
            {
                GenelStaticler.UserMessages.MesajVer("Gönderilecek Mail Eki Bulunamadı...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return false;
            }
            string[] recipients = null;
            // Recipients are resolved only for operation notifications; any other mail type leaves
            // them null and the send is refused below.
            if (MailIslemTipi.OperasyonBildirim == mailAliciTipi)
            {
                recipients = OperasyonMailListesi(mailAliciTipi, mailEk);
            }

            if (recipients == null || recipients.Length == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Otomatik Mail Gönderimi Açık Fakat Mailin Gideceği Kişiler Tanımsız...\nMail Gönderilemedi...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return false;
            }
            MailSend mailOperation = new MailSend();
            mailOperation.NotAsyc = true;

            var mailContent = new MailContent(baslik, mailBody, new string[] { }, recipients, new string[] { }, new string[] { }, 1, 0, null, mailAliciTipi);
            try
            {
                mailOperation.Send(false, mailContent);
            }
            catch (Exception e)
            {
                GenelStaticler.UserMessages.MesajVer("Mail Gönderilemedi...\n" + e.Message);
                return false;
            }

            return true;
        }

        public string[] OperasyonMailListesi(MailIslemTipi tip, object _mailEk)
        {
            List<CrmOperasyonYazdirView> liste = (List<CrmOperasyonYazdirView>)_mailEk;           
            // Only the first row's work-type department decides the recipients. Value throws when
            // that id is null or the list is empty, and the cast above throws when the attachment
            // is not a List<CrmOperasyonYazdirView>.
            int istipDepId = liste.Select(x => x.İstipiDepartmanId).FirstOrDefault().Value;

            List<CrmEmailDepartman> mailIslemList = SQL2Model.readQueryToModel<CrmEmailDepartman>("select * from crmemaildepartman where silinmis = false").Where(s => s.Silinmis == false && s.IstipiTumId == istipDepId).ToList();

            string[] mailArray = new string[mailIslemList.Count];

            for (int i = 0; i < mailIslemList.Count; i++)
            {
                // Inactive or deleted addresses come back as null here, and they are then
                // skipped.
                CrmEmail getEmail = SQL2Model.readQueryToModel<CrmEmail>("select * from crmemail where silinmis = false and pasif =false and id = " + mailIslemList[i].CrmEmailId.ToString()).FirstOrDefault();
                mailArray[i] = getEmail?.Email;
            }
            return mailArray.Where(x => x != null).ToArray();

        }

        public string GeriDonusPersonelVer(int id)
        {
            int _tempId = 0;
            _tempId = id;            
            string _tempString;
            CrmPersonel _Personel = new CrmPersonel();

            _Personel = Data.ReadRam<CrmPersonel>(x => x.Silinmis == false && x.Id == _tempId).FirstOrDefault();

            if (_Personel != null)
            {                
                _tempString = _Personel.Adi;                
            }
            else
            {
                // A missing staff record gives a single space rather than an empty string.
                _tempString = " ";                
            }
            return _tempString;
        }

        public string UstKirilimVer(int id) 
        {
            string _donus = "";
            string _tempstring ="";
            int _tempId = 0;
            String _ayrıcı = " > ";
            _tempId = id;

            // Runs until a department is missing or has no parent, so a cycle in UstKirilimId
            // links never ends this loop.
            for (int i = 0; true; i++)
            {
                CrmDepartman _Tanim = Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Id == _tempId).FirstOrDefault();
                if (_Tanim == null)
                {
                    break;
                }
                else
                {
                    if(!_Tanim.UstKirilimId.HasValue)
                    {
                        _donus += _Tanim.Adi+"|";
                        break;
                    }
                    else
                    {
                        _tempId = Convert.ToInt32(_Tanim.UstKirilimId);
                        _donus += _Tanim.Adi + "|";
                    }
                }                              
            }

            // The walk appends child-first with a trailing '|', so a chain Oda -> Kat -> Bina
            // gives "Oda|Kat|Bina|", and splitting leaves an empty last entry that the loop below
            // skips.
            string[] _donusArray = _donus.Split('|');
            // Reading the parts backwards turns the path root-first, giving "Bina > Kat > Oda" for
            // the example above; index 0 is the starting department and gets no separator after
            // it.
            for (int i = _donusArray.Length - 1; i >= 0; i--)
            {
                if (i == 0) _ayrıcı = "";
                if (_donusArray[i] != "") _tempstring = _tempstring + _donusArray[i]+ _ayrıcı ;
            }
            return _tempstring;
        }
    }
}
