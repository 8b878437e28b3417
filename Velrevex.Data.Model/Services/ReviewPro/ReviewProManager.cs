/*
 * Builds the daily ReviewPro text exports in two ways. ExportReports logs in to the configured web
 * API and then asks it to produce the files for a date. CreateReport does the work locally. It
 * first checks that a WS_REVIEWPRO report with SQL is defined, then runs that stored SQL three
 * times with the parameter values 1, 2 and 3 and the date. It writes each result through
 * DataSetToCsv as semicolon-separated text, and finally writes an empty Finish.lst file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Velrevex.Data.Model.Ortak;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using datastatic = Velrevex.Interface.datastatic;
using ExpressMapper;
using System.Text.Json;
using Velrevex.Data.Model.Ortak.Views;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.ReviewPro
{
    public class ReviewProManager
    {
        /// <summary>
        /// Logs in as RENVIVEL for a bearer token, then asks the web API to build the day's report
        /// files for the given date.
        /// </summary>
        public static async Task ExportReports(DateTime date)
        {
            // Awaiting a short delay with ConfigureAwait(false) lets the caller continue at once,
            // and the rest of the method resumes off the caller's synchronization context.
            await Task.Delay(1).ConfigureAwait(false);
            string apiUrlData = OnbParam.GetParam(OnbParamTip.WebApiUrl).ToString();
            using (HttpClient clientAuthentication = new HttpClient())
            {
                // FirstOrDefault yields null when no RENVIVEL user is loaded, and reading Sifre then
                // throws.
                Kullanici user = Velrevex.Interface.Data.ReadRam<Kullanici>(x => x.Kodu == "RENVIVEL").FirstOrDefault();

                LoginView loginInfo = new LoginView()
                {
                    Password = user.Sifre,
                    UserName = "RENVIVEL",
                };

                string jsonContent = JsonConvert.SerializeObject(loginInfo);
                var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
                var response = await clientAuthentication.PostAsync(apiUrlData + "/api/Login/LoginUser", content);
                KullaniciWebAuthenticationView tokenView = null;

                if (response.IsSuccessStatusCode)
                {
                    var responsedContent = await response.Content.ReadAsStringAsync();
                    var data = Newtonsoft.Json.Linq.JObject.Parse(responsedContent).GetValue("data");
                    tokenView = JsonConvert.DeserializeObject<KullaniciWebAuthenticationView>(data.ToString());
                }
                else
                {
                    // The method gives up only when the token system is switched on. Otherwise
                    // tokenView stays null and the report request below is sent without an
                    // Authorization header.
                    bool tokenAktif = Convert.ToBoolean(OnbParam.GetParam(OnbParamTip.WebApiTokenAktif));
                    if (tokenAktif)
                    {
                        TextLog.WriteToIslemLog("REVIEWPRO", DateTime.Now.ToString() + " || Web Api token sistemi aktif , fakat RENVIVEL kullanıcı ile token alınamadı");
                        return;
                    }
                }

                // The date goes into the query string in the current culture's default DateTime
                // format.
                var client = new RestClient(apiUrlData + "/api/GetList/ReviewProReports?tarih=" + date.ToString());
                var request = new RestRequest(Method.GET);
                if (tokenView != null)
                {
                    request.AddHeader("Authorization", "Bearer " + tokenView.Token.AccessToken);
                }
                // Execute is the blocking RestSharp call, so the method waits here for the API to
                // finish. Success and failure are only logged, and nothing is returned to the
                // caller.
                IRestResponse reportResponse = client.Execute(request);
                if (reportResponse.IsSuccessful)
                {
                    TextLog.WriteToIslemLog("REVIEWPRO", DateTime.Now.ToString() + " || Günsonunda Txtler Oluşturuldu.");
                }
                else
                {
                    TextLog.WriteToIslemLog("REVIEWPRO", DateTime.Now.ToString() + " || HATA - Günsonunda Txtler Oluşturulamadı. " + reportResponse.Content);
                }
            }
        }
        public static bool CheckReportIsActive()
        {
            // The WHERE test on raporsql.silinmis drops report rows that have no SQL row, so this
            // returns true only when the report and at least one SQL row are both not deleted.
            string sql = $@"select sql from rapor left join raporsql on rapor.id = raporid where rapor.silinmis = false and raporsql.silinmis = false and kodu = 'WS_REVIEWPRO'";
            DataSet raporSql = datastatic.staticbag.DataSetAl(sql);
            if (raporSql.Tables[0].Rows.Count > 0) return true;
            else return false;
        }
        public static void CreateReport(DateTime tarih, string mapPath)
        {
            if (!CheckReportIsActive()) return;
            mapPath = mapPath.Replace("\\", "//");

            // Only the first matching SQL row is used, even if several are returned.
            string sql = $@"select sql from rapor left join raporsql on rapor.id = raporid where rapor.silinmis = false and raporsql.silinmis = false and kodu = 'WS_REVIEWPRO'";
            DataSet raporSql = datastatic.staticbag.DataSetAl(sql);

            string sql1 = raporSql.Tables[0].Rows[0].ItemArray[0].ToString();
            // $par# selects which of the three result sets the shared SQL returns. Each copy
            // replaces it with '1', '2' or '3'.
            sql1 = sql1.Replace("$par#", "'1'");
            // $tarih# becomes a quoted yyyyMMdd string. With month 7 and day 4 the padding gives
            // 07 and 04, so the value is the year followed by 0704.
            sql1 = sql1.Replace("$tarih#", "'" + tarih.Year.ToString() + tarih.Month.ToString().PadLeft(2, '0') + tarih.Day.ToString().PadLeft(2, '0') + "'");

            string sql2 = raporSql.Tables[0].Rows[0].ItemArray[0].ToString();
            sql2 = sql2.Replace("$par#", "'2'");
            sql2 = sql2.Replace("$tarih#", "'" + tarih.Year.ToString() + tarih.Month.ToString().PadLeft(2, '0') + tarih.Day.ToString().PadLeft(2, '0') + "'");

            string sql3 = raporSql.Tables[0].Rows[0].ItemArray[0].ToString();
            sql3 = sql3.Replace("$par#", "'3'");
            sql3 = sql3.Replace("$tarih#", "'" + tarih.Year.ToString() + tarih.Month.ToString().PadLeft(2, '0') + tarih.Day.ToString().PadLeft(2, '0') + "'");

            DataSet rapor1 = datastatic.staticbag.DataSetAl(sql1);//InHouseGuest
            DataSet rapor2 = datastatic.staticbag.DataSetAl(sql2);//GuestList
            DataSet rapor3 = datastatic.staticbag.DataSetAl(sql3);//Cout

            // An empty DataSet makes DataSetToCsv write an empty file. That file is the Finish.lst
            // marker, written after the three data files.
            DataSet finishSetTest = new DataSet();

            // The file name uses day, month, year order, unlike the SQL date. Day 4 of month 7
            // gives ReviewPro-0407 followed by the year.
            string dosyaAd = "ReviewPro-" + tarih.Day.ToString().PadLeft(2, '0') + tarih.Month.ToString().PadLeft(2, '0') + tarih.Year.ToString();
            DataSetToCsv(rapor1, mapPath + dosyaAd + "-InHouse.txt");
            DataSetToCsv(rapor2, mapPath + dosyaAd + "-GuestList.txt");
            DataSetToCsv(rapor3, mapPath + dosyaAd + "-Cout.txt");
            DataSetToCsv(finishSetTest, mapPath + dosyaAd + "-Finish.lst");

        }
        /// <summary>
        /// Writes the rows of every table one after another, with no header line. Semicolons inside
        /// values become commas so the ';' separator stays unambiguous, and DBNull values come out
        /// as empty fields.
        /// </summary>
        static void DataSetToCsv(DataSet dataSet, string filePath)
        {
            var csvContent = new StringBuilder();

            foreach (DataTable table in dataSet.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    string[] fields = Array.ConvertAll(row.ItemArray, field => field.ToString().Replace(";", ","));
                    csvContent.AppendLine(string.Join(";", fields));
                }
            }
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            // File.WriteAllText writes UTF-8 without a byte order mark.
            File.WriteAllText(filePath, csvContent.ToString());
        }
    }
    /// <summary>
    /// Request body for the login POST. Newtonsoft serializes it with the property names UserName
    /// and Password as written.
    /// </summary>
    class LoginView
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
