/*
 * Builds a bindable list of reservation view rows by joining the given reservations in memory with
 * stay, stay detail, stay customer, room and reservation detail tables, then resolving lookup
 * entities by id. Each join wraps the previous anonymous result in a field named a, so later steps
 * reach earlier values through longer a chains.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Velrevex.Data.Model;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Extensions;
using Npgsql;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Velrevex.Data
{
	public static partial class RenvivelSqller
	{
      public static BindingList<RezViewPredicate> GetAllRezList(List<Rez> listerez, IControlRenvivel cont)
      {
         // Inner join: a reservation with no Geceleme row is dropped, and one with three Geceleme
         // rows yields three rows.
         var ekacentamusteri = listerez.Join(VelrevexDbManager.Instance.GetTableList<Geceleme>(false), r => (int?)r.Id, gecelist => gecelist.RezId, (r, gecelist) => new { r, gecelist });

         // Left join keyed on the shared Id, so a stay without a detail row keeps gecedetaylist
         // null.
         var detayliste = ekacentamusteri.GroupJoin(VelrevexDbManager.Instance.GetTableList<GecelemeDetayEk>(false), a => a.gecelist.Id, gecedetaylist => gecedetaylist.Id, (a, tekdetay) => new { a, tekdetay }).SelectMany(a => a.tekdetay.DefaultIfEmpty(), (a, gecedetaylist) => new { a, gecedetaylist });
         // A stay with several customers fans out into one row per customer, while one with none
         // keeps a single row with gecemusteri null.
         var musteriliste = detayliste.GroupJoin(VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false), a => a.a.a.gecelist.Id, gecemusteri => gecemusteri.GecelemeId, (a, tekgecemusteri) => new { a, tekgecemusteri }).SelectMany(a => a.tekgecemusteri.DefaultIfEmpty(), (a, gecemusteri) => new { a, gecemusteri });
         var odaliste = musteriliste.GroupJoin(VelrevexDbManager.Instance.GetTableList<Oda>(false), a => a.a.a.a.a.gecelist.OdaId, odalar => (int?)odalar.Id, (a, tekoda) => new { a, tekoda }).SelectMany(a => a.tekoda.DefaultIfEmpty(), (a, odalar) => new { a, odalar });
         // Since && binds before ||, the filter keeps customerless rows or undeleted customers
         // with ColumnOrder below 2. A stay whose customers are all deleted or at ColumnOrder 2 or
         // above disappears entirely.
         var sonuc = odaliste.GroupJoin(VelrevexDbManager.Instance.GetTableList<RezDetayEk>(false), a => a.a.a.a.a.a.a.r.Id, rezdetayekliste => rezdetayekliste.Id, (a, rezek) => new { a, rezek }).SelectMany(a => a.rezek.DefaultIfEmpty(), (a, rezdetayekliste) => new { a, rezdetayekliste }).Where(a => a.a.a.a.a.a.a.a.a.gecelist != null && a.a.a.a.a.a.a.a.a.gecelist.Gun == GenelStaticler.NullDay && (a.a.a.a.a.gecemusteri == null || a.a.a.a.a.gecemusteri.ColumnOrder < 2 && !a.a.a.a.a.gecemusteri.Silinmis)).Select(a => new RezViewPredicate(cont) { Rez = a.a.a.a.a.a.a.a.a.r, Geceleme = a.a.a.a.a.a.a.a.a.gecelist, Acenta = Interface.Data.ReadRam<Acenta>(a.a.a.a.a.a.a.a.a.gecelist?.AcentaId), Oda = a.a.a.odalar, OdaTemiz = Interface.Data.ReadRam<OdaTemiz>(a.a.a.odalar?.OdaTemizId), OdaKonum = Interface.Data.ReadRam<OdaKonum>(a.a.a.a.a.a.a.a.a.gecelist?.OdaKonumId), FiyatKonum = Interface.Data.ReadRam<FiyatKonum>(a.a.a.a.a.a.a.a.a.gecelist?.FiyatKonumId), Pansiyon = Interface.Data.ReadRam<Pansiyon>(a.a.a.a.a.a.a.a.a.gecelist?.PansiyonId), RezDetayEk = a.rezdetayekliste, Ulke = Interface.Data.ReadRam<Ulke>(a.rezdetayekliste?.UlkeId), Vip = Interface.Data.ReadRam<Vip>(a.rezdetayekliste?.VipId), Odeme = Interface.Data.ReadRam<Odeme>(a.a.a.a.a.a.a.gecedetaylist?.OdemeId), Pazar = Interface.Data.ReadRam<Pazar>(a.a.a.a.a.a.a.gecedetaylist?.PazarId), Musteri = Interface.Data.ReadRam<Musteri>(a.a.a.a.a.gecemusteri?.MusteriId) });
         // Rows with no room have a null name and sort before named rooms, and ties keep join
         // order because OrderBy is stable.
         return new BindingList<RezViewPredicate>(sonuc.OrderBy(x => x.Oda?.Adi).ToList()); 
      }
    }
}
