/*
 * Looks up an active, non-deleted user whose code and password match the given values. On a match
 * it returns a login view holding the user's id, the linked customer's full name and the name of
 * the first active company. A caller may pass its own context, and null falls back to the one
 * given to the constructor. With no match it returns an unsuccessful result carrying an empty view
 * and one error message.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Ortak.Views;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public class KullaniciService : BaseRenvivelService
    {
        private IRenvivelDBContext _renvivelDBContext;
        public KullaniciService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
        }
        public ServiceOperationResult<KullaniciWebAuthenticationView> KullaniciLogin(string kAdi, string pass, IRenvivelDBContext context)
        {
            if (context == null)
            {
                context = this._renvivelDBContext;
            }
            // Include loads Musteri in the same query so the name built below can read it.
            // FirstOrDefault keeps one row if several share the code and password.
            var entity = (context as DbContext).Set<Kullanici>().Where(x => x.Sifre == pass && x.Kodu == kAdi && x.Silinmis == false && x.Pasif == false).Include(x => x.Musteri).FirstOrDefault();
            if (entity == null)
            {
                return new ServiceOperationResult<KullaniciWebAuthenticationView>(false, false, new KullaniciWebAuthenticationView(), new System.Collections.Generic.List<string> { "Kullanici Adi veya Şifresi Hatalı" });
            }
            else
            {
                // Only the first active, non-deleted company is read. If there is none, the hotel
                // name is left empty instead of failing.
                var sirket = (context as DbContext).Set<Sirket>().Where(x => x.Silinmis == false && x.Pasif == false).FirstOrDefault();
                KullaniciWebAuthenticationView model = new KullaniciWebAuthenticationView
                {
                    KullaniciId = entity.Id,
                    UserNameSurname = entity.Musteri.Ad + " " + entity.Musteri.Soyadi,
                    OtelAdi = sirket != null ? sirket.Adi : ""
                };
                return new ServiceOperationResult<KullaniciWebAuthenticationView>(true, false, model);
            }



        }
    }
}
