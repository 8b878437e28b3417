/*
 * Calls the three lookup routes: rows of a model by name and id, the members of an enum by name,
 * and an unknown model name.
 */
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The model lookups (Model): types found by name in Velrevex.Data.Model and Velrevex.Interface.</summary>
    [Collection("WebApi")]
    public class ModelTests : WebApiIstemci
    {
        public ModelTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Model_ve_enum_adiyla_bulunur()
        {
            var odalar = JArray.Parse(await (await Al("api/Model/GetModelByNameId?ModelName=Oda&modelid=3000")).Content.ReadAsStringAsync());
            // Assert.Single requires exactly one row for id 3000, whose code is 101.
            Assert.Equal("101", (string)Assert.Single(odalar)["kodu"]);

            var durumlar = JArray.Parse(await (await Al("api/Model/GetEnumByName?EnumName=TipRezStatus")).Content.ReadAsStringAsync());
            // Members are matched by numeric key against TipRezStatus.Cin.
            Assert.Contains(durumlar, d => (int)d["enumKey"] == (int)Velrevex.Interface.TipRezStatus.Cin);

            var yok = await Al("api/Model/GetModelByName?ModelName=Yok");
            // An unknown name is answered with a text message; its status code is not checked.
            Assert.Contains("model is not found", await yok.Content.ReadAsStringAsync());
        }
    }
}
