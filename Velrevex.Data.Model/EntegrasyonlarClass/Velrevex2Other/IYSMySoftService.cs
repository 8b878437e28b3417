/*
 * Connects guests' contact consent to an IYS consent HTTP API through RestSharp. SendSms and
 * SendEmail post a consent request for a guest's first phone or e-mail. Onayla and OnaylaEMail
 * send back the code the guest received, then KontrolIslem reads the final result and sets the
 * approval flags on the guest's MusteriKonaklamaEk record. These paths share one bearer token kept
 * in GenelStaticler.MySoftToken, which LoginIslem renews on demand, and they take their base
 * address from the IYSEndpoint parameter. IYSIptalService works on its own: it logs in with a
 * separate token, pages through one day's consent changes per brand via GetIzin, and saves
 * recalculated flags for every matching customer.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;


namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Every member is static: the token and the last send results sit in static state, so every
    /// caller in the process shares them.
    /// </summary>
    public static class IYSMySoftService
    {
        /// <summary>
        /// Parsed response of the most recent SendSms call, overwritten on each call; on success
        /// its data carries the reference key returned by the server.
        /// </summary>
        public static SendSmsReturn returnem { get; set; }
        /// <summary>
        /// Parsed response of the most recent SendEmail call, kept apart from returnem so an SMS
        /// send does not overwrite an e-mail result.
        /// </summary>
        public static SendSmsReturn returnemEmail { get; set; }
        /// <summary>
        /// Reads the SMS integration for the template name, makes sure a token exists, and posts a
        /// form-encoded consent request for the guest's first non-deleted phone number. It throws
        /// MySoftCustomException with the server's message when succeed is false; otherwise the
        /// result stays in returnem.
        /// </summary>
        public static async Task SendSms(Musteri musterim)
        {

            SmsEntegrasyon entegrasyon = Velrevex.Interface.Data.ReadRam<SmsEntegrasyon>(s => s.Type == SmsEntegrasyonType.MySoft).FirstOrDefault();
            // LoginIslem throws on its own when login fails or no integration is defined; the null
            // check below only guards a token that is still missing afterwards.
            LoginIslem();
            if (GenelStaticler.MySoftToken == null)
            {
                throw new MySoftCustomException("Hatalı IYS OAuth Bilgisi. Lütfen Sms - E-Mail Entegrasyon Tanımlamalarından MySoft Username ve Password Bilgilerini Kontrol Edin...\nOturum Açılamadı...");
            }

            // When a cached token is reused, LoginIslem skips its own endpoint lookup, so this
            // check is the one that catches a missing IYSEndpoint value.
            string endpoint = IYSMobilDevService.onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IYSEndpoint)
       ?.Deger;
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new MySoftCustomException("IYS Endpoint parametresini tanımlayın...");
            }
            // The null-conditional chain yields null when there is no non-deleted phone entry or
            // it has no Tel, and the empty-string test below turns that case into an exception.
            string telno = musterim.MusteriTel.FirstOrDefault(s => !s.Silinmis)?.Tel?.Telno;
            var gidecekTelNo = "";
            if (telno != null && telno != "")
            {
                gidecekTelNo = telno;
            }

            if (string.IsNullOrEmpty(gidecekTelNo))
            {
                throw new MySoftCustomException("Telefon numarası bilgisi bulunamadı...");

            }


            var client = new RestClient(endpoint + "/api/IysVia/iYSViaConsentSend");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            // The shared token is stored as object and is cast back to LoginReturn to read the
            // access token.
            request.AddHeader("Authorization", "Bearer " + (GenelStaticler.MySoftToken as LoginReturn).access_token);

            request.AddParameter("consentsTemplateName", entegrasyon.Orginator); //IYS te onaylanan orijinatör bilgisi 
            request.AddParameter("recipient", gidecekTelNo);       // Mesaj gönderilecek müşteri tel no...
            request.AddParameter("firstName", musterim.Ad);        // Mesaj gönderilecek müşteri Adı
            request.AddParameter("familyName", musterim.Soyadi);        // Mesaj gönderilecek müşteri Soyadı
            // The guest must have a loaded MusteriKonaklamaEk, because its Tcno is read directly
            // here.
            request.AddParameter("recipientIdNumber", musterim.MusteriKonaklamaEk.Tcno);  // Mesaj gönderilecek müşteri TcNo  
            request.AddParameter("recipientType", "BIREYSEL"); // Bireysel
            // The reference key sent is a fixed value; the confirm methods later receive the key
            // to check from their caller as refCode.
            request.AddParameter("serviceReferanceKey", "ref-keyx");
            request.AddParameter("tenantIdentifierNumber", "");


            // The body is parsed whatever the HTTP status is; success is judged only by the
            // succeed field of the reply.
            var response = client.Execute(request);
            returnem = JsonConvert.DeserializeObject<SendSmsReturn>(response.Content);


            if (!returnem.succeed)
                throw new MySoftCustomException(returnem.message);


        }
        /// <summary>
        /// Same flow as SendSms, but it takes the template name from the MySoftEMail integration
        /// and sends the guest's first non-deleted e-mail address. It posts to the same API path,
        /// so only the template name and the recipient tell the channels apart. The parsed reply is
        /// stored in returnemEmail.
        /// </summary>
        public static async Task SendEmail(Musteri musterim)
        {

            SmsEntegrasyon entegrasyon = Velrevex.Interface.Data.ReadRam<SmsEntegrasyon>(s => s.Type == SmsEntegrasyonType.MySoftEMail).FirstOrDefault();
            LoginIslem();
            if (GenelStaticler.MySoftToken == null)
            {
                throw new MySoftCustomException("Hatalı IYS OAuth Bilgisi. Lütfen Sms - E-Mail Entegrasyon Tanımlamalarından MySoft Username ve Password Bilgilerini Kontrol Edin...\nOturum Açılamadı...");
            }
            string endpoint = IYSMobilDevService.onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IYSEndpoint)
       ?.Deger;
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new MySoftCustomException("IYS Endpoint parametresini tanımlayın...");
            }
            // Takes only the first non-deleted e-mail entry; a missing entry or missing Email ends
            // in the exception below.
            string email = musterim.MusteriEmail.FirstOrDefault(s => !s.Silinmis)?.Email?.EmailText;
            var gidecekEmail = "";

            if (email != null && email != "")
            {
                gidecekEmail = email;
            }
            if (string.IsNullOrEmpty(gidecekEmail))
            {
                throw new MySoftCustomException("E-Mail bilgisi bulunamadı...");

            }

            var client = new RestClient(endpoint + "/api/IysVia/iYSViaConsentSend");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Authorization", "Bearer " + (GenelStaticler.MySoftToken as LoginReturn).access_token);

            request.AddParameter("consentsTemplateName", entegrasyon.Orginator); //IYS te onaylanan orijinatör bilgisi 
            request.AddParameter("recipient", gidecekEmail);       // Mesaj gönderilecek müşteri e-mail adresi...
            request.AddParameter("firstName", musterim.Ad);        // Mesaj gönderilecek müşteri Adı
            request.AddParameter("familyName", musterim.Soyadi);        // Mesaj gönderilecek müşteri Soyadı
            request.AddParameter("recipientIdNumber", musterim.MusteriKonaklamaEk.Tcno);  // Mesaj gönderilecek müşteri TcNo  
            request.AddParameter("recipientType", "BIREYSEL"); // Bireysel
            request.AddParameter("serviceReferanceKey", "ref-keyx");
            request.AddParameter("tenantIdentifierNumber", "");


            var response = client.Execute(request);
            returnemEmail = JsonConvert.DeserializeObject<SendSmsReturn>(response.Content);


            if (!returnemEmail.succeed)
                throw new MySoftCustomException(returnemEmail.message);


        }
        /// <summary>
        /// Confirms a consent request by sending the reference key and the code the guest received
        /// as a GET request. On success it hands over to KontrolIslem, which returns the guest's
        /// MusteriKonaklamaEk with updated flags, or null if the result query fails. A failed
        /// confirmation throws with the server's message.
        /// </summary>
        public static async Task<MusteriKonaklamaEk> Onayla(string refCode, string onayCode, int musteriid)
        {

            // The token must be fresh before the confirm call, and KontrolIslem reuses it without
            // logging in again.
            LoginIslem();

            if (GenelStaticler.MySoftToken == null)
            {
                throw new MySoftCustomException("Hatalı IYS OAuth Bilgisi. Lütfen Sms - E-Mail Entegrasyon Tanımlamalarından MySoft Username ve Password Bilgilerini Kontrol Edin...\nOturum Açılamadı...");
            }
            string endpoint = IYSMobilDevService.onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IYSEndpoint)
          ?.Deger;
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new MySoftCustomException("IYS Entpoint parametresini tanımlayın...");
            }

            var client = new RestClient(endpoint + "/api/IysVia/iYSViaConsentConfirmCodeSend");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + (GenelStaticler.MySoftToken as LoginReturn).access_token);
            request.AddParameter("referanceKey", refCode); // Daha önceden paylaşılmış olan ref-keyx in aynı şekilde gönderilmesi gerekmektedir.
            request.AddParameter("confirmationCode", onayCode); // Müşteriye gelen onay kodu...
            request.AddParameter("tenantIdentifierNumber", "");


            var response = client.Execute(request);

            // As with sending, only succeed decides the outcome; the HTTP status is not checked.
            SendSmsReturn telOnaydonus = JsonConvert.DeserializeObject<SendSmsReturn>(response.Content);
            if (telOnaydonus.succeed)
            {

                return KontrolIslem(refCode, musteriid);

            }
            else
            {
                throw new MySoftCustomException(telOnaydonus.message);
            }



        }
        /// <summary>
        /// Matches Onayla step for step and ends in the same KontrolIslem call. Because
        /// KontrolIslem sets whatever flags the result reports, confirming through this method can
        /// also set phone or KVKK approval.
        /// </summary>
        public static async Task<MusteriKonaklamaEk> OnaylaEMail(string refCode, string onayCode, int musteriid)
        {

            LoginIslem();
            if (GenelStaticler.MySoftToken == null)
            {
                throw new MySoftCustomException("Hatalı IYS OAuth Bilgisi. Lütfen Sms - E-Mail Entegrasyon Tanımlamalarından MySoft Username ve Password Bilgilerini Kontrol Edin...\nOturum Açılamadı...");
            }
            string endpoint = IYSMobilDevService.onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IYSEndpoint)
          ?.Deger;
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new MySoftCustomException("IYS Entpoint parametresini tanımlayın...");
            }
            var client = new RestClient(endpoint + "/api/IysVia/iYSViaConsentConfirmCodeSend");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + (GenelStaticler.MySoftToken as LoginReturn).access_token);
            request.AddParameter("referanceKey", refCode); // Daha önceden paylaşılmış olan ref-keyx in aynı şekilde gönderilmesi gerekmektedir.
            request.AddParameter("confirmationCode", onayCode); // Müşteriye gelen onay kodu...
            request.AddParameter("tenantIdentifierNumber", "");


            var response = client.Execute(request);

            SendSmsReturn emailOnayDonus = JsonConvert.DeserializeObject<SendSmsReturn>(response.Content);
            if (emailOnayDonus.succeed)
            {

                return KontrolIslem(refCode, musteriid); ;

            }
            else
            {
                throw new MySoftCustomException(emailOnayDonus.message);
            }
        }
        /// <summary>
        /// Queries the final consent result for a reference key and turns it into flags on the
        /// MusteriKonaklamaEk whose Id equals musteriid. It never logs in itself, so it relies on a
        /// token already set by a previous LoginIslem, as in the confirm methods. It only ever sets
        /// flags to true and does not save; persisting the returned entity is up to the caller. It
        /// returns null when the result reply has succeed false.
        /// </summary>
        public static MusteriKonaklamaEk KontrolIslem(string refCode, int musteriid)
        {
            string endpoint = IYSMobilDevService.onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IYSEndpoint)
          ?.Deger;
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new MySoftCustomException("IYS Entpoint parametresini tanımlayın...");
            }
            var client = new RestClient(endpoint + "/api/IysVia/iYSViaConsentResult");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + (GenelStaticler.MySoftToken as LoginReturn).access_token);
            request.AddParameter("referanceKey", refCode);
            request.AddParameter("tenantIdentifierNumber", "");

            var response = client.Execute(request);

            DurumSorgulaReturn durumDonus = JsonConvert.DeserializeObject<DurumSorgulaReturn>(response.Content);
            if (durumDonus.succeed)
            {
                // The profile is looked up only after a successful result, so a missing profile
                // throws here, not before the HTTP call.
                MusteriKonaklamaEk konaklamaEk = Velrevex.Interface.Data.ReadSrv<MusteriKonaklamaEk>(s => s.Id == musteriid).FirstOrDefault();
                if (konaklamaEk == null)
                {
                    throw new MySoftCustomException("Misafir Profili Bulunamadi...");
                }
                // KVKK approval is recognised only by this exact status text; any other text
                // leaves KvkkOnay unchanged.
                if (durumDonus.data.kVKKRequestStatus != null && durumDonus.data.kVKKRequestStatus == "KVK İzni Başarıyla Eklendi")
                {
                    konaklamaEk.KvkkOnay = true;
                    konaklamaEk.IysVia = true;
                }
                // This result API spells the e-mail type "E-POSTA". For example, a list holding
                // E-POSTA/ONAY and MESAJ/RET sets EmailOnay and IysVia and leaves MsisdnOnay
                // unchanged.
                if (durumDonus.data.eTKResultModelList != null && durumDonus.data.eTKResultModelList.Where(x => x.viaConsentsType == "E-POSTA" && x.viaConsentsStatus == "ONAY").Count() > 0)
                {
                    konaklamaEk.EmailOnay = true;
                    konaklamaEk.IysVia = true;
                }
                // Either a call or a message consent with ONAY status counts as phone approval.
                if (durumDonus.data.eTKResultModelList != null && durumDonus.data.eTKResultModelList.Where(x => (x.viaConsentsType == "ARAMA" || x.viaConsentsType == "MESAJ") && x.viaConsentsStatus == "ONAY").Count() > 0)
                {
                    konaklamaEk.MsisdnOnay = true;
                    konaklamaEk.IysVia = true;
                }
                return konaklamaEk;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Syncs the consent changes for the day of tarih into stored customer flags and logs the
        /// result. All errors are caught and only written to the MySoftIYS log, so the returned
        /// task completes normally even on failure.
        /// </summary>
        public static async Task IYSIptalService(DateTime tarih)
        {

            // Awaiting with ConfigureAwait(false) hands the Task back to the caller at once and
            // lets the rest run on a thread-pool thread.
            await Task.Delay(1).ConfigureAwait(false);
            var entegrasyon = Velrevex.Interface.Data.ReadRam<SmsEntegrasyon>(x => x.Type == SmsEntegrasyonType.MySoftDurumKontrol).FirstOrDefault();

            // The sync needs its own MySoftDurumKontrol integration. When only the send
            // integrations are active, it logs and stops. When there are no integrations at all,
            // it carries on with a null entegrasyon, and the resulting exception ends up in the
            // general catch.
            if (entegrasyon == null && Velrevex.Interface.Data.ReadRam<SmsEntegrasyon>(x => (x.Type == SmsEntegrasyonType.MySoft || x.Type == SmsEntegrasyonType.MySoftEMail) && x.Pasif == false && x.Silinmis == false)
                .Count() > 0)
            {
                TextLog.WriteToIslemLog("MySoftIYS", "Mysoft IYS entegrasyonu aktif. Fakat MySoft İzin değişikliği tanımlaması yapılmamaış.Lütfen İzin Değişikli Tanımlaması Kontrolü Yapın ve Geri Dönük olarak izinlerin kontrolünü sağlayın...");
                return;
            }
            try
            {
                // The base address comes from this integration's Orginator, not from the
                // IYSEndpoint parameter. The token obtained is local and never replaces
                // GenelStaticler.MySoftToken.
                var client = new RestClient(entegrasyon.Orginator + "/oauth/token");
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.AddParameter("username", entegrasyon.UserName);
                request.AddParameter("password", entegrasyon.Password);
                request.AddParameter("grant_type", "password");

                IRestResponse response = client.Execute(request);


                var login = JsonConvert.DeserializeObject<LoginReturn>(response.Content);

                if (response.IsSuccessful)
                {
                    // Consent changes are queried per brand, so the brand codes are fetched first
                    // from the data field of the reply.
                    var clientBrand = new RestClient(entegrasyon.Orginator + "/api/IYSConsent/IYSBrands");
                    clientBrand.Timeout = -1;
                    var requestBrand = new RestRequest(Method.GET);
                    requestBrand.AddHeader("Authorization", "Bearer " + login.access_token);

                    IRestResponse responseBrand = clientBrand.Execute(requestBrand);

                    if (responseBrand.IsSuccessful)
                    {
                        JObject jObj = JObject.Parse(responseBrand.Content);
                        List<MySoftBrand> brandCodes = JsonConvert.DeserializeObject<List<MySoftBrand>>(jObj.GetValue("data").ToString());
                        var tumIzinlerDegisimleri = new List<MySoftIzinDegisim>();
                        // Pages with afterValue as the offset, on the rule that a full page holds
                        // 10000 rows. With 25000 changes, the calls use 0, 10000 and 20000 and
                        // stop after the 5000-row page. When the total is an exact multiple of
                        // 10000, one extra call returns an empty page and ends the loop.
                        foreach (var brand in brandCodes)
                        {
                            int sayac = 1;
                            int limit = 0;
                            while (true)
                            {

                                var gelenIzin = GetIzin(tarih, entegrasyon, login, brand, limit);

                                tumIzinlerDegisimleri.AddRange(gelenIzin);
                                if (gelenIzin.Count() == 10000)
                                {
                                    limit = (sayac * 10000);
                                    sayac++;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        // Sorting newest first makes each later FirstOrDefault return the latest
                        // ONAY and the latest RET for a recipient.
                        tumIzinlerDegisimleri = tumIzinlerDegisimleri.OrderByDescending(x => x.consentDate).ToList();
                        List<string> izListEMail = tumIzinlerDegisimleri.Where(x => x.type == "EPOSTA").Select(x => x.recipient).Distinct().ToList();
                        List<string> izListArama = tumIzinlerDegisimleri.Where(x => x.type == "ARAMA").Select(x => x.recipient).Distinct().ToList();
                        List<string> izListMesaj = tumIzinlerDegisimleri.Where(x => x.type == "MESAJ").Select(x => x.recipient).Distinct().ToList();
                        // listAramaveMesaj starts as the same list object as izListArama, so
                        // AddRange also grows izListArama. Distinct then builds a new list, so
                        // call and message recipients are treated as one phone set.
                        var listAramaveMesaj = izListArama;
                        listAramaveMesaj.AddRange(izListMesaj);
                        listAramaveMesaj = listAramaveMesaj.Distinct().ToList();





                        // The context obtained here is disposed when the using block ends, after
                        // SaveChanges.
                        using (DbContext context = datastatic._dbContextyeni)
                        {
                            // Loads customers with their contact data when any e-mail or phone,
                            // deleted entries included, appears in the change lists; the
                            // per-customer checks below look only at non-deleted entries.
                            var musteriListesi = context.Set<Musteri>().Includela(new string[] { "MusteriKonaklamaEk", "MusteriEmail", "MusteriEmail.Email", "MusteriTel", "MusteriTel.Tel" })
                                .Where(x => x.MusteriEmail.Any(xc => izListEMail.Contains(xc.Email.EmailText)) || x.MusteriTel.Any(xc => listAramaveMesaj.Contains(xc.Tel.Telno))).ToList();
                            foreach (var musteri in musteriListesi)
                            {
                                // Only the first non-deleted e-mail and the first non-deleted
                                // phone are compared, matching what SendEmail and SendSms send.
                                var email = musteri.MusteriEmail.Where(x => !x.Silinmis).FirstOrDefault();
                                var tel = musteri.MusteriTel.Where(x => !x.Silinmis).FirstOrDefault();
                                if (email?.Email != null && izListEMail.Contains(email.Email.EmailText))
                                {
                                    // The latest approval and the latest rejection for the address
                                    // decide the flag. For example, ONAY at 10:00 and RET at 09:00
                                    // leaves the approval newer, so EmailOnay becomes true. Equal
                                    // consentDate values match none of the four branches and leave
                                    // the flag as it was.
                                    var onay = tumIzinlerDegisimleri.Where(x => x.recipient == email.Email.EmailText && x.status == "ONAY").FirstOrDefault();
                                    var ret = tumIzinlerDegisimleri.Where(x => x.recipient == email.Email.EmailText && x.status == "RET").FirstOrDefault();

                                    if (ret != null && onay == null)
                                    {
                                        musteri.MusteriKonaklamaEk.EmailOnay = false;
                                        // The stamp is the local time of the sync, not the
                                        // consentDate of the change.
                                        musteri.MusteriKonaklamaEk.EMailIptalTarih = DateTime.Now;


                                    }
                                    if (onay != null && ret == null)
                                    {
                                        musteri.MusteriKonaklamaEk.EmailOnay = true;
                                        musteri.MusteriKonaklamaEk.EMailOnayTarih = DateTime.Now;
                                    }
                                    if (onay != null && ret != null && onay.consentDate > ret.consentDate)
                                    {
                                        musteri.MusteriKonaklamaEk.EmailOnay = true;
                                        musteri.MusteriKonaklamaEk.EMailOnayTarih = DateTime.Now;

                                    }
                                    if (onay != null && ret != null && onay.consentDate < ret.consentDate)
                                    {
                                        musteri.MusteriKonaklamaEk.EMailIptalTarih = DateTime.Now;
                                        musteri.MusteriKonaklamaEk.EmailOnay = false;
                                    }

                                }
                                // Call and message changes are pooled, so the latest ONAY of
                                // either type is weighed against the latest RET of either type.
                                if (tel?.Tel != null && listAramaveMesaj.Contains(tel.Tel.Telno))
                                {

                                    var onay = tumIzinlerDegisimleri.Where(x => x.recipient == tel.Tel.Telno && x.status == "ONAY").FirstOrDefault();
                                    var ret = tumIzinlerDegisimleri.Where(x => x.recipient == tel.Tel.Telno && x.status == "RET").FirstOrDefault();

                                    if (ret != null && onay == null)
                                    {
                                        musteri.MusteriKonaklamaEk.MsisdnOnay = false;
                                        musteri.MusteriKonaklamaEk.MsisdnIptalTarih = DateTime.Now;


                                    }
                                    if (onay != null && ret == null)
                                    {
                                        musteri.MusteriKonaklamaEk.MsisdnOnay = true;
                                        musteri.MusteriKonaklamaEk.MsisdnOnayTarih = DateTime.Now;
                                    }
                                    if (onay != null && ret != null && onay.consentDate > ret.consentDate)
                                    {
                                        musteri.MusteriKonaklamaEk.MsisdnOnay = true;
                                        musteri.MusteriKonaklamaEk.MsisdnOnayTarih = DateTime.Now;

                                    }
                                    if (onay != null && ret != null && onay.consentDate < ret.consentDate)
                                    {
                                        musteri.MusteriKonaklamaEk.MsisdnOnay = false;
                                        musteri.MusteriKonaklamaEk.MsisdnIptalTarih = DateTime.Now;
                                    }
                                }
                                // IysVia is recalculated from only the phone and e-mail flags, so
                                // it becomes false when both are false, even if KvkkOnay is set.
                                if (musteri.MusteriKonaklamaEk.MsisdnOnay == true || musteri.MusteriKonaklamaEk.EmailOnay == true)
                                    musteri.MusteriKonaklamaEk.IysVia = true;
                                else
                                    musteri.MusteriKonaklamaEk.IysVia = false;
                            }
                            // SaveChanges returns the number of rows written, and that count is
                            // logged together with OnburoParams.OnburoTarihi.
                            var snc = context.SaveChanges();
                            TextLog.WriteToIslemLog("MySoftIYS", OnburoParams.OnburoTarihi.ToString() + " İşlem Başarılı Değişen Kayıt Sayısı : " + snc.ToString());
                        }
                    }
                    else
                    {
                        TextLog.WriteToIslemLog("MySoftIYS", "Mysoft IYS entegrasyonu aktif. Fakat MySoft İzin değişikliği tanımlaması yapılmamaış.Lütfen İzin Değişikli Tanımlaması Kontrolü Yapın");
                        return;
                    }
                }
                else
                {
                    // The raw login reply is added to the log so the credential error can be read.
                    TextLog.WriteToIslemLog("MySoftIYS", "IYS İptal Kontrol Servisi OAuth Bilgileri Hatalı.Kontrol Edin.Hata: " + response?.Content);
                    return;
                }
            }
            catch (MySoftCustomException x)
            {
                TextLog.WriteToIslemLog("MySoftIYS", x.Message);
            }
            catch (Exception ex)
            {
                TextLog.WriteToIslemLog("MySoftIYS", ex.Message);
            }
        }

        /// <summary>
        /// Fetches one page of consent changes for a brand, covering the whole day of tarih from
        /// 00:00:00 to 23:59:59, starting after limit rows. Month and day are written without
        /// leading zeros. Each returned row is stamped with the brand code it was queried for.
        /// </summary>
        private static List<MySoftIzinDegisim> GetIzin(DateTime tarih, SmsEntegrasyon entegrasyon, LoginReturn login, MySoftBrand brand, int limit)
        {
            var client = new RestClient(entegrasyon.Orginator + "/api/IYSConsent/ConsentQuery");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + login.access_token);
            request.AddParameter("sendDate", $"{tarih.Year}-{tarih.Month}-{tarih.Day} 00:00:00");
            request.AddParameter("sendDateEnd", $"{tarih.Year}-{tarih.Month}-{tarih.Day} 23:59:59");
            request.AddParameter("brandCode", brand.BrandCode);
            request.AddParameter("afterValue", limit);
            IRestResponse response = client.Execute(request);
            // The body is parsed before the status check, so a non-JSON body throws here, and
            // IYSIptalService logs that exception.
            JObject json = JObject.Parse(response.Content);
            string jsonString = json.GetValue("data").ToString();
            // A data field that renders as an empty string, such as JSON null, means no changes
            // and yields an empty list, whatever the HTTP status.
            if (jsonString == "")
            {
                return new List<MySoftIzinDegisim>();
            }
            else
            {
                if (!response.IsSuccessful)
                {
                    throw new MySoftCustomException(response.ErrorMessage);
                }
                // The rows sit one level deeper, in data.consentData.
                List<MySoftIzinDegisim> izinlistesi = JsonConvert.DeserializeObject<List<MySoftIzinDegisim>>(JObject.Parse(json.GetValue("data").ToString()).GetValue("consentData").ToString());
                izinlistesi.ForEach(_izin => _izin.brandCode = brand.BrandCode);
                return izinlistesi;
            }

        }
        /// <summary>
        /// Keeps one shared token and renews it when it nears expiry. A token is dropped once the
        /// time is past its expiry minus 50 minutes. For example, with expires_in of 3600 seconds,
        /// it is reused for the first 10 minutes and fetched again after that. On failure it clears
        /// the token and throws.
        /// </summary>
        public static void LoginIslem()
        {
            if (GenelStaticler.MySoftToken != null)
            {
                var myToken = (GenelStaticler.MySoftToken as LoginReturn);
                if (myToken.expires_out.AddMinutes(-50) < DateTime.Now)
                {
                    GenelStaticler.MySoftToken = null;
                }

            }
            if (GenelStaticler.MySoftToken == null)
            {
                // Credentials come from the first active, non-deleted integration of either type,
                // SMS or e-mail, so both channels log in with the same account.
                SmsEntegrasyon entegrasyon = Velrevex.Interface.Data.ReadRam<SmsEntegrasyon>(x => (x.Type == SmsEntegrasyonType.MySoft || x.Type == SmsEntegrasyonType.MySoftEMail) && x.Silinmis == false && x.Pasif == false).FirstOrDefault();

                if (entegrasyon == null)
                    throw new MySoftCustomException("Sms - E-Mail Entegrasyonu Tanimlamalarindan MySoft Ayarlarını Yapınız...");

                string endpoint = IYSMobilDevService.onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IYSEndpoint)
?.Deger;
                if (string.IsNullOrEmpty(endpoint))
                    throw new MySoftCustomException("IYS API Endpoint bilgisine ulaşılamıyor...");
                // Constructing the Uri throws UriFormatException when the endpoint is not a
                // well-formed absolute address, before any request is sent.
                Uri proxyUri = new Uri(endpoint);
                var client = new RestClient(endpoint + "/oauth/token?");
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.AddParameter("username", entegrasyon.UserName);
                request.AddParameter("password", entegrasyon.Password);
                request.AddParameter("grant_type", "password");

                IRestResponse response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    // expires_out is not part of the server reply; it is worked out from the local
                    // clock at receipt plus expires_in seconds, and the renewal check above uses
                    // it.
                    GenelStaticler.MySoftToken = new LoginReturn();
                    var data = (response.Content).ToString();
                    LoginReturn _objg = JsonConvert.DeserializeObject<LoginReturn>(data);

                    GenelStaticler.MySoftToken = _objg;
                    (GenelStaticler.MySoftToken as LoginReturn).expires_out = DateTime.Now.AddSeconds(_objg.expires_in);
                }
                else
                {
                    // Clearing the token before throwing makes the next call try a fresh login
                    // instead of reusing stale credentials.
                    GenelStaticler.MySoftToken = null;
                    throw new MySoftCustomException("Hatalı IYS OAuth Bilgisi. Lütfen Sms - E-Mail Entegrasyon Tanımlamalarından MySoft Username ve Password Bilgilerini Kontrol Edin...");
                }

            }

        }

        /// <summary>
        /// Its property names match the form fields that SendSms and SendEmail post for a consent
        /// request.
        /// </summary>
        public class OnayClass
        {
            public string consentsTemplateName { get; set; }
            public string recipient { get; set; }
            public string firstName { get; set; }
            public string familyName { get; set; }
            public string recipientIdNumber { get; set; }
            public string recipientType { get; set; }
            public string serviceReferanceKey { get; set; }
            public string tenantIdentifierNumber { get; set; }
        }
        /// <summary>
        /// Its property names match the query parameters of the confirmation request in Onayla and
        /// OnaylaEMail.
        /// </summary>
        public class OnayCodeClass
        {
            public string referanceKey { get; set; }
            public string confirmationCode { get; set; }
            public string tenantIdentifierNumber { get; set; }

        }

        /// <summary>
        /// Its property names match the form fields of the password-grant token requests.
        /// </summary>
        public class LoginClass
        {
            public string username { get; set; }
            public string password { get; set; }
            public string grant_type { get; set; }
        }

        /// <summary>
        /// Token reply of the OAuth endpoint, with expires_in given in seconds.
        /// </summary>
        public class LoginReturn
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
            public string refresh_token { get; set; }

            /// <summary>
            /// Absolute expiry time filled by LoginIslem, not by the server, and read by its
            /// 50-minute renewal check.
            /// </summary>
            public DateTime expires_out { get; set; }
        }

        /// <summary>
        /// Reply envelope of the send and confirm calls, where succeed alone decides success and
        /// message carries the server's error text.
        /// </summary>
        public class SendSmsReturn
        {
            public SmsReturnData data { get; set; }
            public bool succeed { get; set; }
            public string message { get; set; }
            public object errorCode { get; set; }
            public int afterValue { get; set; }
        }

        public class SmsReturnData
        {
            public string referanceKey { get; set; }
        }

        /// <summary>
        /// Reply envelope of the consent result query that KontrolIslem reads.
        /// </summary>
        public class DurumSorgulaReturn
        {
            public Data data { get; set; }
            public bool succeed { get; set; }
            public string message { get; set; }
            public string errorCode { get; set; }
            public int? afterValue { get; set; }
        }

        /// <summary>
        /// Result details of one consent request. KontrolIslem reads kVKKRequestStatus and
        /// eTKResultModelList, either of which may be null.
        /// </summary>
        public class Data
        {
            public string portalViaStatus { get; set; }
            public DateTime? sendDate { get; set; }
            public string recipient { get; set; }
            public string recipientType { get; set; }
            public DateTime? iYSProcessStartDate { get; set; }
            public DateTime? lastUpdateDate { get; set; }
            public string kVKKRequestStatus { get; set; }
            public string eTKRequestStatus { get; set; }
            public string errorDescription { get; set; }
            public Etkresultmodellist[] eTKResultModelList { get; set; }
        }

        /// <summary>
        /// One per-type consent result. KontrolIslem matches viaConsentsType against E-POSTA, ARAMA
        /// or MESAJ and viaConsentsStatus against ONAY.
        /// </summary>
        public class Etkresultmodellist
        {
            public string tenantBrandCode { get; set; }
            public string viaConsentsType { get; set; }
            public string viaConsentsStatus { get; set; }
            public DateTime resultUpdateDate { get; set; }
        }

        /// <summary>
        /// Carries the errors this code raises itself. Its message is meant for display or logging,
        /// and IYSIptalService catches it apart from other exceptions.
        /// </summary>
        public class MySoftCustomException : Exception
        {
            public MySoftCustomException(string message) : base(message)
            {
            }
        }
        /// <summary>
        /// One entry of the brand list, whose BrandCode is sent to the consent change query.
        /// </summary>
        public class MySoftBrand
        {
            public string BrandCode { get; set; }
        }

        /// <summary>
        /// One consent change row. The sync matches type against EPOSTA, ARAMA or MESAJ, status
        /// against ONAY or RET, and orders rows by consentDate; brandCode is set by GetIzin.
        /// </summary>
        public class MySoftIzinDegisim
        {
            public DateTime consentDate { get; set; }
            public string recipient { get; set; }
            public string status { get; set; }
            public string type { get; set; }
            public string brandCode { get; set; }
        }

    }
}
