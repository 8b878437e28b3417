/*
 * Builds a one-day upgrade report and emails it as an Excel attachment. UpgradeMailGonder sets the
 * report date and loads the active otoUpgradeMail records into mailIslems. It then runs report
 * K011 through a RaporIlk instance created by reflection, exports the first result table to .xlsx
 * and passes it to MailHazirla. MailHazirla depends on mailIslems, so it only works after
 * UpgradeMailGonder has filled it. It sends one message to every resolved address, or to testMail
 * instead, and logs the outcome.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class OtoUpgradeServisi
    {
        /// <summary>
        /// Reset at the start of every UpgradeMailGonder call; it feeds both SQL date bounds and
        /// the attachment file name.
        /// </summary>
        DateTime OnbDate;
        /// <summary>
        /// Holds the most recent attachment set, keyed by file bytes with the file name as the
        /// value.
        /// </summary>
        Dictionary<byte[], string> proMemoryStream = new Dictionary<byte[], string>();
        List<Ortak.MailIslem> mailIslems;
        /// <summary>
        /// When set, this single address replaces all configured recipients.
        /// </summary>
        public string testMail = null;
        public bool UpgradeMailGonder(DateTime? date = null)
        {
            if (date == null)
            {
                // The first non-deleted CALISMA_TARIHI parameter supplies the date through its
                // Deger text; without it nothing is built or sent.
                var onbParam = Interface.Data.ReadRam<Ortak.OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault();
                if (onbParam == null) return false;
                OnbDate = Convert.ToDateTime(onbParam.Deger);
            }
            else
            {
                OnbDate = Convert.ToDateTime(date);
            }
            mailIslems = Ortak.SQL2Model.readQueryToModel<Ortak.MailIslem>("select * from mailislem where silinmis = false").Where(x => !x.Silinmis && x.MailIslemTipi == Interface.MailIslemTipi.otoUpgradeMail).ToList();
            // No active otoUpgradeMail record means there is nobody to mail, so the method stops
            // and returns false.
            if (mailIslems.Count == 0) return false;
            else
            {
                IRenvivelParam param = new BasitParams();
                param.PutParam("RaporKodu", "K011");
                param.PutParam("Tip", 3);
                param.PutParam("ExportType", ReportExportType.pdf);
                IRenvivelParam ekparam = new BasitParams();
                // Both bounds get the same quoted date, so the report covers only that single day.
                ekparam.PutParam("$tarih1#", "'" + getDateSql(OnbDate) + "'");
                ekparam.PutParam("$tarih2#", "'" + getDateSql(OnbDate) + "'");
                param.PutParam("Ekparam", ekparam);
                // The report class is found by name in the Velrevex.Report assembly at run time
                // and built with param as its only constructor argument.
                var type = Assembly.Load("Velrevex.Report").GetTypes().FirstOrDefault(x => x.Name == "RaporIlk");
                IBaseForm rapor = (IBaseForm)Activator.CreateInstance(type, new object[] { param });
                // The finished report hands its SQL results back through its own parameter bag,
                // under the RaporSqlDataSet key.
                var rapor1 = rapor.RenvivelParam.GetParam("RaporSqlDataSet") as List<DataSet>;
                var dataset = rapor1.FirstOrDefault();
                // Only the first table is exported. If there are no tables, no mail is sent, yet
                // the method still returns true.
                if (dataset.Tables.Count > 0)
                {
                    MemoryStream memoryStream = ExcelConvert.GenerateExcelMemoryStream(dataset.Tables[0], "OdaUpgrade");
                    Dictionary<byte[], string> dc = new Dictionary<byte[], string>();
                    // The attachment name has the form dd-MM-yyyy_Upgrade Raporu.xlsx.
                    dc.Add(memoryStream.ToArray(), OnbDate.ToString("dd-MM-yyyy") + "_Upgrade Raporu" + ".xlsx");
                    proMemoryStream = dc;
                    MailHazirla(proMemoryStream);
                }
                return true;
            }
        }
        /// <summary>
        /// Fields are joined without zero padding, so month 3 and day 5 end the string in -3-5.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }
        void MailHazirla(Dictionary<byte[], string> AttachtMemoryStream)
        {
            int MailSayisi = 0;
            string[] TOstring;
            if (testMail == null)
            {
                // The array is sized for every record, but MailSayisi counts only the addresses
                // actually stored. Records whose email row is missing or lacks an @ are skipped.
                TOstring = new string[mailIslems.Count];
                foreach (var item in mailIslems)
                {
                    var eposta = Ortak.SQL2Model.readQueryToModel<Ortak.Email>("select * from email where silinmis = false and id = " + item.EmailId.ToString()).FirstOrDefault();
                    if (eposta == null || eposta.EmailText == null || !eposta.EmailText.Contains("@")) continue;
                    TOstring[MailSayisi] = eposta.EmailText;
                    MailSayisi++;
                }
            }
            else
            {
                MailSayisi = 1;
                TOstring = new string[MailSayisi];
                TOstring[0] = testMail;
            }
            // When no usable address was found, nothing is sent or logged.
            if (MailSayisi > 0)
            {
                var sendMail = new MailSend();
                sendMail.NotAsyc = true;
                var mailContent = new MailContent("Upgrade Takip Raporu", "Upgrade Takip Raporu", new string[0], TOstring, null, null, 1, 0, AttachtMemoryStream, MailIslemTipi.otoUpgradeMail, true);
                var result = sendMail.Send(false, mailContent, null, null);
                string mailResult = "";
                string alici = "";
                if (TOstring.Length > 0) alici = " Alıcı: " + String.Join(",", TOstring);
                if (result) mailResult = "Upgrade Takip Raporu Gönderildi." + alici;
                else mailResult = "Upgrade Takip Raporu GÖNDERİLEMEDİ!" + alici;

                // TextLog's path and service name are set on the type itself just before writing,
                // so the entry goes to the Logs folder under the application base directory.
                TextLog.LogPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                TextLog.ServisAdi = "OtoUpgradeService";
                if (result)
                    TextLog.WriteToIslemLogNoAsyc("GONDERILDI", mailResult);
                else
                    TextLog.WriteToIslemLogNoAsyc("HATA", mailResult + "HATA: " + sendMail.sendError);

            }
        }
    }
}
