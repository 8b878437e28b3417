using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Npgsql;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The base of the route groups' tests: a client of the test host signed in as the seeded
    /// ADMIN (Bearer token), and the test database (VELREVEX_TEST_DB) for what a route wrote.
    /// </summary>
    public abstract class WebApiIstemci
    {
        public HttpClient Client { get; }
        string token;

        protected WebApiIstemci(WebApiFixture fixture)
        {
            Client = fixture.Factory.CreateClient();
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        protected async Task<HttpRequestMessage> Istek(HttpMethod metod, string adres)
        {
            if (token == null)
            {
                var giris = await Client.PostAsync("api/Login", new StringContent(
                    new JObject { ["UserName"] = "ADMIN", ["Password"] = "1234" }.ToString(), Encoding.UTF8, "application/json"));
                token = (string)JObject.Parse(await giris.Content.ReadAsStringAsync())["token"]["accessToken"];
            }
            var istek = new HttpRequestMessage(metod, adres);
            istek.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return istek;
        }

        public async Task<HttpResponseMessage> Al(string adres) => await Client.SendAsync(await Istek(HttpMethod.Get, adres));

        public async Task<HttpResponseMessage> Gonder(string adres, object govde)
        {
            var istek = await Istek(HttpMethod.Post, adres);
            istek.Content = new StringContent(JToken.FromObject(govde).ToString(), Encoding.UTF8, "application/json");
            return await Client.SendAsync(istek);
        }

        /// <summary>The first column of the first row of sql on the test database (null when none).</summary>
        public static object Sorgu(string sql, params (string ad, object deger)[] parametreler)
        {
            using (var baglanti = new NpgsqlConnection(Environment.GetEnvironmentVariable("VELREVEX_TEST_DB")))
            using (var komut = new NpgsqlCommand(sql, baglanti))
            {
                baglanti.Open();
                foreach (var p in parametreler) komut.Parameters.AddWithValue(p.ad, p.deger);
                var deger = komut.ExecuteScalar();
                return deger is DBNull ? null : deger;
            }
        }
    }
}
