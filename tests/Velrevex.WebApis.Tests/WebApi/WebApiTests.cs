/*
 * Starts the web API once on the test database and checks its login routes. WebApiFixture sets the
 * environment variables the host reads, then creates the factory. xUnit shares that one fixture
 * with every class in the "WebApi" collection. Each test signs in through api/Login or builds its
 * own Bearer token, then calls a protected route. One test also writes supplier rows straight to
 * the database and deletes them afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The web API as its start builds it (Program.CreateHostBuilder, Startup filling the caches),
    /// on the test database: one host for all the tests.
    /// </summary>
    public class WebApiFixture : IDisposable
    {
        public WebApplicationFactory<Velrevex.WebApis.Program> Factory { get; }

        public WebApiFixture()
        {
            // When the variable is unset, the loop climbs from the test output folder until a
            // parent holds a Velrevex.WebApis folder, and points the variable at that folder's cfg
            // file.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ASYACONNECTIONCFG")))
            {
                string klasor = AppContext.BaseDirectory;
                while (!Directory.Exists(Path.Combine(klasor, "Velrevex.WebApis")))
                    klasor = Path.GetDirectoryName(klasor);
                Environment.SetEnvironmentVariable("ASYACONNECTIONCFG", Path.Combine(klasor, "Velrevex.WebApis", "asyaconnection.cfg"));
            }
            // Both variables are set before any client exists, because the factory builds the host
            // on the first CreateClient call.
            Environment.SetEnvironmentVariable("ASYAWEBAPIBAGLANTIID", "local");
            Factory = new WebApplicationFactory<Velrevex.WebApis.Program>();
        }

        /// <summary>
        /// Disposing the factory stops the shared host once the collection's last test has run.
        /// </summary>
        public void Dispose() => Factory.Dispose();
    }

    /// <summary>
    /// The collection definition makes xUnit create one WebApiFixture for all classes marked
    /// [Collection("WebApi")], and run those classes one after another rather than in parallel.
    /// </summary>
    [CollectionDefinition("WebApi")]
    public class WebApiCollection : ICollectionFixture<WebApiFixture> { }

    [Collection("WebApi")]
    public class WebApiTests
    {
        private readonly HttpClient client;

        public WebApiTests(WebApiFixture fixture)
        {
            client = fixture.Factory.CreateClient();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        private Task<HttpResponseMessage> Giris(string kullanici, string sifre) =>
            client.PostAsync("api/Login", new StringContent(
                new JObject { ["UserName"] = kullanici, ["Password"] = sifre }.ToString(), Encoding.UTF8, "application/json"));

        [Fact]
        public async Task Login_with_the_seeded_user_gives_a_token_that_reads_the_user_list()
        {
            HttpResponseMessage giris = await Giris("ADMIN", "1234");
            Assert.Equal(HttpStatusCode.OK, giris.StatusCode);
            JObject cevap = JObject.Parse(await giris.Content.ReadAsStringAsync());
            // Both keys are matched case-insensitively, so camelCase and PascalCase JSON both pass
            // here, unlike WebApiIstemci's exact-key read.
            string token = (string)cevap.GetValue("token", StringComparison.OrdinalIgnoreCase)
                                        .Value<JObject>().GetValue("accessToken", StringComparison.OrdinalIgnoreCase);
            Assert.False(string.IsNullOrEmpty(token));

            var istek = new HttpRequestMessage(HttpMethod.Get, "api/KullaniciListesi");
            istek.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            HttpResponseMessage liste = await client.SendAsync(istek);

            Assert.Equal(HttpStatusCode.OK, liste.StatusCode);
            JArray kullanicilar = JArray.Parse(await liste.Content.ReadAsStringAsync());
            // Each item of the user list carries its user code under "Kodu".
            Assert.Contains(kullanicilar, k => (string)k["Kodu"] == "ADMIN");
        }

        [Fact]
        public async Task Login_with_a_wrong_password_gives_no_token()
        {
            HttpResponseMessage giris = await Giris("ADMIN", "yanlis");

            // A wrong password answers 204 NoContent, not 401, so the test asserts that exact
            // status.
            Assert.Equal(HttpStatusCode.NoContent, giris.StatusCode);

            // db/03's RENVIVEL has no password: a login that sends none is refused on both routes
            Assert.NotEqual(HttpStatusCode.OK, (await Giris("RENVIVEL", null)).StatusCode);
            Assert.NotEqual(HttpStatusCode.OK, (await client.PostAsync("api/Login/LoginUser", new StringContent(
                new JObject { ["UserName"] = "RENVIVEL" }.ToString(), Encoding.UTF8, "application/json"))).StatusCode);

            // as is the purchasing login of a supplier's e-login that has none (db/27's company 3300)
            var satKurumsal = WebApiIstemci.Sorgu("insert into satkurumsal (kurumsalid, guncellenebilir, kodu, pasif, sirketid, guncellemetarihi, silinmis) values (3300, false, 'TDR', false, 1, now(), false) returning id");
            WebApiIstemci.Sorgu("insert into satkurumsalelogin (satkurumsalid, sirano, kullaniciadi, efatura, guncellemetarihi, silinmis) values (@id, 1, 'TEDARIKCI', false, now(), false)", ("id", satKurumsal));
            try
            {
                Assert.NotEqual(HttpStatusCode.OK, (await client.PostAsync("api/satinalma/Login", new StringContent(
                    new JObject { ["UserName"] = "TEDARIKCI", ["VergiNo"] = "1234567890" }.ToString(), Encoding.UTF8, "application/json"))).StatusCode);
            }
            finally
            {
                // The e-login row is deleted before its company row, and inside finally, so the
                // database is cleaned up even when the assert fails.
                WebApiIstemci.Sorgu("delete from satkurumsalelogin where satkurumsalid = @id", ("id", satKurumsal));
                WebApiIstemci.Sorgu("delete from satkurumsal where id = @id", ("id", satKurumsal));
            }
        }

        [Fact]
        public async Task A_token_signed_with_another_key_is_refused()
        {
            // The token is signed with a 64-character key the host does not use, so its signature
            // check fails and the route answers 401.
            var baska = new Velrevex.WebApis.Validation.JwtValidation(new string('x', 64)).ValidateUser("ADMIN", "ADMIN");
            var istek = new HttpRequestMessage(HttpMethod.Get, "api/KullaniciListesi");
            istek.Headers.Authorization = new AuthenticationHeaderValue("Bearer", baska.AccessToken);

            HttpResponseMessage liste = await client.SendAsync(istek);

            Assert.Equal(HttpStatusCode.Unauthorized, liste.StatusCode);
        }
    }
}
