/*
 * Reads, builds and validates notes attached to purchase order detail rows (SipHrkDetay), and
 * gathers the notes that belong to a detail together with its related details. CreateModel and
 * GetNotes both funnel into CreateModelIqueryable, which applies the fixed eager loads and the
 * soft-delete filter. CreateNewModel and CreateNewModelValidation only prepare and check an
 * in-memory note; nothing here saves it. The injected context is shared by the repository, the
 * DbSet and the default queries, and Dispose releases it together with the lazily created
 * SipHrkDetayService.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatNotlarService : BaseRenvivelService
    {
        #region Variables

        /// <summary>
        /// The repository and dbSet are both built in the constructor from the injected context
        /// cast to DbContext, so they share that context with the default queries.
        /// </summary>
        public IBaseRepository baseRepository;
        public DbSet<SatNotlar> dbSet;

        #endregion Variables

        #region Constructioning
        IRenvivelDBContext _renvivelDBContext;

        SipHrkDetayService _SipHrkDetayService;
        /// <summary>
        /// Created on first access from GetContext, so Dispose only has something to release if
        /// this property was read at least once.
        /// </summary>
        SipHrkDetayService SipHrkDetayService
        {
            get
            {
                if (_SipHrkDetayService == null)
                {
                    _SipHrkDetayService = new SipHrkDetayService(GetContext as IRenvivelDBContext);
                }
                return _SipHrkDetayService;
            }
        }

        bool IsDisposed = false;

        public SatNotlarService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<SatNotlar>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<SatNotlar>();
        }
        #endregion

        #region Create

        /// <summary>
        /// With no context given, the service's own context is used; the query from
        /// CreateModelIqueryable is executed here, and soft-deleted notes are left out unless
        /// IncludeDeletedRows is true.
        /// </summary>
        public List<SatNotlar> CreateModel(Expression<Func<SatNotlar, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<SatNotlar> modelList = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            return modelList.ToList();
        }

        /// <summary>
        /// Returns an unsaved note stamped with the current user, today's date and the current time
        /// truncated to whole seconds; for example, at 14:05:09.734 Saat becomes 14:05:09.
        /// </summary>
        public SatNotlar CreateNewModel(int SipHrkDetayId, SatNotTipi satNotTipi = SatNotTipi.SatinAlma)
        {
            SatNotlar satNotlar = new SatNotlar();
            satNotlar.KullaniciId = OnburoParams.KullaniciId;
            satNotlar.Tarih = DateTime.Now.Date;
            satNotlar.Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            satNotlar.SatNotTipi = satNotTipi;
            satNotlar.SipHrkDetayId = SipHrkDetayId;
            return satNotlar;
        }

        /// <summary>
        /// The only rule is that Not is neither null nor empty, so a note of spaces passes; a
        /// failing check returns the note with an error row of order 1 instead of throwing.
        /// </summary>
        public ServiceOperationResult<SatNotlar> CreateNewModelValidation(SatNotlar satNotlar)
        {
            List<ValidationRowView> validationRows = new List<ValidationRowView>(); 

            if (string.IsNullOrEmpty(satNotlar.Not))
            {
                validationRows.Add(new ValidationRowView { ValidationOrder = 1 , ValidationType = ValidationType.Error , ValidationText  = "Not Boş Geçilemez. Lütfen Not Giriniz"});
            }

            if(validationRows.Count > 0)
            {
                return new ServiceOperationResult<SatNotlar>(false, false, satNotlar, null, validationRows);
            }

            else
            {
                return new ServiceOperationResult<SatNotlar>(true, false, satNotlar);
            }           

        }

        #endregion Create

        #region NotService

        public ServiceOperationResult<List<SatNotlar>> GetNotes(int sipHrkDetayId)
        {            
            // The context from datastatic is disposed when the block ends; CreateModel has already
            // called ToList by then, so the notes are loaded before disposal.
            using (var _dbContextyeni = datastatic._dbContextyeni)
            {

                List<int> IdList = new List<int>();

                // The detail and its child details are read through GetContext, not the context
                // opened above; an unknown id returns a successful result with no list.
                var sipHrkDetay = GetContext.Set<SipHrkDetay>().Include(x => x.SipHrkDetaylar).FirstOrDefault(x => x.Id == sipHrkDetayId);
                if (sipHrkDetay == null)
                {
                    return new ServiceOperationResult<List<SatNotlar>>(true, false);
                }


                // For a purchase row the notes of its children and of itself are collected, e.g.
                // detail 10 with children 11 and 12 gives ids 11, 12, 10; any other type collects
                // its parent process detail id, when set, plus its own id.
                if (sipHrkDetay.SatinalmaHareketTipi == SatinalmaHareketTipi.SatinAlma)
                {
                    IdList.AddRange(sipHrkDetay.SipHrkDetaylar.Select(x => x.Id)); //Ana siparişin yan dalları
                    IdList.Add(sipHrkDetay.Id); //Anaydalın kendisi
                }
                else
                {
                    if (sipHrkDetay.SipHrkDetaySurecId.HasValue)
                    {
                        IdList.Add(sipHrkDetay.SipHrkDetaySurecId.Value); //Üst süreç detayın Id'si
                    }
                    IdList.AddRange(new List<int> { sipHrkDetay.Id }); //Sipariş Detayı ile ilgili notlar
                }

                // Contains over the id list becomes a set-membership filter in the query;
                // Kullanici.Musteri is added on top of the includes that CreateModelIqueryable
                // always applies.
                var notList = CreateModel(x => IdList.Contains(x.SipHrkDetayId), _dbContextyeni as IRenvivelDBContext, false, new List<string> { "SipHrkDetay", "Kullanici", "Kullanici.Musteri" });

                var result = new ServiceOperationResult<List<SatNotlar>>(true, false, notList);
                return result;
            }
        }
        /// <summary>
        /// Returns a deferred query: nothing runs until it is enumerated. The given context must be
        /// a DbContext, falling back to GetContext when none is passed. SipHrkDetay, Kullanici and
        /// HedefKullanici are always included, rows with Silinmis true are dropped unless
        /// IncludeDeleted is set, and each extra include path is added in turn.
        /// </summary>
        public IQueryable<SatNotlar> CreateModelIqueryable(Expression<Func<SatNotlar, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            var model = (renvivelDBContext as DbContext).Set<SatNotlar>().Include("SipHrkDetay").Include("Kullanici").Include("HedefKullanici").Where(expression);

            if (!IncludeDeleted)
            {
                model = model.Where(x => x.Silinmis == false);
            }

            if (Includes != null)
            {
                foreach (string include in Includes)
                {
                    model = model.Include(include);
                }
            }

            var modelQuery = model;

            return modelQuery;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the injected context and, if it was ever created, the cached
        /// SipHrkDetayService, only on the first call; base.Dispose runs every time.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null) _renvivelDBContext.Dispose();
                    if (_SipHrkDetayService != null) _SipHrkDetayService.Dispose();
                }
            }
            base.Dispose(disposedStatus);
        }
        #endregion

    }
}
