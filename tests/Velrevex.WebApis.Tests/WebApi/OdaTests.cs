using System;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The housekeeping app's routes (Room): they run behind ApiHelper's lookup of the RENVIVEL user.</summary>
    [Collection("WebApi")]
    public class OdaTests : WebApiIstemci
    {
        public OdaTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>Room 101 set dirty by its code is saved with the dirty state row; an undefined state is refused with the route's message.</summary>
        [Fact]
        public async Task ChangeRoomState_odanin_temizlik_durumunu_kaydeder()
        {
            var oda = new JObject { ["By"] = "ByCode", ["RoomKey"] = "101" };
            try
            {
                var kirli = await Gonder("api/Room/ChangeRoomState", new JObject { ["RoomStateEnum"] = "D", ["BaseRoomView"] = oda });
                Assert.Equal(HttpStatusCode.OK, kirli.StatusCode);
                Assert.True((bool)JObject.Parse(await kirli.Content.ReadAsStringAsync())["state"]);
                Assert.Equal(2, Convert.ToInt32(Sorgu("select t.temiz from oda o join odatemiz t on t.id = o.odatemizid where o.id = 3000")));

                var tanimsiz = JObject.Parse(await (await Gonder("api/Room/ChangeRoomState", new JObject { ["RoomStateEnum"] = "X", ["BaseRoomView"] = oda })).Content.ReadAsStringAsync());
                Assert.False((bool)tanimsiz["state"]);
                Assert.Equal("RoomStateEnum is not defined", (string)tanimsiz["msg"]);
            }
            finally
            {
                await Gonder("api/Room/ChangeRoomState", new JObject { ["RoomStateEnum"] = "C", ["BaseRoomView"] = oda });
            }
        }
    }
}
