/*
 * Reads lookup lists for agencies, price locations, hotel references and users. Each method takes
 * a context from datastatic._dbContextyeni, keeps only rows whose Silinmis is false, and builds
 * the list with ToList inside a using block, so the data is read before the context is disposed at
 * return. The result is wrapped in a ServiceOperationResult with the flags true and false and the
 * list.
 */
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using EF = System.Data.Entity;

namespace Velrevex.Data.Model.Onburo.Services
{
    public class GenelService
    {
        public GenelService()
        {
        }
        public ServiceOperationResult<List<Acenta>> GetAcentalar()
        {
            using (var dbc = datastatic._dbContextyeni)
            {
                var result = dbc.Set<Acenta>().Where(x => x.Silinmis == false).ToList();
                return new ServiceOperationResult<List<Acenta>>(true, false, result, null, null);
            }

        }


        public ServiceOperationResult<List<FiyatKonum>> GetFiyatKonumlar()
        {
            using (var dbc = datastatic._dbContextyeni)
            {
                var result = dbc.Set<FiyatKonum>().Where(x => x.Silinmis == false).ToList();
                return new ServiceOperationResult<List<FiyatKonum>>(true, false, result, null, null);
            }

        }


        /// <summary>
        /// Ordered by Id and reduced to Id and name pairs, with Adi copied into OtelAdi.
        /// </summary>
        public ServiceOperationResult<List<OnbRefWebView>> GetOtelReferanslari()
        {
            using (var dbc = datastatic._dbContextyeni)
            {
                var result = dbc.Set<OnbReferans>().Where(x => x.Silinmis == false).OrderBy(x => x.Id).ToList();
                var ret = result.Select(x => new OnbRefWebView { Id = x.Id, OtelAdi = x.Adi }).ToList();
                return new ServiceOperationResult<List<OnbRefWebView>>(true, false, ret, null, null);
            }

        }


        public ServiceOperationResult<List<Kullanici>> GetKullanicilar()
        {
            using (var dbc = datastatic._dbContextyeni)
            {
                // Include loads each user's Musteri in the same query, so the loop below reads
                // names without further queries.
                var result = dbc.Set<Kullanici>().Where(x => x.Silinmis == false).Include(x => x.Musteri).OrderBy(x => x.Id).ToList();
                ExpressMapper.Mapper.Register<KullaniciWebView, Kullanici>().Member(x => x.Id, dest => dest.Id).Member(x => x.Musteri.Ad, dest => dest.Adi).Member(x => x.Musteri.Soyadi, dest => dest.Soyad);
                var ret = new List<KullaniciWebView>();
                foreach (var item in result)
                {
                    // The row is copied field by field; a user without a Musteri gets null Adi and
                    // Soyad.
                    ret.Add(new KullaniciWebView { Id = item.Id, Adi = item.Musteri?.Ad, Soyad = item.Musteri?.Soyadi });
                }
                return new ServiceOperationResult<List<Kullanici>>(true, false, ret, null, null);
            }

        }

    }
}
