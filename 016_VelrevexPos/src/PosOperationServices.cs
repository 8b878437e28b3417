/*
 * Loads, builds and changes POS account headers (PosSipAna) through one Entity Framework set,
 * eager-loading their details, payments, table, department, folio and waiter for the callers.
 * Every query and change shares the context that the repository holds, which GetContext also
 * exposes. CreatePosSipAna checks the working dates and the department, then returns an open
 * account that Add must attach before anything is saved. Cancel and Close only change the tracked
 * entity and leave saving to the caller, while LockTheAccount and UnlockTheAccount call
 * SaveChanges themselves, which writes every pending change in the context.
 */
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.otel;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using Velrevex.Pos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Velrevex.Pos
{
    public class PosOperationServices
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// This set comes from the repository's own context, so entities loaded or added here are
        /// tracked by the same context that GetContext returns and that SaveChanges writes.
        /// </summary>
        private DbSet<PosSipAna> dbSet;
      
        private PosDepService _PosDepService;

        /// <summary>
        /// return Context
        /// </summary>
        public VelrevexContext GetContext => baseRepository._dbContext as VelrevexContext;

        /// <summary>
        /// The repository is created first because the set is read from its context.
        /// </summary>
        public PosOperationServices(VelrevexContext velrevexContext)
        {
            baseRepository = new Repository<PosSipAna>(velrevexContext);
            _PosDepService = new PosDepService(velrevexContext);
            dbSet = baseRepository._dbContext.Set<PosSipAna>();
        }
        /// <summary>
        /// Nothing runs here: the caller's filter is applied after the includes, and the returned
        /// query can still be composed further, for example with AsNoTracking and FirstOrDefault in
        /// GetById.
        /// </summary>
        public IQueryable<PosSipAna> BaseQuery(System.Linq.Expressions.Expression<Func<PosSipAna, bool>> expression)
        {
            var returnedList = dbSet
                .Include("PosSipDetaylar")
                .Include("PosOdemeler")
                .Include("PosOdemeler.PosOdemeTipi")
                .Include("PosOdemeler.PosOdenmezIkram")

                .Include("PosMasa")           
                .Include("PosMasa.PosDep")
                .Include("Folio")
                .Include("Folio.Rez")
                .Include("PosGarson")
                .Include("PosAdisyonlar")
                .Include("PosSipDetaylar.PosSatKod")
                .Include("PosSipDetaylar.PosSatKod.PosSatKodFiyatlar")
                .Include("PosSipDetaylar.PosSatKod.PosAltKategoriler")
                .Include("PosSipDetaylar.PosSipDetayIndirimler")
                .Include("PosSipDetaylar.PosSipDetayFiyHrk")
                .Include("PosSipDetaylar.PosOdemeBazHareket")
                .Include("PosSipDetaylar.PosSipDetayCondimentler")
                .Include("PosSipDetaylar.PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment")
                .Include("PosSipDetaylar.PosSipDetayVaryasyonlar")
                .Include("PosSipDetaylar.PosSipDetayVaryasyonlar.PosVaryasyonlarTanim")
                .Where(expression);
            return returnedList;
        }
        /// <summary>
        /// Returns item by id.
        /// </summary>
        /// <param name="id">Primary key value</param>
        /// <param name="Tracking">Uses Tracking Feature When it is true</param>
        /// <returns></returns>
        public PosSipAna GetById(int id, bool Tracking = true)
        {
            // A tracked result lets later edits be written by SaveChanges. The AsNoTracking branch
            // returns a read-only copy whose changes the context ignores. Both return null when no
            // row has the id.
            if (Tracking == true)
                return BaseQuery(x => x.Id == id).FirstOrDefault();
            else
                return BaseQuery(x => x.Id == id).AsNoTracking().FirstOrDefault();
        }
        public List<PosSipAna> GetAllClosed(int? departmentId)
        {

            // Keeps only closed, non-deleted accounts whose table belongs to the given department
            // and whose date equals OnburoParams.PosTarihi, and loads the folio's reservation
            // chain down to its customers.
            var data = dbSet.Where(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Kapali && x.Silinmis == false
            && x.PosMasa.PosDepId == departmentId
             && x.Tarih == OnburoParams.PosTarihi)
              .Include("PosMasa")
                .Include("PosSipDetaylar")
                .Include("PosMasa.PosDep")
                .Include("Folio")
                .Include("Folio.Rez")
                .Include("Folio.Rez.Gecelemeler")
                .Include("Folio.Rez.Gecelemeler.GecelemeMusteriler")
                .Include("Folio.Rez.Gecelemeler.GecelemeMusteriler.Musteri")
                .ToList();
            return data;
        }
        /// <summary>
        /// Returns Item According to Table Id.
        /// </summary>
        /// <param name="tableId">TableId used in department</param>
        /// <param name="Tracking">Uses Tracking Feature When it is true</param>
        /// <returns></returns>
        public PosSipAna GetByTableId(int tableId, bool Tracking = true)
        {
            // Only accounts in the Acik state match. If a table has more than one open account,
            // FirstOrDefault takes one without any ordering, and it returns null when the table
            // has none.
            if (Tracking == true)
                return BaseQuery(x => x.PosMasaId == tableId && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).FirstOrDefault();
            else
                return BaseQuery(x => x.PosMasaId == tableId && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).AsNoTracking().FirstOrDefault();

        }
        public PosSipAna GetByTableIdLight(int tableId)
        {
            // An untracked, smaller graph: the folio plus details with their product, discounts
            // and condiments, with no payments or waiter.
            var GetByTableId = dbSet.AsNoTracking()
               .Include("Folio")
                 .Include("PosSipDetaylar")
                 .Include("PosSipDetaylar.PosSatKod")
                 .Include("PosSipDetaylar.PosSipDetayIndirimler")
                 .Include("PosSipDetaylar.PosSipDetayCondimentler")
                 .Include("PosSipDetaylar.PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment")
                .Where(x => x.PosMasaId == tableId
             && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).FirstOrDefault();
            return GetByTableId;
        }
        public PosSipAna GetByTableIdLite(int tableId)
        {
            // Tracked and with no includes, so only the header row itself is eager-loaded.
            var GetByTableId = dbSet.
                  Where(x => x.PosMasaId == tableId
                  && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).FirstOrDefault();
            return GetByTableId;
        }
        /// <summary>
        /// Retrieves items according to their expression but it doesn't give data like retrieve method.
        /// </summary>
        /// <param name="expression">Searh criteria</param>
        /// <returns></returns>
        public List<PosSipAna> GetLight(System.Linq.Expressions.Expression<System.Func<PosSipAna, bool>> expression)
        {
            // The filter is applied first, then the table, its department, the waiter and the
            // waiter's user customer are included. ToList runs the query.
            var query = dbSet.Where(expression)
                    .Include("PosMasa")
                      .Include("PosMasa.PosDep")
                  .Include("PosGarson")
                .Include("PosGarson.Kullanici.Musteri")
                ;
            var list = query.ToList();
            return list;
        }
        public PosSipAna Add(PosSipAna posSipAna)
        {
            // This only marks the entity as Added in the context; no row is written until
            // SaveChanges runs.
            dbSet.Add(posSipAna);
            return posSipAna;
        }
        /// <summary>
        /// Creates new table account with given parameters.
        /// </summary>
        /// <param name="tableId">Table which is going to be opened</param>
        /// <param name="posDepId">Department of the table; a closed department is rejected.</param>
        /// <param name="receiptNo">Receipt No if exists.</param>
        /// <param name="fixedDiscount"></param>
        /// <param name="numberOfPerson"></param>
        /// <returns></returns>
        public PosSipAna CreatePosSipAna(int tableId, int posDepId, string receiptNo, double fixedDiscount, int numberOfPerson = 1)
        {
            // Both parameters are read from the in-memory store. If either is missing, Deger is
            // null and DateTime.Parse throws ArgumentNullException before any check.
            OnbParam onparam2 = Interface.Data.ReadRam<OnbParam>(x => x.Parametre == Parametreler.POS_TARIHI).FirstOrDefault();
            DateTime onBuroDate = DateTime.Parse(onparam2?.Deger);

            OnbParam onparam1 = Interface.Data.ReadRam<OnbParam>(x => x.Parametre == Parametreler.ONB_TARIH).FirstOrDefault();
            DateTime posDate = DateTime.Parse(onparam1?.Deger);

            // The call is rejected when the ONB_TARIH value is later than the POS_TARIHI value,
            // for example one day later. Equal dates pass.
            if (posDate > onBuroDate)
                throw new ArgumentException("Önbüro ile Pos Çalışma Tarihleri Tutmamaktadır.Lütfen Kontrol Ediniz");

            // An unknown posDepId gives null here, and reading Durum on the next check then throws
            // NullReferenceException.
            var posDep = GetContext.PosDep.Where(x => x.Id == posDepId).AsNoTracking().FirstOrDefault();

            if (posDep.Durum == PosDepDurum.Kapali)
                throw new ArgumentException("Kapalı Departmanlarda İşlem Yapılamaz");


            // The new account is not added to the set, so callers must pass it to Add. FisNo is
            // whole UTC seconds since the Unix epoch, for example 90 seconds after it gives 90, so
            // two accounts opened in the same second get the same number. An empty or null
            // receiptNo becomes an empty string, and a GarsonId of 0 is replaced by the fixed id
            // 3.
            PosSipAna posSipAna = new PosSipAna()
            {
                Tarih = onBuroDate,
                Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                PosMasaId = tableId,
                PosSipAnaMasaDurum = PosSipAnaDurum.Acik,
                FisNo = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds,
                CekNo = !string.IsNullOrEmpty(receiptNo) ? receiptNo : "",
                SirketId = OnburoParams.Sid,
                KisiSayisi = numberOfPerson,
                PosGarsonId = OnburoParams.GarsonId == 0 ? 3 : OnburoParams.GarsonId,
                SabitIndirim = fixedDiscount
            };
            return posSipAna;

        }
        /// <summary>
        /// Locks the table account.
        /// </summary>
        /// <param name="posSipAna">Account</param>
        /// <returns></returns>
        public bool LockTheAccount(PosSipAna posSipAna)
        {
            posSipAna.HesapKilit = true;
            // SaveChanges returns the number of rows written and throws on failure, so this
            // comparison yields true whenever the call returns. The flag is only written if this
            // context tracks the entity.
            var result = GetContext.SaveChanges();
            return result >= 0;
        }
        /// <summary>
        /// Unlocks the table account.
        /// </summary>
        /// <param name="posSipAna">Account</param>
        /// <returns></returns>
        public bool UnlockTheAccount(PosSipAna posSipAna)
        {
            posSipAna.HesapKilit = false;
           var result =  GetContext.SaveChanges();
            return result >=0;
        }

        /// <summary>
        /// Cancells the opened table account.
        /// </summary>
        /// <param name="posSipAna">account</param>
        public void CancelTheCurrentAccount(PosSipAna posSipAna)
        {

            // Soft cancel: the account is closed and flagged deleted, which keeps it out of
            // GetAllClosed. Nothing is saved here.
            posSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Kapali;
            posSipAna.Silinmis = true;

        }
        /// <summary>
        /// Closes the Account.
        /// </summary>
        /// <param name="id">Primary Key</param>
        public bool CloseTheTableAccount(int id)
        {
            // Loaded with tracking. A missing id gives null, and the balance check then throws.
            PosSipAna posSipAna = GetById(id);

            // A positive balance leaves the account unchanged and returns false. A zero or
            // negative balance lets it close, but the caller must still save.
            if(posSipAna.Bakiye > 0)
            {  return false; }
            posSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Kapali;
            posSipAna.KapanisSaati = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            return true;
        }

        public void Remove(PosSipAna posSipAna)
        {
            // Deletion is delegated to the repository, whose behaviour decides when the row is
            // removed.
            baseRepository.Delete(posSipAna);
        }
    }

    class PosProjStatics
    {
        /// <summary>
        /// An instance field, false by default, on a class that is internal to this assembly.
        /// </summary>
        public bool FastTerminate = false;
    }


}
