/*
 * Queues posting records (Hrk) as JSON rows and later mails them as one HTML summary.
 * OtoMailHrkYaz checks a front-office parameter and the department's mail settings, then HrkKaydet
 * stores the serialized record as an unsent OtoHrkMail row. DepkodMailGonder reads every unsent,
 * undeleted row, and then runs jsontoList, htmlHazirla and DepkodMailSend in that order; each of
 * these reads instance fields the previous step filled. After a successful send, the rows that
 * were read are marked sent. ApiConnect instead calls the depkodmailsend endpoint of a service
 * whose base address is stored in a parameter row.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Interface;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Net;
using Npgsql;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using OnbParams = Velrevex.Interface.OnbParamTip;
    public class DepKodMailSend
    {
        private string sorgu;
        private string sorguSilinmis;
        /// <summary>
        /// Records deserialized from gonderMail in the same order; filled by jsontoList and read by
        /// htmlHazirla.
        /// </summary>
        private List<Hrk> GonderHrkList;
        private string html;
        private string htmlSilinmis;
        /// <summary>
        /// Final mail body: the entry table, " &lt;hr&gt; ", then the deleted table; a null
        /// htmlSilinmis adds nothing, because string concatenation treats null as empty.
        /// </summary>
        private string htmlSon;
        private NpgsqlDataAdapter adapter;
        /// <summary>
        /// Rows read at the start of DepkodMailGonder. This same list is marked sent after a
        /// successful send, so rows queued after the read stay unsent until the next run.
        /// </summary>
        private List<OtoHrkMail> gonderMail = null;
        /// <summary>
        /// Returns false without building or sending anything when no unsent rows exist; otherwise
        /// returns the send result. When webmi is true, OnburoParams.KullaniciId is set to 1 before
        /// the work starts.
        /// </summary>
        public bool DepkodMailGonder(bool webmi = false)
        {
            // The list is read again on each call and replaces any earlier one.
            gonderMail = Velrevex.Interface.Data.ReadWrite<OtoHrkMail>(s => s.Gonderildi == false && s.Silinmis == false).DataList.ToList();
            if (webmi)
            {
                OnburoParams.KullaniciId = 1;
            }
            bool sonuc = false;
            if (gonderMail.Count > 0)
            {
                jsontoList();
                htmlHazirla();
                sonuc = DepkodMailSend();
            }
            return sonuc;
        }

        public void jsontoList()
        {
            GonderHrkList = new List<Hrk>();
            foreach (OtoHrkMail item in gonderMail)
            {
                // Each HrkJson is text written by HrkKaydet, so DeseriHrk restores the same record
                // shape.
                Hrk desHrk = DeseriHrk(item.HrkJson);
                GonderHrkList.Add(desHrk);
            }
        }

        public void htmlHazirla()
        {
            if (GonderHrkList.Count > 0)
            {
                // These locals hide the fields of the same name; rows build up here and are
                // wrapped into this.html and this.htmlSilinmis afterwards.
                string html = "";
                string htmSilinmis = "";
                foreach (Hrk item in GonderHrkList.Where(s => s.Silinmis == false))
                {
                    // For each record, the folio, currency and department are looked up by id; the
                    // folio's RezId then selects rows from the reservation view.
                    Folio fol = Velrevex.Interface.Data.ReadSrv<Folio>(s => s.Id == item.FolioId).FirstOrDefault();
                    Doviz doviz = Velrevex.Interface.Data.ReadSrv<Doviz>(s => s.Id == item.DovizId).FirstOrDefault();
                    Depkod depkod = Velrevex.Interface.Data.ReadSrv<Depkod>(s => s.Id == item.DepkodId).FirstOrDefault();

                    // Only the first returned row supplies the guest name and surname for the
                    // table row.
                    List<SqlRezOrtak> rez = SQL2Model.readQueryToModel<SqlRezOrtak>("select * from viewrezlist vrez where vrez.gecelememusteri_columnorder < 2 and vrez.rez_id =" + fol.RezId);


                    // One row per record, with six cells: name, surname, department name, currency
                    // name, Tutar and TutarDv, matching the header columns below.
                    html += "<tr>\r\n      <td  style='border:1px solid black;'>" + rez[0].musteri_ad + "</td><td  style='border:1px solid black;'>" + rez[0].musteri_soyadi + "</td><td  style='border:1px solid black;'>" + depkod.Adi + "</td><td  style='border:1px solid black;'>" + doviz.Adi + "</td><td  style='border:1px solid black;'>" + item.Tutar.ToString() + "</td><td  style='border:1px solid black;'>" + item.TutarDv.ToString() + "</td></tr>";
                }
                this.html = "<h1>Giriş Kayıtları</h1>\r\n<table >\r\n    <tr style='border:1px solid black;'>\r\n      <th style='border:1px solid black;'>Müşteri Adı</th>\r\n      <th style='border:1px solid black;'>Müşteri Soyadi</th>\r\n      <th style='border:1px solid black;'>Departman</th>\r\n      <th style='border:1px solid black;'>Döviz</th>\r\n      <th style='border:1px solid black;'>Tutar</th>\r\n      <th style='border:1px solid black;'>Tutar Doviz</th>\r\n    </tr>" + html + "</table>";
                // A second pass over deleted records repeats the same lookups and cell layout,
                // into htmSilinmis.
                foreach (Hrk item in GonderHrkList.Where(s => s.Silinmis == true))
                {
                    Folio fol = Velrevex.Interface.Data.ReadSrv<Folio>(s => s.Id == item.FolioId).FirstOrDefault();
                    Doviz doviz = Velrevex.Interface.Data.ReadSrv<Doviz>(s => s.Id == item.DovizId).FirstOrDefault();
                    Depkod depkod = Velrevex.Interface.Data.ReadSrv<Depkod>(s => s.Id == item.DepkodId).FirstOrDefault();

                    List<SqlRezOrtak> rez = SQL2Model.readQueryToModel<SqlRezOrtak>("select * from viewrezlist vrez where vrez.gecelememusteri_columnorder < 2 and vrez.rez_id =" + fol.RezId);

                    htmSilinmis += "<tr>\r\n       <td  style='border:1px solid black;'>" + rez[0].musteri_ad + "</td><td  style='border:1px solid black;'>" + rez[0].musteri_soyadi + "</td><td  style='border:1px solid black;'>" + depkod.Adi + "</td><td  style='border:1px solid black;'>" + doviz.Adi + "</td><td  style='border:1px solid black;'>" + item.Tutar.ToString() + "</td><td  style='border:1px solid black;'>" + item.TutarDv.ToString() + "</td></tr>";
                }
                // The deleted section is only added when there is at least one deleted entry.
                // Otherwise htmlSilinmis is cleared, so no earlier table is carried over.
                if (GonderHrkList.Where(s => s.Silinmis == true).Count() > 0)
                {
                    this.htmlSilinmis = "<h1>Silinmiş Kayıtlar</h1>\r\n<table >\r\n    <tr style='border:1px solid black;'>\r\n      <th style='border:1px solid black;'>Müşteri Adı</th>\r\n      <th style='border:1px solid black;'>Müşteri Soyadi</th>\r\n      <th style='border:1px solid black;'>Departman</th>\r\n      <th style='border:1px solid black;'>Döviz</th>\r\n      <th style='border:1px solid black;'>Tutar</th>\r\n      <th style='border:1px solid black;'>Tutar Doviz</th>\r\n    </tr>" + htmSilinmis + "</table>";
                }
                else
                {
                    this.htmlSilinmis = null;
                }
                // Example: two live records and one deleted record give a two-row table, a rule,
                // then a one-row table. With no deleted records, the body ends right after the
                // rule.
                htmlSon = this.html + " <hr> " + this.htmlSilinmis;
            }
        }
        /// <summary>
        /// Gets addresses from mailislem settings of type DepartmanRezMail, resolves each through
        /// the email table, and sends htmlSon with a fixed subject. Only a true result marks the
        /// queue rows sent; on false they stay unsent for the next run.
        /// </summary>
        public bool DepkodMailSend()
        {
            bool result = false;
            if (htmlSon.Length > 0)
            {
                MailSend mailSend = new MailSend();
                String[] ReceiverMail = null;
                Email e;
                string[] SenderMail = null;
                string[] BccMail = null;
                string[] CcMail = null;
                // Email ids linked to customer id 1 are collected so that settings using them are
                // excluded below.
                List<int> getMusRenvivelList = SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = 1")
         .Select(x => x.EmailId).ToList();
                // The SQL already drops deleted rows; the Where then keeps only DepartmanRezMail
                // settings that are not in the excluded id list.
                List<MailIslem> mailslem = SQL2Model.readQueryToModel<MailIslem>("select * from mailislem where silinmis = false")
                    .Where(s => s.Silinmis == false && s.MailIslemTipi == MailIslemTipi.DepartmanRezMail && !getMusRenvivelList.Contains(s.EmailId)).ToList();

                // The array is sized to the setting count and null slots are removed afterwards.
                // Example: three settings, one with no live email row, give two addresses.
                SenderMail = new string[mailslem.Count];
                for (int i = 0; i < mailslem.Count; i++)
                {
                    // A setting whose email row is deleted or missing gives a null e here and
                    // is skipped.
                    e = SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = " + mailslem[i].EmailId).FirstOrDefault();
                    SenderMail[i] = e?.EmailText;
                }
                SenderMail = SenderMail.Where(s => s != null).ToArray();
                var subject = "Departman Maili";
                mailSend.NotAsyc = true;
                MailContent content = new MailContent(subject, htmlSon, BccMail, SenderMail, ReceiverMail, CcMail, 1, 0, null, MailIslemTipi.DepartmanRezMail, true);
                // The collected addresses go in the fourth MailContent argument; the receiver and
                // cc arrays are null here.
                result = mailSend.Send(false, new MailContent(subject, htmlSon, null, SenderMail, ReceiverMail, CcMail, 1, 0, null, MailIslemTipi.DepartmanRezMail, true), null, null);
                if (result)
                {
                    foreach (OtoHrkMail item in gonderMail)
                    {
                        IRenvivelParam par = new BasitParams();
                        item.Gonderildi = true;
                        // Each row is saved on its own with a fresh BasitParams after its
                        // Gonderildi flag is set on the loaded object.
                        bool sonnuc = item.IKaydetRun(ref par);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Queues the record only if parameter ENT_0104 exists and its Deger converts to true, the
        /// record has a DepkodId, and a live DepKodMailIslem of a matching type exists for that
        /// department. Deleted records need Varyok; others need VarGeldi or GeldiToplam. Example: a
        /// deleted record whose department has only a VarGeldi setting returns false. Otherwise the
        /// result is that of HrkKaydet.
        /// </summary>
        public bool OtoMailHrkYaz(Hrk hrk)
        {
            OnbParam hrkTak = Velrevex.Interface.Data.ReadSrv<OnbParam>(s => s.Parametre == OnbParams.ENT_0104).FirstOrDefault();
            if (hrkTak == null)
            {
                return false;
            }
            else if (!hrk.DepkodId.HasValue)
            {
                return false;
            }
            else if (Convert.ToBoolean(hrkTak.Deger) == false)
            {
                return false;
            }
            else if (hrk.Silinmis == true)
            {
                DepKodMailIslem tak = Velrevex.Interface.Data.ReadSrv<DepKodMailIslem>(s => s.DepKodId == hrk.DepkodId && s.DepKodMailTipi == DepKodMailTipi.Varyok && s.Silinmis == false).FirstOrDefault();
                if (tak != null)
                {
                    return HrkKaydet(hrk);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                DepKodMailIslem tak = Velrevex.Interface.Data.ReadSrv<DepKodMailIslem>(s => s.DepKodId == hrk.DepkodId && (s.DepKodMailTipi == DepKodMailTipi.VarGeldi || s.DepKodMailTipi == DepKodMailTipi.GeldiToplam) && s.Silinmis == false).FirstOrDefault();
                if (tak != null)
                {
                    return HrkKaydet(hrk);
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Stores the whole record as JSON in a new row flagged unsent and undeleted, and returns
        /// the save result; DeseriHrk reverses the serialization.
        /// </summary>
        public bool HrkKaydet(Hrk hrk)
        {
            string serHrk = JsonConvert.SerializeObject(hrk);
            IRenvivelParam par = new BasitParams();
            OtoHrkMail hrkmail = new OtoHrkMail();
            hrkmail.Gonderildi = false;
            hrkmail.Silinmis = false;
            hrkmail.HrkJson = serHrk;
            return hrkmail.IKaydetRun(ref par);
        }
        public Hrk DeseriHrk(string json)
        {
            Hrk _hrk = (Hrk)JsonConvert.DeserializeObject(json, typeof(Hrk));
            return _hrk;
        }

        /// <summary>
        /// Reads the MobServisAdresi parameter, closing the connection right after Fill. If no row
        /// is found, nothing is called. A 200 response is logged as a success; other statuses are
        /// logged only when an ErrorMessage exists.
        /// </summary>
        public void ApiConnect()
        {
            BaglantiEtc.BaglantiAc();
            adapter = new NpgsqlDataAdapter("select deger from onbparam where parametre = " + (int)OnbParams.MobServisAdresi + " and silinmis = false", BaglantiEtc.con);
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            BaglantiEtc.BaglantiKapat();
            string baglantiSTR = null;
            // With several matching rows, the last one read wins.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                baglantiSTR = dr["deger"].ToString();
            }
            if (baglantiSTR != null)
            {
                ApiCore ApiFncl = new ApiCore();
                // This setting applies to the whole process, not just this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                IRestResponse head = ApiFncl.Get(baglantiSTR + "/api/depkod/depkodmailsend");
                if (head.StatusCode == HttpStatusCode.OK)
                {
                    TextLog.WriteExportServiceSqllog("KONTROL", "OtoHareketMailIsle() > ApiConnect() Gönderim Başarılı");
                }
                else
                {
                    if (head.ErrorMessage != null)
                    {
                        TextLog.WriteExportServiceSqllog("HATA", "OtoHareketMailIsle() > ApiConnect() HATA:" + head.ErrorMessage);
                    }
                }
            }
        }

    }


}
