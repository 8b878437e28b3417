/*
 * Parameters for fetching received documents: account credentials, tax number, the last document
 * number already received, and a date range from IlkTarih to SonTarih. The order of the two dates
 * is not checked here.
 */
using System;

namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewETTNNoSorgu
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string VKN { get; set; }
        public string SonAlinanBelgeNo { get; set; }
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }

    }

}
