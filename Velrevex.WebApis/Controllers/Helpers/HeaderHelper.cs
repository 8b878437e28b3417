using System;
using System.Linq;
using Microsoft.AspNetCore.Http;
namespace Velrevex.WebApis.Controllers.Helpers
{
    public static class HeaderHelper
    {
        public static int GetUserId(HttpContext context)
        {
            int kulid = 0;
            var req = context.Request;
            // A signed-in user is the one their token names (Name: the user code twice, as the logins
            // write it), whatever the header says; the header is read only without such a token.
            string ad = context.User?.Identity?.Name;
            var girisYapan = ad == null ? null : Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Kullanici>(x => x.Kodu + "-" + x.Kodu == ad && x.Silinmis == false).DataList.FirstOrDefault();
            if (girisYapan != null)
                kulid = girisYapan.Id;
            else if(int.TryParse(req.Headers["UserId"].ToString(), out int baslikId))
                kulid = baslikId;
            else
            {
                var res = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Kullanici>(x => x.Kodu == "RENVIVEL").DataList.FirstOrDefault();
                if(res != null)
                {
                    kulid = res.Id;
                }
            }

            return kulid;

        }
    }
}
