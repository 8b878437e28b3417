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
            if(req.Headers["UserId"].ToString() != "")
                kulid = Convert.ToInt32(req.Headers["UserId"].ToString());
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
