/*
 * Replaces the stored web permissions with the given list, matching on Action, Controller,
 * WebIzinTipi, Bolum and GuzelAd. Stored rows are first all marked deleted, then those matching an
 * incoming item are revived, and unmatched items are added to the set. Nothing is saved here: the
 * changes stay tracked on the context until the caller saves them.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System.Linq;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public class WebIzinService : BaseRenvivelService
    {
        private IRenvivelDBContext _renvivelDBContext;
        public WebIzinService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
        }
        public ServiceOperationResult<System.Collections.Generic.List<WebIzin>> SavePermission(System.Collections.Generic.List<WebIzin> gelenIzinler, IRenvivelDBContext context = null)
        {
            if (context is null)
            {
                context = _renvivelDBContext;
            }
            // Loads every row, deleted ones included, so a matching permission that was deleted
            // earlier is revived rather than added a second time.
            var mevcutIzinler = (context as System.Data.Entity.DbContext).Set<WebIzin>().ToList();
            foreach (var item in mevcutIzinler)
            {
                item.Silinmis = true;
            }
            foreach (var izin in gelenIzinler)
            {
                // Example: with A and B stored and A and C incoming, A is revived, B stays deleted
                // and C is added.
                if (mevcutIzinler.Where(x => x.Action == izin.Action && x.Controller == izin.Controller && x.WebIzinTipi == izin.WebIzinTipi && x.Bolum == izin.Bolum && x.GuzelAd == izin.GuzelAd).Count() > 0)
                {
                    mevcutIzinler.Where(x => x.Action == izin.Action && x.Controller == izin.Controller && x.WebIzinTipi == izin.WebIzinTipi && x.Bolum == izin.Bolum && x.GuzelAd == izin.GuzelAd).FirstOrDefault().Silinmis = false;
                }
                else
                {
                    (context as System.Data.Entity.DbContext).Set<WebIzin>().Add(izin);
                }
            }
            // Only stored rows are in mevcutIzinler, so newly added items such as C in the example
            // are not returned.
            var result = new ServiceOperationResult<System.Collections.Generic.List<WebIzin>>(true, false, mevcutIzinler.Where(x => x.Silinmis == false).ToList());
            return result;
        }
    }
}
