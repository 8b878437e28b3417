/*
 * Builds, for this reservation's stay, a cached list with one entry per non-deleted room. Each
 * entry carries the room's vacancy and neighbour-stay markers. The method first gathers its
 * inputs: the reservations whose blockage would be broken, the rooms and their features, and,
 * unless the fast path is chosen, the departure and arrival night records up to 30 days ahead. It
 * then projects each room into a VacantRooms row. Finally it folds rows that share a room name so
 * each room appears once.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Velrevex.Data.Model.Crm;
using Velrevex.Extensions;
using Velrevex.Interface;
using Newtonsoft.Json;
using RestSharp;
using System.Data;
using Velrevex.Data.Model.Ortak;
using System.ComponentModel.DataAnnotations.Schema;
using Z.EntityFramework.Plus;
using ExpressMapper.Extensions;
using System.Linq.Expressions;
using Microsoft.Win32;
using System.Security.Policy;
using System.Collections.Concurrent;

namespace Velrevex.Data.Model.Onburo
{ 
	/// <summary>
	/// Rezervasyon bilgilerinin tutulduğu ana Class. Bütün Rez Satırlarının key Objesi.
	/// Burada rezervason ile ilgilli bütün işlevleri gerçekleştiren Metotlar var.
	/// </summary>
    public partial class Rez : BaseModelData, ITumBilbordlu, Velrevex.Interface.ICachelenecek<Rez>, Velrevex.Interface.IUzakKopyalama,Velrevex.Interface.IUzakKopyala, Velrevex.Interface.IFormIslem, Velrevex.Interface.IRenvivelIslem, IslemYetkiKontrol, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, Velrevex.Interface.ICin, Velrevex.Interface.ITopluIslem, Velrevex.Interface.IEkle, Velrevex.Interface.ICout
        , Velrevex.Interface.IFolioGit, Velrevex.Interface.IFormIslemDar, Velrevex.Interface.IExtention,Velrevex.Interface.IRoomChange, Velrevex.Interface.IHesayrAc, Velrevex.Interface.IGecelemeAc, Velrevex.Interface.IFiyatHesapla, IExtraFolioAc, Velrevex.Interface.ICinIptal, Velrevex.Interface.ICoutIptal, Velrevex.Interface.IBlokajIptal, Velrevex.Interface.IVarsayilanKaydet, Velrevex.Interface.IDokumanYazdir, Velrevex.Interface.IIptal, Velrevex.Interface.ISilRezGeriAl, Velrevex.Interface.IKopyala, Velrevex.Interface.IShareEt, Velrevex.Interface.IShareEt2, Velrevex.Interface.IShareCoz, Velrevex.Interface.ISil, Velrevex.Interface.IFiyatPlanlama, Velrevex.Interface.INotluModel, Velrevex.Interface.ICogalt,Velrevex.Interface.IBlokajKilit,IErkenCout, IKonumUpgrade, IPreCin, IOnlineRezBilgi, IRezDetayBilgi, Velrevex.Interface.ICekGir, Velrevex.Interface.IPrint, IHesSorgula, IKvkkSoru, Velrevex.Interface.IDysOperasyon, Velrevex.Interface.IRezExtraIndirim, Velrevex.Interface.IKaynakFolio, Velrevex.Interface.IPosKartTanim, Velrevex.Interface.IKapiKartYap
    {

        // With hizli true the night-record queries are skipped, so RezId and LCout stay null and
        // OnDolu and ArkaDolu come back as empty strings.
        public List<VacantRooms> GetVacantRooms(bool hizli)
        {

            // The whole list is cached under a SHA-256 key built from the method name, the
            // hizli flag and the reservation's id and dates, so the fast and full lists are cached
            // separately per stay and a cached list is returned as is until the cache entry is replaced.
            var ret = Velrevex.Interface.datastatic._cache.GetOrSetRam(Velrevex.Interface.datastatic._dbContext, Velrevex.Interface.Helper.Sha256("GetVacantRooms" + hizli.ToString() + Id.ToString() + CinTarih.ToString() + CoutTarih.ToString()), () =>
             {
                 // Only blockage reservations whose check-in moment (date plus parsed hour) is
                 // before now and whose check-out moment is after now lock a room. Both hour
                 // strings must parse as TimeSpan, for example "14:00".
                 var bekr = GetBloclajBozulacakRezler();
                 var odaListesi = Oda.OdaWithInfo().Where(x => !x.Silinmis).ToList();
                 // Departures and arrivals are read from a fixed early date up to now plus 30
                 // days, so stays ending later than that window give no markers.
                 var getGecelemeCikislar = hizli ? null : Geceleme.SpOutsGetir(Convert.ToDateTime("01.01.1900"), DateTime.Now.AddDays(30));
                 var getGecelemeGirisler = hizli ? null : Geceleme.SpinsGetir(Convert.ToDateTime("01.01.1900"), DateTime.Now.AddDays(30));
                 var odaOzellikList = Oda.GetOdaOzellikleri(odaListesi.Select(x => x.Id).ToList());

                 // kilit is true when at least one reservation spanning the current moment sits in
                 // the room; it adds the "-KİLİTLİ" suffix to OnRezBilgi.
                 var _resultList = (from vacOda in odaListesi
                                    let BlojajBozulacakRezler2 = bekr.BlojajBozulacakRezler2.Where(x => x.OdaId == vacOda.Id)
                                            .Where(x => x.CoutTarih.Add(TimeSpan.Parse(x.CoutSaat)) >
                                                        DateTime.Now
                                                        &&
                                                        x.CinTarih.Add(TimeSpan.Parse(x.CinSaat)) <
                                                        DateTime.Now).ToList()
                                    let kilit = BlojajBozulacakRezler2.Any()
                                    select new VacantRooms()
                                    {
                                        // OnDolu is "X" when any departure record exists for the
                                        // room. ArkaDolu is "X" only when an arrival record falls
                                        // exactly on this reservation's CoutTarih. OnRezBilgi
                                        // reads the first departing reservation from RAM: missing
                                        // gives " ", checked in gives "İÇERİDE", checked out gives
                                        // "ÇIKTI", and anything else gives "GELECEK".
                                        BlojajBozulacakRezler = BlojajBozulacakRezler2,
                                        Id = vacOda.Id,
                                        Oda = vacOda.Oda,
                                        Konum = vacOda.Konum,
                                        RezId = getGecelemeCikislar?.FirstOrDefault(s => s.OdaId == vacOda.Id)?.RezId,
                                        Kat = vacOda.Kat,
                                        Kapasite = vacOda.Kapasite,
                                        OdaTemiz = vacOda.OdaTemiz,
                                        OnDolu = hizli ? "" : getGecelemeCikislar.FirstOrDefault(s => s.OdaId == vacOda.Id) != null ? "X" : "",
                                        ArkaDolu = hizli ? "" : getGecelemeGirisler.FirstOrDefault(s => s.OdaId == vacOda.Id && s.Gun == CoutTarih) != null ? "X" : "",
                                        OnRezBilgi = (Velrevex.Interface.Data.ReadRam<Rez>(getGecelemeCikislar?.FirstOrDefault(s => s.OdaId == vacOda.Id)?.RezId) == null ? " "
                                            : Velrevex.Interface.Data.ReadRam<Rez>(getGecelemeCikislar?.FirstOrDefault(s => s.OdaId == vacOda.Id)?.RezId)?.Status == Velrevex.Interface.TipRezStatus.Cin ? "İÇERİDE"
                                            : Velrevex.Interface.Data.ReadRam<Rez>(getGecelemeCikislar?.FirstOrDefault(s => s.OdaId == vacOda.Id)?.RezId)?.Status == Velrevex.Interface.TipRezStatus.Cout ? "ÇIKTI"
                                            : "GELECEK") + (kilit ? "-KİLİTLİ" : ""),
                                        OdaId = vacOda.Id,
                                        OdaTipleri = odaOzellikList.FirstOrDefault(x => x.Key == vacOda.Id).Value,
                                        OdaServis = vacOda.OdaServis,
                                        LCout = !hizli ? getGecelemeCikislar.FirstOrDefault(s => s.OdaId == vacOda.Id)?.LateCout : null

                                    }).ToList();


                 // Aynı odada birden fazla kayıt ( gece kütlü boşalma durumu ) oluşmuş ise, bunları bul ve teklerleştir, kullanıcıya göre dolu odanın onrezbilgisini ayarla!

                 var yinelenenOdalar = _resultList.GroupBy(s => s.Oda).SelectMany(grp => grp.Skip(1)).ToList();

                 // Grouping is by room name, so the first row of each name stays and every later
                 // row is pulled out. For example, rows A1, A2 and A3 named "101" leave A1 and
                 // move A2 and A3 to the duplicates list.
                 _resultList.RemoveAll(s => yinelenenOdalar.Contains(s));

                 // Ve bunları devam etmek üzere düzenliyoruz.
                 foreach (var yinelenenOda in yinelenenOdalar)
                 {
                     // A duplicate is matched to a remaining row by RezId rather than by room. In
                     // the fast path every RezId is null, so any row with a null RezId matches.
                     var mevcutRes = _resultList.FirstOrDefault(s => s.RezId == yinelenenOda.RezId);


                     // With no remaining row for that reservation, the duplicate goes back into
                     // the list at the end, so a room name can still appear twice.
                     if (mevcutRes == null)
                         _resultList.Add(yinelenenOda);
                     else
                     {
                         // Only the status text is carried over. The kept row otherwise keeps its
                         // own room fields.
                         mevcutRes.OnRezBilgi = yinelenenOda.OnRezBilgi;
                     }
                 }


                 return _resultList;
             });

            // The cached instance is returned directly, so changes a caller makes to the list or
            // its rows are seen by later callers that hit the same cache key.
            return ret;

        }

    }
}
