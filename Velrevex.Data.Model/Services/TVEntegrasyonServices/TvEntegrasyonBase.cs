/*
 * Base for the TV services; its static TvEntegrasyonURL returns Deger of the first non-deleted
 * OnbParam whose Parametre is 118, or an empty string when none exists.
 */
using System.Linq;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Services.TVEntegrasyonServices
{
    public class TvEntegrasyonBase
    {
        public Interface.ITvEntegrasyon _entegrasyon { get; set; }
        public static string TvEntegrasyonURL()
        {
            var TVIpAdres = Interface.Data.ReadSrv<OnbParam>(x => !x.Silinmis && (int)x.Parametre == 118).FirstOrDefault();
            if (TVIpAdres != null) return TVIpAdres.Deger;
            return "";
        }

    }
}
