/*
 * Posts charges to folios through api/CekGir in two ways: a JSON model naming a reservation, and a
 * SOAP PostTransaction envelope sent base64-encoded in the query string. After each post, Sorgu
 * reads the hrk row back, joining several columns into one space-separated string so a single
 * assertion checks them all. A malformed base64 parameter at the end must be refused.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// Charges to a folio (CekGir) on db/33's in-house cash folio 33000, whose first charge is in TL
    /// (3000) and whose charge department is onbparam 525's (3400).
    /// </summary>
    [Collection("WebApi")]
    public class CekGirTests : WebApiIstemci
    {
        public CekGirTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Masraf_rezervasyonun_folyosuna_islenir()
        {
            var cevap = await Gonder("api/CekGir/CekIsleModel", new JObject { ["RezNo"] = 33000, ["Tutar"] = 75.5, ["TutarDv"] = 75.5, ["IslemTipi"] = 1, ["Aciklama"] = "Restoran test" });
            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
            // The answer's dataObject is the id of the hrk row written, which the next query looks
            // up.
            int hrkId = (int)JObject.Parse(await cevap.Content.ReadAsStringAsync())["dataObject"];
            // "33000 3400 3000 75.5" means folio 33000 (the RezNo), department 3400, currency
            // 3000, and amount 75.5 (Tutar).
            Assert.Equal("33000 3400 3000 75.5", Sorgu("select folioid || ' ' || depkodid || ' ' || dovizid || ' ' || tutar from hrk where id = @id", ("id", hrkId)));

            // db/28's stay 3401: its folio has no movement yet, so the charge takes the reservation's currency.
            var ilk = await Gonder("api/CekGir/CekIsleModel", new JObject { ["RezNo"] = 3401, ["Tutar"] = 20, ["TutarDv"] = 20, ["IslemTipi"] = 1, ["Aciklama"] = "Ilk masraf" });
            Assert.Equal(HttpStatusCode.OK, ilk.StatusCode);
            Assert.Equal("3401 3000", Sorgu("select folioid || ' ' || dovizid from hrk where id = @id", ("id", (int)JObject.Parse(await ilk.Content.ReadAsStringAsync())["dataObject"])));

            // The envelope names the folio, department and currency itself, and CekNo TEL-33 is
            // what finds its row below, since this answer's body is not read.
            string soap = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><PostTransaction xmlns=\"http://tempuri.org/\"><transaction>" +
                "<FolioId>33000</FolioId><DepID>3400</DepID><DovizId>3000</DovizId><Aciklama>Telefon test</Aciklama><Tutar>12.25</Tutar><CekNo>TEL-33</CekNo>" +
                "</transaction></PostTransaction></soap:Body></soap:Envelope>";
            // The envelope's UTF-8 bytes are base64-encoded and then escaped, because base64's
            // '+', '/' and '=' would otherwise be read as URL syntax.
            var soapCevap = await Al("api/CekGir?base64data=" + Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes(soap))));
            Assert.Equal(HttpStatusCode.OK, soapCevap.StatusCode);
            Assert.Equal(12.25, Convert.ToDouble(Sorgu("select tutar from hrk where folioid = 33000 and hrkcekno = 'TEL-33' and islemtipi = 1")));

            // "%25%25" unescapes to "%%", which is not base64, so the conversion fails.
            var bozuk = await Al("api/CekGir?base64data=%25%25");
            Assert.Equal(HttpStatusCode.BadRequest, bozuk.StatusCode);
            Assert.Contains("Base64Data Convert Islemi", await bozuk.Content.ReadAsStringAsync());
        }
    }
}
