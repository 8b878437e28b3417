using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model
{
    /// <summary>
    /// Base of every table of the model. The table is the lower-cased class name and each column
    /// the lower-cased property name (the context's conventions). It adds to EnBaseModel the
    /// update time and the operation rights, which are kept in the model's own tables. Every
    /// record's form can be closed and show its logs (the edit form's Kapat and Esc, Log, İşlem Log).
    /// </summary>
    [Serializable]
    public abstract class BaseModel : EnBaseModel, IKapat, ILogGor, IIslemLog
    {
        [Index]
        public DateTime GuncellemeTarihi { get; set; }

        /// <summary>The record's tracking id (izciid: its row in the change log the reports read).</summary>
        public int? IzciId { get; set; }

        /// <summary>Print stamps of the document printer: who saved the record and who prints it.</summary>
        [NotMapped] public string Kaydeden { get; set; }
        [NotMapped] public string Yazdiran { get; set; }

        /// <summary>
        /// Id of the Tablo row named after the model class (an Entity Framework proxy counts as
        /// its entity); 0 when the class has no Tablo row.
        /// </summary>
        public static int TablId(Type modelTipi)
        {
            var ad = ObjectContext.GetObjectType(modelTipi).Name;
            return Interface.Data.ReadRam<Tablo>(x => x.Ad == ad).FirstOrDefault()?.Id ?? 0;
        }

        public override int TablId()
        {
            return TablId(GetType());
        }

        /// <summary>
        /// A saved record carries the time it was saved: the lists compare it to find a changed
        /// record (a reservation whose nights alone changed, as in a room change, is saved too).
        /// </summary>
        public override bool IKaydetRun(ref IRenvivelParam parametreler)
        {
            GuncellemeTarihi = DateTime.Now;
            return base.IKaydetRun(ref parametreler);
        }

        /// <summary>
        /// Id under which an operation interface (ICin, IEdit...) is registered in
        /// GenelStaticler.InterfaceListeAdi; 0 when it is not registered.
        /// </summary>
        public static int InterfaceId(Type interfaceTipi)
        {
            return GenelStaticler.GetInterfaceListeAdi(interfaceTipi)?.Id ?? 0;
        }

        /// <summary>
        /// True when the logged-in user may run the operation on the table. An operation with no
        /// IslemYetki row is open to everyone; one with rows is open to the users linked to one of
        /// them directly or through one of their permission groups.
        /// </summary>
        public static bool IslemYetkiKontrol(int tablId, int interfaceId)
        {
            return IslemYetkiKontrol(tablId, interfaceId, OnburoParams.KullaniciId);
        }

        /// <summary>The same rule for the given user.</summary>
        public static bool IslemYetkiKontrol(int tablId, int interfaceId, int kullaniciId)
        {
            var yetkiler = Interface.Data.ReadRam<IslemYetki>(x => x.Silinmis == false && x.TabloId == tablId && x.IslemId == interfaceId).Select(x => x.Id).ToList();
            if (yetkiler.Count == 0) return true;
            if (Interface.Data.ReadRam<IslemYetkiKullanici>(x => x.Silinmis == false && x.KullaniciId == kullaniciId && yetkiler.Contains(x.IslemYetkiId)).Any())
                return true;
            var gruplar = Interface.Data.ReadRam<YetkiGrupKullanici>(x => x.Silinmis == false && x.KullaniciId == kullaniciId).Select(x => x.YetkiGrupId).ToList();
            return Interface.Data.ReadRam<IslemYetkiYetkiGrup>(x => x.Silinmis == false && gruplar.Contains(x.YetkiGrupID) && yetkiler.Contains(x.IslemYetkiId)).Any();
        }

        public bool IslemYetkiKontrol(int interfaceId)
        {
            return IslemYetkiKontrol(TablId(), interfaceId);
        }

        public virtual bool IKapatRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Closing a form leaves nothing of the model to release.
        /// </summary>
        public virtual bool IKapatRun(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public virtual bool ILogGorRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Opens the log form named by secenek for this record.
        /// </summary>
        public virtual bool ILogGorRun(ref IRenvivelParam parametreler, string secenek)
        {
            parametreler.PutParamOverWrite("Model", this);
            formac(secenek, ref parametreler);
            return true;
        }

        public virtual bool IIslemLogRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Opens the operation log form named by secenek for this record.
        /// </summary>
        public virtual bool IIslemLogRun(ref IRenvivelParam parametreler, string secenek)
        {
            parametreler.PutParamOverWrite("Model", this);
            formac(secenek, ref parametreler);
            return true;
        }

        /// <summary>
        /// The same check for an operation interface on a model type; a link without a model type
        /// has no table to restrict and is allowed.
        /// </summary>
        public static bool YetkiKontrol(YetkiKontrolLink link)
        {
            if (link?.model == null || link.inter == null) return true;
            return IslemYetkiKontrol(TablId(link.model), InterfaceId(link.inter));
        }

        /// <summary>
        /// Binds the record to the context it was read through: later saves and deletes of the
        /// record (aktifrep) go through that context.
        /// </summary>
        public void SetContext(DbContext context)
        {
            var tip = typeof(Repository<>).MakeGenericType(ObjectContext.GetObjectType(GetType()));
            aktifrep = (IBaseRepository)Activator.CreateInstance(tip, context);
        }

        /// <summary>
        /// Checks a sub-record (address, extension row...) as part of this one: its failed checks
        /// are recorded on this record under the sub-record's type name, so they block this save.
        /// </summary>
        public void AltModelValidate(EnBaseModel alt)
        {
            if (alt == null) return;
            var sonuc = alt.ModelValidate("");
            foreach (var f in (sonuc?.Tumhatalar ?? new List<IModelResult>()).OfType<FormValidate>().ToList())
                HataEkle(alt.GetType().Name, f.propertyname, f.propertyguzelad, f.warning, f.HataText, f.CozumText);
        }

        /// <summary>Adds the new record to the repository and saves through it from then on.</summary>
        public void AddToRep(IBaseRepository rep)
        {
            rep.Add(this);
            aktifrep = rep;
        }
    }
}
