/*
 * Fetches one day of unsubscribed e-mail addresses from the Setrow REST service and withdraws
 * e-mail consent for the matching customers. The API key comes from the OnbParam record for
 * SetrowApiKey, and an empty or missing key ends the run silently. Each returned address is
 * matched against the customers' e-mail records, and every matching MusteriKonaklamaEk gets
 * EmailOnay = false and an EMailIptalTarih stamp. The changes are then saved in one call.
 * Non-success responses and exceptions are written through TextLog.WriteToIslemLog under the title
 * "SETROW".
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Newtonsoft.Json;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using Parametreler = Velrevex.Interface.OnbParamTip;
    public class SetrowService
    {
        /// <summary>
        /// Because the method is async void, callers cannot await it or see its exceptions; the
        /// outer try/catch is the only place failures are handled.
        /// </summary>
        public static async void CheckUnSubscribeEmail(DateTime onbDate)
        {
            try
            {
                
                // Awaiting the delay returns control to the caller at once. ConfigureAwait(false)
                // lets the rest of the work continue on a thread-pool thread instead of the
                // caller's context.
                await Task.Delay(1).ConfigureAwait(false);

                var setrowApiKey = Interface.Data.ReadSrv<OnbParam>(s => s.Parametre == Parametreler.SetrowApiKey).FirstOrDefault();
                if (setrowApiKey != null)
                {
                    if (!string.IsNullOrEmpty(setrowApiKey.Deger))
                    {
                        // The year is not padded, while month and day are padded to two digits, so
                        // month 3 and day 5 become "03" and "05".
                        var queryFirstDate = onbDate.Year + "-" + onbDate.Month.ToString().PadLeft(2, '0') + "-" + onbDate.Day.ToString().PadLeft(2, '0');
                        // The end of the window is the next calendar day, and AddDays handles
                        // month and year rollover before the string is built.
                        var lastDate = onbDate.AddDays(1);
                        var queryLastDate = lastDate.Year + "-" + lastDate.Month.ToString().PadLeft(2, '0') + "-" + lastDate.Day.ToString().PadLeft(2, '0');


                        HttpClient client = new HttpClient();
                        client.BaseAddress = new Uri("https://rest.setrow.com");
                        var serviceURL = "/unsubscribe/email/list/?startDate=" + queryFirstDate + "&lastDate=" + queryLastDate;
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", setrowApiKey.Deger);
                        var responseMessage = client.GetAsync(serviceURL).Result;
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            // A response in the 2xx range other than 200 is neither read nor
                            // logged, because only the 200 case is handled.
                            if (responseMessage.StatusCode == HttpStatusCode.OK)
                            {
                                var res = await responseMessage.Content.ReadAsStringAsync();
                                var unSubscribedEMails = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SetRowUnSubscribesEmail>>(res);
                                // The using block disposes the context obtained from
                                // datastatic._dbContextyeni once the updates are saved.
                                using (DbContext context = datastatic._dbContextyeni)
                                {
                                    foreach (var unsubscribeEmail in unSubscribedEMails)
                                    {
                                        // Entries with a null or empty Address are skipped, so
                                        // they never reach the database query.
                                        if (string.IsNullOrEmpty(unsubscribeEmail.Address))
                                            continue;

                                        // One address can match several stays, and each of them is
                                        // updated.
                                        var mKonaklamas = context.Set<MusteriKonaklamaEk>().Where(x => x.Musteri.MusteriEmail.Any(xc => xc.Email.EmailText == unsubscribeEmail.Address)).ToList();
                                        foreach (var mKonaklama in mKonaklamas)
                                        {
                                            if (mKonaklama == null)
                                                continue;

                                            mKonaklama.EmailOnay = false;
                                            mKonaklama.EMailIptalTarih = DateTime.Now;
                                        }
                                    }
                                    // The single SaveChanges commits the updates for every address
                                    // together after the loop.
                                    context.SaveChanges();
                                }
                            }
                        }
                        else
                            TextLog.WriteToIslemLog("SETROW", "IYS İptal kontrolü JSON HATASI " + responseMessage?.Content);
                    }
                }
            }
            catch (Exception ex)
            {
                // The returned Task of WriteToIslemLog is not awaited, so the log write runs on
                // its own and its outcome is not observed here.
                TextLog.WriteToIslemLog("SETROW", "IYS İptal kontrolü JSON HATASI EXCEPTION" + ex?.Message);
            }

        }
    }


    /// <summary>
    /// Mirrors one entry of the unsubscribe list returned by the service; only Address is read by
    /// CheckUnSubscribeEmail.
    /// </summary>
    public class SetRowUnSubscribesEmail
    {
        public string Address { get; set; }
        public DateTime Date { get; set; }
        public string Ip { get; set; }
        public string DescriptionId { get; set; }
        public string Description { get; set; }
        public string BulletId { get; set; }
    }
}
