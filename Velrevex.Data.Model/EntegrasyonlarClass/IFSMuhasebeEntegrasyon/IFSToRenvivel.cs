/*
 * Connects the front office to the IFS accounting service. KayitliParametreler reads the settings,
 * and ValidateIFSParams checks them and proves the credentials by asking GetToken for a token.
 * Every service call goes through Gonder, which first gets a fresh client-credentials token, then
 * sends JSON to BaseAdress plus ServiceRoot plus the path and returns the raw reply text.
 * GetCompanyList parses companies from that text, and IFSBankAndCashPaymentsSet totals the day's
 * cash and bank postings per currency and posts them. IFSInvoiceRealSerial stores the official
 * invoice numbers reported back.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon
{
    /// <summary>
    /// Link to the IFS accounting service: its settings are the IFS_* front-office parameters,
    /// calls carry a client-credentials token from TokenRoot, data goes to ServiceRoot.
    /// </summary>
    public class IFSToRenvivel
    {
        /// <summary>The company keeps its books in IFS once the service address is set.</summary>
        public static bool IsIfsUser()
        {
            // An address made only of whitespace counts as unset.
            return !string.IsNullOrWhiteSpace(OnbParam.GetParam(OnbParamTip.IFS_BASE_ADRESS));
        }

        public static IFSParams KayitliParametreler()
        {
            // Values are passed on unchecked; an empty one is caught only by ValidateIFSParams or
            // shows up later as a failed request.
            return new IFSParams
            {
                BaseAdress = OnbParam.GetParam(OnbParamTip.IFS_BASE_ADRESS),
                ClientID = OnbParam.GetParam(OnbParamTip.IFS_CLIENT_ID),
                ClientSecret = OnbParam.GetParam(OnbParamTip.IFS_CLIENT_SECRET),
                CompanyId = OnbParam.GetParam(OnbParamTip.IFS_COMPANY_ID),
                ServiceRoot = OnbParam.GetParam(OnbParamTip.IFS_SERVICE_ROOT),
                TokenRoot = OnbParam.GetParam(OnbParamTip.IFS_TOKEN_ROOT)
            };
        }

        /// <summary>
        /// The settings are usable when every address and credential is given (and the company,
        /// when sirketZorunlu) and the token service accepts the credentials.
        /// </summary>
        public ServiceOperationResult<T> ValidateIFSParams<T>(IFSParams parametreler, bool sirketZorunlu) where T : new()
        {
            // Every empty setting is collected rather than stopping at the first, and a null
            // parametreler reports all of them through the ?. checks.
            var hatalar = new List<string>();
            if (string.IsNullOrEmpty(parametreler?.BaseAdress)) hatalar.Add("Base Adress Parametresi Boş");
            if (string.IsNullOrEmpty(parametreler?.ClientID)) hatalar.Add("Client Id Parametresi Boş");
            if (string.IsNullOrEmpty(parametreler?.ClientSecret)) hatalar.Add("Client Secret Parametresi Boş");
            if (string.IsNullOrEmpty(parametreler?.ServiceRoot)) hatalar.Add("Service Root Parametresi Boş");
            if (string.IsNullOrEmpty(parametreler?.TokenRoot)) hatalar.Add("Token Root Parametresi Boş");
            // CompanyId is required only when sirketZorunlu is true; with false, an empty
            // CompanyId still lets the token request decide the result.
            if (sirketZorunlu && string.IsNullOrEmpty(parametreler?.CompanyId)) hatalar.Add("Company Id Parametresi Boş");
            // The token service is contacted only when nothing is empty, so blank credentials are
            // never sent; its failure messages join the list.
            if (hatalar.Count == 0)
            {
                var token = GetToken(parametreler);
                if (!token.OperationResultStatus) hatalar.AddRange(token.OperationResultMessages);
            }
            return new ServiceOperationResult<T>(hatalar.Count == 0, false, null, hatalar);
        }

        public ServiceOperationResult<IFSToken> GetToken(IFSParams p)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // Standard OAuth2 client-credentials form, posted form-urlencoded.
                    var icerik = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "grant_type", "client_credentials" }, { "client_id", p.ClientID }, { "client_secret", p.ClientSecret }
                    });
                    // .Result blocks; a transport failure arrives wrapped in AggregateException,
                    // which the catch unwraps with GetBaseException.
                    var cevap = client.PostAsync(Adres(p.BaseAdress, p.TokenRoot), icerik).Result;
                    var metin = cevap.Content.ReadAsStringAsync().Result;
                    // The body is read before the status check so a rejection reports the numeric
                    // status and the server's text, e.g. "Token Alınamadı: 401 ...".
                    if (!cevap.IsSuccessStatusCode)
                        return new ServiceOperationResult<IFSToken>(false, null, new List<string> { "Token Alınamadı: " + (int)cevap.StatusCode + " " + metin });
                    // expires_in is parsed as text: "3600" gives now plus one hour, while a
                    // missing or non-numeric value gives an expiry of now.
                    var t = JsonConvert.DeserializeObject<IFSTresponse>(metin);
                    return new ServiceOperationResult<IFSToken>(true, new IFSToken
                    {
                        AccessToken = t.access_token,
                        TokenType = string.IsNullOrEmpty(t.token_type) ? "Bearer" : t.token_type,
                        Expires = DateTime.Now.AddSeconds(int.TryParse(t.expires_in, out int sn) ? sn : 0)
                    });
                }
            }
            catch (Exception e)
            {
                // Any failure, including unreadable JSON, becomes an unsuccessful result with the
                // innermost exception's message.
                return new ServiceOperationResult<IFSToken>(false, null, new List<string> { e.GetBaseException().Message });
            }
        }

        /// <summary>The companies the service lists (OData "value" rows of ServiceRoot/Companies).</summary>
        public ServiceOperationResult<List<IFSCompany>> GetCompanyList(IFSParams p)
        {
            // Gonder fetches its own token, so listing companies costs two requests.
            var cevap = Gonder(p, HttpMethod.Get, "Companies", null);
            if (!cevap.OperationResultStatus)
                return new ServiceOperationResult<List<IFSCompany>>(false, null, cevap.OperationResultMessages);
            // A missing or non-array "value" gives an empty list, but reply text that is not a
            // JSON object makes JObject.Parse throw, uncaught here.
            var satirlar = (JObject.Parse((string)cevap.Data)["value"] as JArray) ?? new JArray();
            // Either field name is accepted; a row with neither leaves the value null.
            var liste = satirlar.Select(x => new IFSCompany { CompanyId = (string)x["Company"] ?? (string)x["CompanyId"], Description = (string)x["Description"] ?? (string)x["Name"] }).ToList();
            return new ServiceOperationResult<List<IFSCompany>>(true, liste);
        }

        /// <summary>
        /// The day's cash and bank receipts (postings on Nakit / KrediKarti / Havale departments),
        /// one view per currency with the departments' codes, sent to the service as the day's
        /// payments and returned.
        /// </summary>
        public ServiceOperationResult<List<IFSBankAndCashPaymentsView>> IFSBankAndCashPaymentsSet(DateTime tarih)
        {
            // Only postings on these three department types count as cash or bank receipts.
            var tipler = new[] { DepartmanTipi.Nakit, DepartmanTipi.KrediKarti, DepartmanTipi.Havale };
            List<IFSBankAndCashPaymentsView> liste;
            // The views are built inside the block so Depkod and Doviz are read before the context
            // is disposed.
            using (var db = datastatic._dbContextyeni)
            {
                var gun = tarih.Date;
                // TruncateTime compares only the date, so a posting at 23:59 counts; deleted rows
                // and departments without a type are left out.
                var hareketler = db.Set<Velrevex.Data.Model.Onburo.Hrk>().Include(x => x.Depkod).Include(x => x.Doviz)
                    .Where(x => !x.Silinmis && DbFunctions.TruncateTime(x.Tarih) == gun && x.Depkod.DepartmanTipi != null && tipler.Contains(x.Depkod.DepartmanTipi.Value)).ToList();
                // One view per currency: TL postings of 100 and 50 and a EUR one of 20 give TL 150
                // and EUR 20. Each view lists its distinct departments, with both account codes
                // set to the department's code and MahsupTipi its type name.
                liste = hareketler.GroupBy(x => x.DovizId).Select(g => new IFSBankAndCashPaymentsView
                {
                    Doviz = g.Sum(x => x.TutarDv),
                    DovizAdi = g.First().Doviz?.Kodu,
                    Aciklama = gun.ToString("dd.MM.yyyy") + " Kasa / Banka Tahsilatları",
                    MuhasebeHesaplari = g.GroupBy(x => x.DepkodId).Select(d => new IFSDepAccountDetail
                    {
                        MatrahHesapKodu = d.First().Depkod.Kodu,
                        ToplamHesapKodu = d.First().Depkod.Kodu,
                        MahsupTipi = d.First().Depkod.DepartmanTipi.ToString()
                    }).ToList()
                }).ToList();
            }
            // Nothing is sent when there are no postings.
            if (liste.Count == 0)
                return new ServiceOperationResult<List<IFSBankAndCashPaymentsView>>(false, liste, new List<string> { "Seçilen Tarihte Kasa / Banka Hareketi Bulunamadı" });
            var p = KayitliParametreler();
            // Company is the stored CompanyId; Dated is tarih as yyyy-MM-dd.
            var gonder = Gonder(p, HttpMethod.Post, "BankAndCashPayments", new { Company = p.CompanyId, Dated = tarih.ToString("yyyy-MM-dd"), Data = liste });
            // The computed list is returned even on failure, with the service's messages.
            if (!gonder.OperationResultStatus)
                return new ServiceOperationResult<List<IFSBankAndCashPaymentsView>>(false, liste, gonder.OperationResultMessages);
            return new ServiceOperationResult<List<IFSBankAndCashPaymentsView>>(true, liste);
        }

        /// <summary>
        /// The service reports the official number it gave each invoice (CompassId is the
        /// invoice's id here): it is written to Fatura.ResmiFaturaNo; one result row per invoice.
        /// </summary>
        public ServiceOperationResult<List<IFSInvoicesReturn>> IFSInvoiceRealSerial(List<IFSInvoiceSet> liste)
        {
            var donus = new List<IFSInvoicesReturn>();
            using (var db = datastatic._dbContextyeni)
            {
                // A null list counts as empty: nothing changes and the result is success, since
                // All over no rows is true.
                foreach (var item in liste ?? new List<IFSInvoiceSet>())
                {
                    // A non-numeric CompassId, or one matching no undeleted invoice, is reported
                    // as not found while the other rows still proceed.
                    var fatura = int.TryParse(item.CompassId, out int id) ? db.Set<Fatura>().FirstOrDefault(x => x.Id == id && !x.Silinmis) : null;
                    if (fatura == null)
                    {
                        donus.Add(new IFSInvoicesReturn { CompassId = item.CompassId, OK = false, Message = "Fatura Bulunamadı" });
                        continue;
                    }
                    fatura.ResmiFaturaNo = item.InvoiceRealSerial;
                    donus.Add(new IFSInvoicesReturn { CompassId = item.CompassId, OK = true, Message = "" });
                }
                // Saved once after the loop, so if SaveChanges throws, no number is stored and the
                // exception escapes.
                db.SaveChanges();
            }
            // Success only when every row succeeded; each failure becomes a message "CompassId:
            // message".
            bool tamam = donus.All(x => x.OK);
            return new ServiceOperationResult<List<IFSInvoicesReturn>>(tamam, donus, donus.Where(x => !x.OK).Select(x => x.CompassId + ": " + x.Message).ToList());
        }

        /// <summary>
        /// A new token is requested on every call; none is kept between calls.
        /// </summary>
        OperationResult Gonder(IFSParams p, HttpMethod metod, string yol, object govde)
        {
            var token = GetToken(p);
            if (!token.OperationResultStatus)
                return new OperationResult(false, null, token.OperationResultMessages);
            try
            {
                using (var client = new HttpClient())
                {
                    // The address is built in two joins, e.g. "base/" and "/root" then "Companies"
                    // give "base/root/Companies".
                    var istek = new HttpRequestMessage(metod, Adres(Adres(p.BaseAdress, p.ServiceRoot), yol));
                    istek.Headers.Authorization = new AuthenticationHeaderValue(token.GetData().TokenType, token.GetData().AccessToken);
                    if (govde != null)
                        istek.Content = new StringContent(JsonConvert.SerializeObject(govde), System.Text.Encoding.UTF8, "application/json");
                    var cevap = client.SendAsync(istek).Result;
                    var metin = cevap.Content.ReadAsStringAsync().Result;
                    // On failure the raw reply text is kept in the data as well as in the message.
                    if (!cevap.IsSuccessStatusCode)
                        return new OperationResult(false, metin, new List<string> { (int)cevap.StatusCode + " " + metin });
                    // Success returns the raw text; callers parse it, as GetCompanyList does by
                    // casting the data to string.
                    return new OperationResult(true, metin);
                }
            }
            catch (Exception e)
            {
                return new OperationResult(false, null, new List<string> { e.GetBaseException().Message });
            }
        }

        /// <summary>
        /// Joins with exactly one slash and treats null as empty: ("a/", "/b") gives "a/b", (null,
        /// null) gives "/".
        /// </summary>
        static string Adres(string kok, string yol)
        {
            return (kok ?? "").TrimEnd('/') + "/" + (yol ?? "").TrimStart('/');
        }
    }
}
