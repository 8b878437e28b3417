/*
 * Calls two remote HTTP services. SendSMS posts a one-recipient JSON SMS request built from the
 * first active SmsEntegrasyon of type MobildevOzel; the other public methods call the IYS
 * permissions API. Those IYS calls read their endpoint, key, secret and collector through
 * ParametreOku from the OnbParam list captured once in onbparam. KayitEkle, BilgiSorgula and
 * KayitKontrol first call LoginIslem and store its token in the shared static logindonus. SmsOnay
 * reuses that stored token without logging in, so one of those three must have run first. Replies
 * are deserialized into the nested classes below.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static class IYSMobilDevService
    {
        /// <summary>
        /// Overwritten by each LoginIslem call made from KayitEkle, BilgiSorgula and KayitKontrol.
        /// SmsOnay only reads it, so it stays null until one of those has run.
        /// </summary>
        static AuthResponse logindonus;
        /// <summary>
        /// Sends the text from the setting's OzelIcerikMesaj to a single number and returns true on
        /// both paths. An empty number skips all work, and number must not be null because Length
        /// is read first.
        /// </summary>
        public static bool SendSMS(string number)
        {
            if (number.Length > 0)
            {
                // Takes the first non-deleted setting of type MobildevOzel; one such setting must
                // exist for the field reads that follow.
                var smsAyar = Velrevex.Interface.Data.ReadRam<SmsEntegrasyon>(s => s.Type == SmsEntegrasyonType.MobildevOzel && s.Silinmis == false).FirstOrDefault();
                var sms = new MobildevSMS();
                sms.UserName = smsAyar.UserName;
                sms.PassWord = smsAyar.Password;
                // A null Action setting falls back to 1; any stored value is used as is.
                sms.Action = (int)(smsAyar.Action == null ? 1 : smsAyar.Action);
                sms.Message = new List<Message>();
                // OzelIcerikMesaj must hold a JSON object whose Message property gives the text;
                // for example {"Message":"Hi"} yields the body Hi.
                var message = JsonConvert.DeserializeObject<MessageJson>((smsAyar.OzelIcerikMesaj));
                sms.Message.Add(new Message() { Mesgbody = message.Message, Number = number });
                // These optional fields go out as empty strings rather than null in the serialized
                // JSON.
                sms.AccountId = "";
                sms.Originator = smsAyar.Orginator;
                sms.SDate = "";
                sms.EDate = "";
                sms.Encoding = 1;
                sms.MessageType = "N";
                sms.RecipientType = "";
                sms.Tags = "";
                var json = JsonConvert.SerializeObject(sms);
                var httpWebRequest = (HttpWebRequest)WebRequest.Create("https://xmlapi.mobildev.com");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // The body must be written and the writer disposed before GetResponse sends the
                // request.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }
                // HttpWebRequest.GetResponse throws WebException for error status codes, so a
                // failed send leaves the method through an exception rather than a false result.
                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    var result = streamReader.ReadToEnd();
                }
            }
            return true;
        }

        /// <summary>
        /// POSTs to Endpoint + auth with Basic credentials and returns the parsed AuthResponse. Its
        /// token_type and access_token later form the Authorization header of the IYS calls.
        /// </summary>
        private static AuthResponse LoginIslem()
        {
            // Endpoint must end with a slash because path segments are appended directly; for
            // example a base of x/ gives x/auth.
            RestClient client = new RestClient(ParametreOku().Endpoint + "auth");
            // RestSharp passes -1 on as an infinite timeout, so each call waits until the server
            // answers or the connection fails.
            client.Timeout = -1;
            RestRequest request = new RestRequest(Method.POST);
            // ApiKey and ApiSecret are joined with a colon and Base64-encoded, which is the form
            // HTTP Basic authentication expects.
            request.AddHeader("Authorization", "Basic " + Base64Encode(ParametreOku().ApiKey + ":" + ParametreOku().ApiSecret));
            IRestResponse response = client.Execute(request);
            var jsonObj = JsonConvert.DeserializeObject<AuthResponse>(response.Content);
            return jsonObj;
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of plainText; for example ab:cd becomes YWI6Y2Q=.
        /// </summary>
        private static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// Filled once, when the class is first used. ParametreOku does not see later changes to
        /// OnbParam records unless this field is reassigned.
        /// </summary>
        public static List<OnbParam> onbparam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis);
        /// <summary>
        /// Rebuilds the settings from onbparam on every call, and the request methods call it
        /// several times per request. Endpoint requires its parameter to exist; the other values
        /// become null when their parameter is missing.
        /// </summary>
        public static Parametreler ParametreOku()
        {

            Parametreler parametreler = new Parametreler()
            {
                Endpoint = onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IysPermissionsApiEndpoint).Deger,
                ApiKey = onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IysPermissionsApiKey)?.Deger,
                ApiSecret = onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IysPermissionsApiSecret)?.Deger,
                Collector = onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IysPermissionsApiSource)?.Deger,
                SMSApiKey = onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IysSmsServiceApiKey)?.Deger,
                SMSApiSecret = onbparam.FirstOrDefault(x => x.Parametre == OnbParamTip.IysSmsServiceApiSecret)?.Deger

            };
            return parametreler;
        }

        /// <summary>
        /// Logs in again, POSTs one customer's JSON record to data/ + Collector and returns the
        /// parsed DataResponse. It also writes the request body and the raw reply to the IYS log.
        /// </summary>
        public static DataResponse KayitEkle(Musteri musteri)
        {
            logindonus = LoginIslem();
            // Like the other calls, the path adds "data/" after Endpoint with no leading slash.
            var client = new RestClient(ParametreOku().Endpoint + "data/" + ParametreOku().Collector);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", logindonus.token_type + " " + logindonus.access_token);
            // Uses the Email of the first non-deleted MusteriEmail entry. If there is none, or
            // that Email is null, the text YOK is sent instead.
            var email = musteri.MusteriEmail.Count(x => !x.Silinmis) > 0 ? musteri.MusteriEmail.FirstOrDefault(x=>!x.Silinmis).Email : null;
            var emailtext = "YOK";
            if(email != null)
            {
                emailtext = email.EmailText;
            }
            // The customer must have a non-deleted MusteriTel entry; its Telno is sent both as
            // customId and as msisdn.
            var tel = musteri.MusteriTel.FirstOrDefault(x=>!x.Silinmis).Tel;
            // JsonConvert.ToString quotes and escapes each inserted value, so a name containing a
            // quote mark still gives valid JSON. The consent flags, language, note and coordinates
            // are fixed constants.
            var body = @"{
 	""customId"": " + JsonConvert.ToString(tel.Telno) + @", 
	""firstName"": " + JsonConvert.ToString(musteri.Ad) + @",
	""lastName"": " + JsonConvert.ToString(musteri.Soyadi) + @",
	""msisdn"": " + JsonConvert.ToString(tel.Telno) + @",
	""email"":" + JsonConvert.ToString(emailtext) + @",
	""accountType"": 0,
	""note"" : ""Selamlar"",
    ""language"" : ""tr"",
    ""permSource"" : 1,
	""etk"": {
		""msisdn"" : 1,
		""msisdnFrequencyType"" : 1,
		""msisdnFrequency"" : 2,
		""email"" : 1,          
        ""call"" : 1,
		""emailFrequencyType"" : 1,
		""emailFrequency"" : 2,
		""share"":1
	},
	""kvkk"" : {
		""process"" : 1,
		""share"" :1,
		""international"" : 1
	},
  ""extended"" : {
    ""loyalty"" : 1
  },

	""coordinate"" : {
		""lat"" : 0,
		""lon"":  0
	}
}
";

            request.AddParameter("application/json", body, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            // The ### separator divides the sent body from the raw reply within one log entry.
            TextLog.WriteToIslemLog("IYS", body + "###" + response.Content);
            // An empty reply gives null here, and a non-JSON reply throws instead of returning a
            // DataResponse.
            var jsonObj = JsonConvert.DeserializeObject<DataResponse>(response.Content);
            return jsonObj;
        }

        /// <summary>
        /// Looks up the consent record for telno by logging in again and form-posting key=telno to
        /// check. A null telno returns null without any request, and that guard is the only
        /// difference from KayitKontrol.
        /// </summary>
        public static ControlResponse BilgiSorgula(string telno)
        {
            if(telno == null)
                return null;
            logindonus = LoginIslem();
            var client = new RestClient(ParametreOku().Endpoint + "check");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Authorization", logindonus.token_type + " " + logindonus.access_token);
            request.AddParameter("key", telno);
            // Makes the underlying request also send the process's default network credentials
            // alongside the bearer header.
            request.UseDefaultCredentials = true;
            IRestResponse response = client.Execute(request);
            TextLog.WriteToIslemLog("IYS", response.Content);
            var jsonObj = JsonConvert.DeserializeObject<ControlResponse>(response.Content);
            return jsonObj;
        }

        /// <summary>
        /// Posts item=telno and code=smssifre to data/verify/ + dataid and returns only the HTTP
        /// status. It does not log in itself, so it depends on logindonus having been set by an
        /// earlier call.
        /// </summary>
        public static HttpStatusCode SmsOnay(string dataid, string smssifre, string telno)
        {
            var client = new RestClient(ParametreOku().Endpoint + "data/verify/" + dataid);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            var body = @"{
""item"" : " + JsonConvert.ToString(telno) + @",
""code"" : " + JsonConvert.ToString(smssifre) + @"
}";
            request.AddParameter("text/plain", body,  ParameterType.RequestBody);
            request.AddHeader("Authorization", logindonus.token_type + " " + logindonus.access_token);
            IRestResponse response = client.Execute(request);
            return response.StatusCode;
        }

        /// <summary>
        /// Sends the same check request as BilgiSorgula, but without the null guard, so telno is
        /// passed on whatever its value.
        /// </summary>
        public static ControlResponse KayitKontrol(string telno)
        {

            logindonus = LoginIslem();
            var client = new RestClient(ParametreOku().Endpoint + "check");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Authorization", logindonus.token_type + " " + logindonus.access_token);
            request.AddParameter("key",telno);
            request.UseDefaultCredentials = true;
            IRestResponse response = client.Execute(request);

            TextLog.WriteToIslemLog("IYS", response.Content);
            var jsonObj = JsonConvert.DeserializeObject<ControlResponse>(response.Content);
            return jsonObj;
        }

        /// <summary>
        /// Target shape for the check reply. Newtonsoft matches JSON names case-insensitively by
        /// default, so PermSource still binds to a permSource field.
        /// </summary>
        public class ControlResponse
        {
            public int contactId { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public int etkShare { get; set; }
            public Msisdn msisdn { get; set; }
            public Email email { get; set; }
            public Kvkk kvkk { get; set; }
            public Accounttype accountType { get; set; }
            public Validated validated { get; set; }
            public string validatedAt { get; set; }
            public string createdAt { get; set; }
            public string updatedAt { get; set; }

            public Permsource[] PermSource { get; set; }
        }

        /// <summary>
        /// Phone part of the reply, with its status, call permission and message frequency
        /// settings.
        /// </summary>
        public class Msisdn
        {
            public string msisdn { get; set; }
            public Status status { get; set; }
            public Call call { get; set; }
            public bool hasFrequency { get; set; }
            public Frequencytype frequencyType { get; set; }
            public int frequency { get; set; }
        }

        /// <summary>
        /// Id and text pairs of this shape recur for each coded value in the reply, such as Call,
        /// Frequencytype, Status1 and Process. Each is its own class even though the shapes are the
        /// same.
        /// </summary>
        public class Status
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class Call
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class Frequencytype
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        /// <summary>
        /// Same layout as Msisdn, for the email channel and without the call entry.
        /// </summary>
        public class Email
        {
            public string email { get; set; }
            public Status1 status { get; set; }
            public bool hasFrequency { get; set; }
            public Frequencytype1 frequencyType { get; set; }
            public int frequency { get; set; }
        }

        public class Status1
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class Frequencytype1
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        /// <summary>
        /// Groups the three values that KayitEkle sends under kvkk as process, share and
        /// international.
        /// </summary>
        public class Kvkk
        {
            public Process process { get; set; }
            public Share share { get; set; }
            public International international { get; set; }
        }

        public class Process
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class Share
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class International
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class Accounttype
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        public class Validated
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        /// <summary>
        /// One entry per permission source, with its own timestamps kept as strings.
        /// </summary>
        public class Permsource
        {
            public int id { get; set; }
            public string text { get; set; }
            public string createdAt { get; set; }
            public string updatedAt { get; set; }
        }

        /// <summary>
        /// Login reply. token_type and access_token are joined with a space for the Authorization
        /// header; for example Bearer and abc give Bearer abc.
        /// </summary>
        public class AuthResponse
        {
            public string access_token { get; set; }
            public int expires_in { get; set; }
            public string[] scope { get; set; }
            public string token_type { get; set; }
        }
        /// <summary>
        /// Only dataId is read from the registration reply; any other fields are dropped.
        /// </summary>
        public class DataResponse
        {
            public string dataId { get; set; }
        }

        /// <summary>
        /// Serialized directly by SendSMS, so the property names are the JSON field names. Message
        /// holds one entry per recipient.
        /// </summary>
        public class MobildevSMS
        {
            public string UserName { get; set; }
            public string PassWord { get; set; }
            public int Action { get; set; }
            public List<Message> Message { get; set; }
            public string AccountId { get; set; }
            public string Originator { get; set; }
            public string SDate { get; set; }
            public string EDate { get; set; }
            public int Encoding { get; set; }
            public string MessageType { get; set; }
            public string RecipientType { get; set; }
            public string Tags { get; set; }
        }
        public class Message
        {
            public string Mesgbody { get; set; }
            public string Number { get; set; }
        }
        /// <summary>
        /// Reads the Message field out of the setting's OzelIcerikMesaj JSON.
        /// </summary>
        class MessageJson
        {
            public string Message { get; set; }
        }

        /// <summary>
        /// Filled by ParametreOku; Collector is the path segment that follows data/ in KayitEkle.
        /// </summary>
        public class Parametreler
        {
            public string Endpoint { get; set; }
            public string ApiKey { get; set; }
            public string ApiSecret { get; set; }
            public string Collector { get; set; }
            public string SMSApiKey { get; set; }
            public string SMSApiSecret { get; set; }
        }
    }
}
