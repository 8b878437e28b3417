/*
 * Sends proforma reports to agencies by mail. ProformaGonder loads the non-deleted agency proforma
 * settings, fixes a base date, and groups settings that share a send mode, timing and day value.
 * For each group, ProformaGunAyarla writes an entry/exit date window into instance fields, and
 * AcentaListeHazirla runs report P001 once to find which agencies have data. Each of those
 * agencies then gets its own report run, which yields attachments, a reservation count and
 * per-currency totals, and MailHazirla sends the mail and logs it. The date fields, the id text in
 * sb and the loaded settings list are shared instance state, so these calls rely on running in
 * that order.
 */
using Velrevex.Data.Model.Onburo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Velrevex.Data.Model.Util;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using Data = Velrevex.Interface.Data;
    public class OtoProformaServisi
    {
        /// <summary>
        /// Online Bilet Dağıtım Aktarım Tarihi
        /// </summary>
        private DateTime OnbDate;
        /// <summary>
        /// Acenta Proforma Listesi
        /// </summary>
        List<AcentaProforma> _acentaproformalist;
        /// <summary>
        /// Comma-separated agency ids from the latest AcentaListeHazirla call. The same call reuses
        /// it for the per-attachment report and to look up the agency's settings.
        /// </summary>
        private StringBuilder sb;
        /// <summary>
        /// Otomatik Proforma Memory Stream deki mailler için yapıldı...
        /// </summary>
        Dictionary<byte[], string> proMemoryStream = new Dictionary<byte[], string>();

        /// <summary>
        /// When it has items, only these agency ids are processed; ProformaGonder replaces null
        /// with an empty list, which means all agencies.
        /// </summary>
        public List<int> secAcenta = null;
        /// <summary>
        /// When set, every mail goes only to this address and the agency's stored recipients are
        /// not read.
        /// </summary>
        public string testMail = null;
        public bool ProformaGonder(DateTime? dateTime = null)
        {
            // Reloaded on every call, so settings changed since the last run are picked up.
            _acentaproformalist = SQL2Model.readQueryToModel<AcentaProforma>("select * from acentaproforma where silinmis = false").ToList();
            if (dateTime == null)
            {
                // Without an explicit date, the base day comes from the Dayanak parameter; if that
                // parameter is missing, nothing is sent and the method returns false.
                OnbParam onbParam = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.Dayanak).FirstOrDefault();
                if (onbParam == null)
                    return false;
                OnbDate = Convert.ToDateTime(onbParam.Deger);
            }
            else
            {
                OnbDate = Convert.ToDateTime(dateTime);
            }
            if (secAcenta == null)
                secAcenta = new List<int>();
            List<int> acentalist = new List<int>();
            IEnumerable<AcentaProforma> getAcentaProFormaList;
            if (secAcenta.Count > 0)
            {
                getAcentaProFormaList = _acentaproformalist.Where(x => !x.Silinmis && secAcenta.Contains(Convert.ToInt32(x.AcentaId)));
            }
            else
            {
                getAcentaProFormaList = _acentaproformalist.Where(x => !x.Silinmis);
            }
            // Settings with equal mode, timing and day value produce the same date window, so each
            // group needs only one ProformaGunAyarla call and one agency-discovery report.
            var GroupBy1 = getAcentaProFormaList.GroupBy(s => new { s.GonderimDurumu, s.GonderimZamani, s.Deger });
            foreach (var getProf in GroupBy1)
            {
                List<int> AcenList;
                if (secAcenta.Count > 0)
                {
                    AcenList = _acentaproformalist.Where(s => s.Silinmis == false && s.GonderimDurumu == getProf.Key.GonderimDurumu && s.GonderimZamani == getProf.Key.GonderimZamani && s.Deger == getProf.Key.Deger && secAcenta.Contains(Convert.ToInt32(s.AcentaId))).Select(s => Convert.ToInt32(s.AcentaId)).ToList();
                }
                else
                {
                    AcenList = _acentaproformalist.Where(s => s.Silinmis == false && s.GonderimDurumu == getProf.Key.GonderimDurumu && s.GonderimZamani == getProf.Key.GonderimZamani && s.Deger == getProf.Key.Deger).Select(s => Convert.ToInt32(s.AcentaId)).ToList();
                }
                // A group can end up empty when secAcenta filters out all of its agencies.
                if (AcenList == null || AcenList.Count == 0) continue;
                ProformaGunAyarla(getProf.Key.GonderimDurumu, getProf.Key.GonderimZamani, getProf.Key.Deger);
                string adet = "0";
                string tutar = "";
                // The checklist run replaces acentalist with the distinct agency ids found in the
                // report, so only agencies that have rows get a mail. It returns null and leaves
                // adet and tutar as they are.
                AcentaListeHazirla(AcenList, true, ref acentalist, ref adet, ref tutar);
                foreach (int acenId in acentalist)
                {
                    // Takes the first non-deleted settings row for the agency; its subject and
                    // body text are used for the mail.
                    AcentaProforma acentaProforma = _acentaproformalist.FirstOrDefault(x => !x.Silinmis && x.AcentaId == Convert.ToInt32(acenId));
                    if (acentaProforma == null)
                        continue;
                    // Sets the window again before the single-agency run, so the fields are
                    // correct for this group right before the report reads them.
                    ProformaGunAyarla((GonderimDurumu)getProf.Key.GonderimDurumu, (GonderimZamani)getProf.Key.GonderimZamani, getProf.Key.Deger);
                    // The single-agency run also fills adet and tutar through ref, and these
                    // replace the [ADET] and [TUTAR] placeholders in the body below.
                    proMemoryStream = AcentaListeHazirla(new List<int> { acenId }, false, ref acentalist, ref adet, ref tutar);
                    if (proMemoryStream.Count > 0)
                    {
                        string konu = acentaProforma.Konu;
                        string icerik = acentaProforma.Icerik;
                        icerik = icerik.Replace("[ADET]", adet);
                        icerik = icerik.Replace("[TUTAR]", tutar);
                        MailHazirla(acenId, konu, icerik, proMemoryStream);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Turns timing and day value into a signed offset, then sets a one-day window on the side
        /// named by the mode and a wide window on the other side. Example with Deger 3 and
        /// SeferAyindaSon: the offset is -3, so for Cik the exit window is base day minus 3, and
        /// the entry window runs from 1 January of the previous year to 31 December of the next
        /// year. Any other timing gives offset 0. A mode other than Gir or Cik leaves the fields at
        /// their previous values.
        /// </summary>
        public void ProformaGunAyarla(GonderimDurumu GonderimDurumu, GonderimZamani GonderimZamani, int Deger)
        {
            int EklenecekGun = 0;
            int EklenecekDeger = Deger;
            switch (GonderimZamani)
            {
                case GonderimZamani.SeferAyindaBaslangic:
                    switch (GonderimDurumu)
                    {
                        case GonderimDurumu.Gir:
                            EklenecekGun = EklenecekDeger;
                            break;
                        case GonderimDurumu.Cik:
                            EklenecekGun = EklenecekDeger;
                            break;
                    }
                    break;
                case GonderimZamani.SeferAyindaSon:
                    switch (GonderimDurumu)
                    {
                        case GonderimDurumu.Gir:
                            EklenecekGun = (EklenecekDeger * -1);
                            break;
                        case GonderimDurumu.Cik:
                            EklenecekGun = (EklenecekDeger * -1);
                            break;
                    }
                    break;
            }
            switch (GonderimDurumu)
            {
                case GonderimDurumu.Gir:
                    profGirBasTar = OnbDate.AddDays(EklenecekGun);
                    profGirBitTar = profGirBasTar;
                    profCikBasTar = new DateTime(OnbDate.AddYears(-1).Year, 1, 1);
                    profCikBitTar = new DateTime(OnbDate.AddYears(1).Year, 12, 31);
                    break;
                case GonderimDurumu.Cik:
                    profGirBasTar = new DateTime(OnbDate.AddYears(-1).Year, 1, 1);
                    profGirBitTar = new DateTime(OnbDate.AddYears(1).Year, 12, 31);
                    profCikBasTar = OnbDate.AddDays(EklenecekGun);
                    profCikBitTar = profCikBasTar;
                    break;
            }
        }
        /// <summary>
        /// Entry (Gir) and exit (Cik) date window read by both report runs in AcentaListeHazirla;
        /// ProformaGunAyarla must set them first.
        /// </summary>
        private DateTime profGirBasTar = new DateTime();
        private DateTime profGirBitTar = new DateTime();
        private DateTime profCikBasTar = new DateTime();
        private DateTime profCikBitTar = new DateTime();
        /// <summary>
        /// With checklist true, runs report type 3 and writes the distinct acenta_id values to
        /// acenlist. Otherwise it builds the count, the totals and one exported file per distinct
        /// Anahtar value, keyed by the file bytes with the file name as value. It returns null when
        /// the report has no data set.
        /// </summary>
        public Dictionary<byte[], string> AcentaListeHazirla(List<int> getAcentaIdList, bool checklist, ref List<int> acenlist, ref string adet, ref string tutar)
        {
            sb = new StringBuilder();
            foreach (int acetaId in getAcentaIdList)
            {
                if (sb.ToString().Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(acetaId);
            }
            IRenvivelParam getParams = new BasitParams();
            getParams.PutParam("RaporKodu", "P001");
            getParams.PutParam("Tip", 3);
            getParams.PutParam("ExportType", ReportExportType.PDF);
            IRenvivelParam EkParams = new BasitParams();
            // The values are quoted date literals and an ANY(ARRAY[...]) condition, which the
            // report puts into its SQL in place of the named placeholders.
            EkParams.PutParam("$cintar1#", "'" + getDateSql(profGirBasTar) + "'");
            EkParams.PutParam("$cintar2#", "'" + getDateSql(profGirBitTar) + "'");
            EkParams.PutParam("$couttar1#", "'" + getDateSql(profCikBasTar) + "'");
            EkParams.PutParam("$couttar2#", "'" + getDateSql(profCikBitTar) + "'");
            EkParams.PutParam("$acentaid#", "= ANY(ARRAY[" + sb.ToString() + "])");
            getParams.PutParam("Ekparam", EkParams);
            // The report class is found by name in an assembly loaded at runtime; if no type
            // matches, _type is null and CreateInstance throws.
            Type _type = Assembly.Load("Velrevex.Report").GetTypes().FirstOrDefault(x => x.Name == "RaporIlk");
            IBaseForm iBaseForm = (IBaseForm)Activator.CreateInstance(_type, new object[] { getParams });
            // After construction, the report instance exposes its query results through its
            // parameter bag under RaporSqlDataSet.
            System.Collections.Generic.List<System.Data.DataSet> getReportStreams = iBaseForm.RenvivelParam.GetParam("RaporSqlDataSet") as System.Collections.Generic.List<System.Data.DataSet>;
            if (checklist)
            {
                // acenlist becomes an empty list when the report gives no data set, so the group
                // is skipped.
                acenlist = getReportStreams.FirstOrDefault()?.Tables[0].AsEnumerable().GroupBy(s => s.Field<int>("acenta_id")).Select(s => s.Key).ToList() ?? new List<int>();
                return null;
            }
            else
            {
                if (getReportStreams.FirstOrDefault() == null)
                    return null;
                Dictionary<byte[], string> outputlist = new Dictionary<byte[], string>();
                // Sums "DV. Toplam" per reservation and currency. Example rows (rez 1, EUR, 100),
                // (rez 1, EUR, 50), (rez 2, USD, 20) give (1, EUR, 150) and (2, USD, 20).
                var GroupBys1 = getReportStreams.FirstOrDefault().Tables[0].AsEnumerable().Select(s => new { rezId = s.Field<int>("rez_id"), doviz = s.Field<string>("doviz_adi"), toplamdv = s.Field<object>("DV. Toplam") }).GroupBy(s => new { s.rezId, s.doviz }).Select(s => new { s.Key.rezId, s.Key.doviz, ToplamDv = s.Sum(x => Convert.ToDecimal(x.toplamdv)) }).ToList();
                adet = "0";
                if (GroupBys1 != null)
                    adet = GroupBys1.GroupBy(s => s.rezId).Count().ToString();
                tutar = "";
                var GroupBys2 = GroupBys1.GroupBy(s => s.doviz);
                foreach (var GroupBy4 in GroupBys2)
                {
                    // One text per currency, summed in the current culture's N2 format, e.g.
                    // "150.00 EUR, 20.00 USD"; Max only returns the group's own currency name.
                    var TutarStr = GroupBy4.Sum(s => s.ToplamDv).ToString("N2") + " " + GroupBy4.Max(s => s.doviz);
                    if (tutar != "")
                        tutar += ", ";
                    tutar += TutarStr;
                }

                // Each distinct Anahtar value becomes a separate attachment.
                var GroupBys3 = getReportStreams.FirstOrDefault().Tables[0].AsEnumerable().Select(s => s.Field<string>("Anahtar")).GroupBy(s => s).Select(s => s.Key).ToList();
                List<int> _list = new List<int>();
                foreach (string getPeryot in GroupBys3)
                {
                    // The reservation ids under this Anahtar are passed to the type 4 report, so
                    // each file covers only these reservations.
                    _list = getReportStreams.FirstOrDefault().Tables[0].AsEnumerable().Where(s => s.Field<string>("Anahtar") == getPeryot).Select(s => s.Field<int>("rez_id")).ToList();
                    // Parses sb as a single number, so this path needs exactly one agency id in
                    // the list, as ProformaGonder passes it.
                    AcentaProforma Profdata = _acentaproformalist.FirstOrDefault(x => x.AcentaId == Convert.ToInt32(sb.ToString()));
                    #region raporParam
                    getParams = new BasitParams();
                    getParams.PutParam("RaporKodu", "P001");
                    getParams.PutParam("Tip", 4);
                    getParams.PutParam("ExportType", ReportExportType.PDF);
                    string pdfUzantisi = ".pdf";

                    if (Profdata != null)
                    {
                        // The agency setting switches the export from PDF to XLS and changes the
                        // file extension to match.
                        if (Profdata.GonderimDosyaTuru == GonderimDosyaTuru.Excel)
                        {
                            getParams.PutParam("ExportType", ReportExportType.XLS);
                            pdfUzantisi = ".xls";
                        }
                    }
                    EkParams = new BasitParams();
                    EkParams.PutParam("$cintar1#", "'" + getDateSql(profGirBasTar) + "'");
                    EkParams.PutParam("$cintar2#", "'" + getDateSql(profGirBitTar) + "'");
                    EkParams.PutParam("$couttar1#", "'" + getDateSql(profCikBasTar) + "'");
                    EkParams.PutParam("$couttar2#", "'" + getDateSql(profCikBitTar) + "'");
                    EkParams.PutParam("$acentaid#", "= ANY(ARRAY[" + sb.ToString() + "])");
                    EkParams.PutParam("Ekparam", _list);
                    getParams.PutParam("Ekparam", EkParams);
                    _type = Assembly.Load("Velrevex.Report").GetTypes().FirstOrDefault(x => x.Name == "RaporIlk");
                    iBaseForm = (IBaseForm)Activator.CreateInstance(_type, new object[] { getParams });
                    MemoryStream getReportStream = iBaseForm.RenvivelParam.GetParam("ExportMemoryStream") as MemoryStream;
                    #endregion
                    // Byte-array keys compare by reference, and ToArray returns a new array each
                    // time, so each file gets its own entry; names stay distinct because Anahtar
                    // values are distinct.
                    outputlist.Add(getReportStream.ToArray(), "Proforma " + getPeryot + pdfUzantisi);
                }
                return outputlist;
            }
        }

        /// <summary>
        /// Overwrites any existing file with the stream's bytes and closes the given stream, so the
        /// caller can't use the stream afterwards.
        /// </summary>
        private void SavePDFFile(string cReportName, MemoryStream pdfStream)
        {
            if (System.IO.File.Exists(cReportName))
            {
                System.IO.File.Delete(cReportName);
            }
            using (System.IO.FileStream outStream = new
            System.IO.FileStream(cReportName, System.IO.FileMode.Create,
            System.IO.FileAccess.Write)
            )
            {
                Byte[] buffer = new Byte[pdfStream.Length];
                pdfStream.Read(buffer, 0, (int)pdfStream.Length);
                outStream.Write(buffer, 0, buffer.Length);
                pdfStream.Close();
            }
        }
        /// <summary>
        /// Builds year-month-day without zero padding, so month 3 and day 5 become "-3-5" after the
        /// year.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return (
            getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString()
            );
        }
        /// <summary>
        /// Collects one line per sent or failed mail, with the time, across all calls on this
        /// instance.
        /// </summary>
        public string sendMailMesaj;
        List<MailIslem> mailIslems;
        /// <summary>
        /// Sorts the agency's stored addresses into To, Cc and Bcc by recipient type, or uses
        /// testMail alone. It sends only when there is at least one To address, then logs the
        /// outcome; with no To address it neither sends nor logs.
        /// </summary>
        private void MailHazirla(int AcentaId, string Konu, string Icerik, Dictionary<byte[], string> AttachtMemoryStream)
        {
            ArrayList toAddresses = new ArrayList();
            ArrayList toReply = new ArrayList();
            ArrayList toBcc = new ArrayList();

            if (testMail == null)
            {
                // The two include paths load the linked MailIslem and its Email, which the loop
                // below reads to get the address text.
                List<AcentaMail> acmll = Data.ReadWrite<AcentaMail>(s => s.Silinmis == false && s.AcentaId == AcentaId, "MailIslem", "MailIslem.Email").DataList;
                if (acmll != null)
                {
                    foreach (AcentaMail acml in acmll)
                    {
                        switch (acml.AliciTipi)
                        {
                            case AliciTip.Bilgi:
                                toAddresses.Add(acml.MailIslem.Email.EmailText);
                                break;
                            case AliciTip.Kopya:
                                toReply.Add(acml.MailIslem.Email.EmailText);
                                break;
                            case AliciTip.GizliKopya:
                                toBcc.Add(acml.MailIslem.Email.EmailText);
                                break;
                        }
                    }
                }
            }
            else
            {
                toAddresses.Add(testMail);
            }

            // MailContent takes string arrays, so the ArrayLists are copied over element by
            // element.
            string[] _toAddresses = new string[toAddresses.Count];
            string[] _toReply = new string[toReply.Count];
            string[] _toBcc = new string[toBcc.Count];


            int i = 0;
            foreach (var item in toAddresses)
            {
                _toAddresses[i] = item.ToString();
                i++;
            }

            i = 0;
            foreach (var item in toReply)
            {
                _toReply[i] = item.ToString();
                i++;
            }

            i = 0;
            foreach (var item in toBcc)
            {
                _toBcc[i] = item.ToString();
                i++;
            }

            if (_toAddresses.Count() > 0)
            {
                MailSend _mailSend = new MailSend();
                // The send runs synchronously, so dr holds the real result when the log line is
                // written.
                _mailSend.NotAsyc = true;
                MailContent _mailContent = new MailContent(Konu, Icerik, new string[] { }, _toAddresses, _toBcc, _toReply, 1, 0, AttachtMemoryStream, MailIslemTipi.Proformalar, false);

                bool dr = _mailSend.Send(false, _mailContent);


                Acenta acenta = Data.ReadRam<Acenta>(AcentaId);
                string yazilacakmesaj;
                string MailDet = "";
                if (toAddresses.Count > 0) MailDet = MailDet + " Alıcı: " + string.Join(",", toAddresses.ToArray());
                if (toReply.Count > 0) MailDet = MailDet + " Cc: " + string.Join(",", toReply.ToArray());
                if (toBcc.Count > 0) MailDet = MailDet + " Bcc: " + string.Join(",", toBcc.ToArray());
                if (dr)
                    yazilacakmesaj = acenta.Adi + " Acentasına Proforma Mailii Mail Gönderildi." + MailDet;
                else
                    yazilacakmesaj = acenta.Adi + " Acentasına Proforma Mailii Mail GÖNDERİLEMEDİ!" + MailDet;
                sendMailMesaj += yazilacakmesaj + " " + DateTime.Now.ToLongTimeString() + "\r\n";
                // Logger settings are static and are set again on every mail, so these log lines
                // go under this service name in the Logs folder of the app base directory.
                TextLog.LogPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                TextLog.ServisAdi = "OtoProformaService";
                if (dr)
                    TextLog.WriteToIslemLogNoAsyc("GONDERILDI", yazilacakmesaj);
                else
                    TextLog.WriteToIslemLogNoAsyc("HATA", yazilacakmesaj + "HATA: " + _mailSend.sendError);
            }
        }
    }
}
